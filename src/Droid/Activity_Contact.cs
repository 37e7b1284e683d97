/*
 * Shows the Contact screen with the same setup sequence as the About screen: theme, layout, widget
 * binding, handlers and low-DPI adjustments. If any step throws, the user is sent back. Only an
 * uppercased title and an intro text with tappable links are bound, and no handlers are attached.
 */
using System;
using Android.App;
using Android.OS;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using ralvetor.Droid.Classes;

namespace ralvetor.Droid
{
    [Activity(Theme = "@style/SplashTheme")]
    public class Activity_Contact : Activity
    {
        /// <summary>
        /// Overwritten by each OnCreate and never cleared, so it refers to the newest Contact
        /// screen.
        /// </summary>
        static Activity_Contact _instance;

        TextView _title;
        TextView _intro;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                _instance = this;

                Helper_Layout.SetTheme(_instance);
                base.OnCreate(savedInstanceState);
                SetContentView(ralvetor.Droid.Resource.Layout.ly_activity_contact);

                SetWidgetBinding();
                SetEventHandlers();
                OptimiseLayoutForDevice();
            }
            catch (Exception ex)
            {
                // base.OnCreate is called here as well so creation completes before OnBackPressed
                // closes the screen.
                base.OnCreate(savedInstanceState);
                OnBackPressed();
            }
        }

        private void SetWidgetBinding()
        {
            _title = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_title);
            _title.Text = _title.Text.ToUpper();

            _intro = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_intro);
            _intro.MovementMethod = LinkMovementMethod.Instance;

            Helper_Text.SetFont_Title3(_title);
            Helper_Text.SetFont_Body_Light(_intro);
        }

        private void SetEventHandlers()
        {
        }

        private void OptimiseLayoutForDevice()
        {
            try
            {
                if (Helper_Layout.IsLowDpi())
                {
                    var _ctnHeader = FindViewById<LinearLayout>(ralvetor.Droid.Resource.Id.ctn_title_appName);
                    // A parent that is not a RelativeLayout makes this cast throw, and the empty
                    // catch leaves the margins unchanged. Otherwise both margins are halved by
                    // integer division.
                    var layParams = (RelativeLayout.LayoutParams)_ctnHeader.LayoutParameters;
                    layParams.LeftMargin = layParams.LeftMargin / 2;
                    layParams.TopMargin = layParams.TopMargin / 2;
                    _ctnHeader.LayoutParameters = layParams;

                    var _ctnText = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_intro);
                    // Here the intro text itself is padded. For example, a left padding of 28
                    // becomes 16 and a right padding of 21 becomes 10.
                    _ctnText.SetPadding(Convert.ToInt16(_ctnText.PaddingLeft / 1.75), _ctnText.PaddingTop, _ctnText.PaddingRight / 2, _ctnText.PaddingBottom);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Null until a Contact screen has been created.
        /// </summary>
        public static Activity_Contact Instance()
        {
            return _instance;
        }
    }
}
