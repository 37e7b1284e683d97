/*
 * Screen helpers: converting dp to pixels, reading the display size and the status bar height, and
 * checking orientation from the application's current configuration.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Views.InputMethods;

using ralvetor;


using AndroidX.AppCompat.App;

using ralvetor.ViewModels;
using Android.Content.PM;
using Xamarin.Essentials;
using Exception = System.Exception;

using Point = Android.Graphics.Point;


namespace ralvetor.Droid.Classes
{
    class Helper_Screen
    {
        public static int GetPixels(int dp)
        {
            // Scales by DensityDpi/160 and truncates toward zero; for example, 20 dp at 480 dpi
            // gives 60 px. Activity_Main.Instance() must return an activity.
            return (int)(dp * ((int)Activity_Main.Instance().Resources.DisplayMetrics.DensityDpi / 160f));
        }

        public static Point getSize()
        {
            var d = ViewModel_Droid.Activity().WindowManager.DefaultDisplay;
            var p = new Point();
            d.GetSize(p);
            return p;
        }

        public static int getStatusBarHeight(Activity a)
        {
            var r = new Rect();
            a.Window.DecorView.GetWindowVisibleDisplayFrame(r);
            // The top of the window's visible frame is the height taken by the status bar above
            // it.
            return r.Top;
        }

        public static bool isLandscape()
        {
            // Configurations that are neither landscape nor portrait return false from both
            // checks.
            if (Android.App.Application.Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape) return true;

            return false;
        }

        public static bool isPortrait()
        {
            if (Android.App.Application.Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait) return true;

            return false;
        }
    }
}
