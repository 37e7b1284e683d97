/*
 * Shows the About screen. After the theme is applied and the layout inflated, it looks up the text
 * views, makes their links tappable, uppercases the title and applies fonts. It then attaches a
 * click handler and, on low-DPI screens, tightens margins and padding. The order matters because
 * the click handler uses a view that SetWidgetBinding binds only at its very end. Any exception
 * during setup sends the user back. A static field keeps the latest instance for other code to
 * reach.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using Plugin.CurrentActivity;
using ralvetor;
using Xamarin.Essentials;

namespace ralvetor.Droid
{
    [Activity(Theme = "@style/SplashTheme")]
    public class Activity_About : Activity
    {
        /// <summary>
        /// Set at the start of every OnCreate and never cleared, so it holds the most recently
        /// created About screen even after that screen closes; it is null until the first one is
        /// created.
        /// </summary>
        static Activity_About _instance;

        TextView _changelist;
        TextView _credits;
        TextView _dedicatedTo;
        TextView _developer;
        TextView _location;
        TextView _madeWith;
        TextView _specialThanks;
        TextView _title;
        TextView _translation;
        TextView _typography;
        TextView _twitter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                _instance = this;

                // Runs before base.OnCreate and SetContentView, so whatever it applies is in
                // effect when the layout is inflated.
                Helper_Layout.SetTheme(_instance);
                base.OnCreate(savedInstanceState);
                SetContentView(ralvetor.Droid.Resource.Layout.ly_activity_about);

                SetWidgetBinding();
                SetEventHandlers();
                OptimiseLayoutForDevice();
            }
            catch (Exception ex)
            {
                // base.OnCreate is still called here so the activity completes creation, then
                // OnBackPressed closes it instead of showing a half-built page.
                base.OnCreate(savedInstanceState);
                OnBackPressed();
            }
        }

        private void SetWidgetBinding()
        {
            _changelist = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_changeList);
            // LinkMovementMethod lets taps on links inside the text be followed; every value view
            // except the title gets it.
            _changelist.MovementMethod = LinkMovementMethod.Instance;

            _credits = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_credits);
            _credits.MovementMethod = LinkMovementMethod.Instance;

            _developer = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_developer);
            _developer.MovementMethod = LinkMovementMethod.Instance;

            _location = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_location);
            _location.MovementMethod = LinkMovementMethod.Instance;

            _madeWith = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_madeWith);
            _madeWith.MovementMethod = LinkMovementMethod.Instance;

            _twitter = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_twitter);
            _twitter.MovementMethod = LinkMovementMethod.Instance;

            _typography = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_typography);
            _typography.MovementMethod = LinkMovementMethod.Instance;

            _title = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_title);
            // ToUpper uses the current culture, so the title's casing follows the device locale.
            _title.Text = _title.Text.ToUpper();

            _specialThanks = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_thanks);
            _specialThanks.MovementMethod = LinkMovementMethod.Instance;

            _translation = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_translation);
            _translation.MovementMethod = LinkMovementMethod.Instance;

            Helper_Text.SetFont_PairValue(_changelist);
            Helper_Text.SetFont_PairValue(_credits);
            Helper_Text.SetFont_PairValue(_developer);
            Helper_Text.SetFont_PairValue(_location);
            Helper_Text.SetFont_PairValue(_madeWith);
            Helper_Text.SetFont_PairValue(_twitter);
            Helper_Text.SetFont_PairValue(_typography);
            Helper_Text.SetFont_Title3(_title);
            Helper_Text.SetFont_PairValue(_translation);

            // These views get their fonts through fresh lookups and are not kept in fields here;
            // tv_dedicatedTo is stored only further down.
            Helper_Text.SetFont_PairValue(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_dedicatedTo));
            Helper_Text.SetFont_PairValue(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_thanks));
            Helper_Text.SetFont_PairLabel(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_changeList_header));
            Helper_Text.SetFont_PairLabel(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_credits_header));
            Helper_Text.SetFont_PairLabel(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_developer_header));
            Helper_Text.SetFont_PairLabel(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_location_header));
            Helper_Text.SetFont_PairLabel(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_madeWith_header));
            Helper_Text.SetFont_PairLabel(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_thanks_header));
            Helper_Text.SetFont_PairLabel(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_twitter_header));
            Helper_Text.SetFont_PairLabel(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_typography_header));
            Helper_Text.SetFont_PairLabel(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_version));
            Helper_Text.SetFont_PairLabel(FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_translation_header));

            // Bound last, yet SetEventHandlers depends on it, so SetWidgetBinding must run before
            // handlers are attached or the subscription fails.
            _dedicatedTo = FindViewById<TextView>(ralvetor.Droid.Resource.Id.tv_dedicatedTo);
        }

        private void SetEventHandlers()
        {
            // Tapping the dedication text opens a mail composer; ActionSendto with a mailto URI
            // limits the choice to mail apps.
            _dedicatedTo.Click += delegate
            {
                var dm = Android.App.Application.Context.Resources.DisplayMetrics;

                Intent msg = new Intent(Intent.ActionSendto);
                var uri = "mailto:developer@mail.example";

                msg.SetData(Android.Net.Uri.Parse(uri));
                // The body starts with horizontal DPI, density and their ratio. For example, Xdpi
                // 420 and Density 2.625 give 160. A blank line and the text returned by
                // LocalStorage_Droid.Log() follow.
                msg.PutExtra(Intent.ExtraText, $"Xdpi {dm.Xdpi} + Density {dm.Density} = {dm.Xdpi / dm.Density}" + Environment.NewLine + Environment.NewLine + LocalStorage_Droid.Log());
                // Started through the activity returned by Activity_Main.Instance(), not through
                // this screen.
                Activity_Main.Instance().StartActivity(msg);
            };
        }

        private void OptimiseLayoutForDevice()
        {
            try
            {
                if (Helper_Layout.IsLowDpi())
                {
                    var _ctnHeader = FindViewById<LinearLayout>(ralvetor.Droid.Resource.Id.ctn_title_appName);
                    // The cast assumes the header sits in a RelativeLayout; otherwise it throws,
                    // the empty catch absorbs it and the layout stays as designed.
                    var layParams = (RelativeLayout.LayoutParams)_ctnHeader.LayoutParameters;
                    // Integer division, so a left margin of 15 becomes 7.
                    layParams.LeftMargin = layParams.LeftMargin / 2;
                    layParams.TopMargin = layParams.TopMargin / 2;
                    // Reassigning LayoutParameters makes the view apply the changed margins.
                    _ctnHeader.LayoutParameters = layParams;

                    var _ctnScrollView = FindViewById<LinearLayout>(ralvetor.Droid.Resource.Id.ctn_content);
                    // Left padding is divided by 1.75 and rounded, so 35 becomes 20. Right padding
                    // is halved with integer division, so 25 becomes 12. Top and bottom padding
                    // stay unchanged.
                    _ctnScrollView.SetPadding(Convert.ToInt16(_ctnScrollView.PaddingLeft / 1.75), _ctnScrollView.PaddingTop, _ctnScrollView.PaddingRight / 2, _ctnScrollView.PaddingBottom);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the instance saved by the latest OnCreate, or null if none has run.
        /// </summary>
        public static Activity_About Instance()
        {
            return _instance;
        }
    }
}
