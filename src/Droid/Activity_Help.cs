/*
 * Shows the Help screen by recording the instance, applying the theme and inflating the layout.
 * The binding and handler steps are empty, and unlike the other screens no exception handling
 * wraps setup, so a failure propagates.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using ralvetor.Droid.Classes;

namespace ralvetor.Droid
{
    [Activity(Theme = "@style/SplashTheme")]
    public class Activity_Help : Activity
    {
        static Activity_Help _instance;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            _instance = this;

            Helper_Layout.SetTheme(_instance);
            base.OnCreate(savedInstanceState);
            SetContentView(ralvetor.Droid.Resource.Layout.ly_activity_help);

            SetWidgetBinding();
            SetEventHandlers();
        }

        private void SetWidgetBinding()
        {
        }

        private void SetEventHandlers()
        {
        }

        /// <summary>
        /// Null until the first Help screen is created.
        /// </summary>
        public static Activity_Help Instance()
        {
            return _instance;
        }
    }
}
