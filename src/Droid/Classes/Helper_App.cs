/*
 * Static helpers for app-wide state and navigation. They report whether any of four activities
 * says it is active, read the package's first install time, and bring Activity_Main back to the
 * top of its task. Restart and PopToRoot start it straight from the application context.
 * Restart_deprecated instead schedules it through the alarm service and then finishes the running
 * activities.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using ralvetor.Classes;
using ralvetor.Droid.Models;

namespace ralvetor.Droid.Classes
{
    class Helper_App
    {
        public static bool isActive()
        {
            // The || chain stops at the first activity that reports active. An exception from any
            // check yields false instead of reaching the caller.
            try
            {
                if (Activity_Onboarding.isActive() || Activity_Main.isActive() || Activity_Locations.isActive() || Activity_Settings.isActive()) { return true; }
                return false;
            }
            catch (Exception) { return false; }
        }
        public static DateTime InstalledOn()
        {
            var context = Android.App.Application.Context;
            // Looks up the app's own package with flags 0 and passes its FirstInstallTime through
            // Convertor_Time.toDate.
            return Convertor_Time.toDate(context.PackageManager.GetPackageInfo(context.PackageName,0).FirstInstallTime);
        }
        public static void PopToRoot()
		{
			var intent = new Intent(Android.App.Application.Context, typeof(Activity_Main));
			// NewTask is required because the application context is not an activity. ClearTop
			// finishes the activities stacked above an existing Activity_Main instead of adding a
			// second one.
			intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
			Android.App.Application.Context.StartActivity(intent);
		}
		public static void Restart_deprecated(Bundle bundle = null)
		{
			var intent = new Intent(Android.App.Application.Context, typeof(Activity_Main));
			if (bundle != null) { intent.PutExtras(bundle); }

            // The fixed request code together with CancelCurrent means each call cancels and
            // replaces any earlier pending intent that has this code.
            const int intentid = 123456;
			var pintent = PendingIntent.GetActivity(Android.App.Application.Context, intentid, intent, PendingIntentFlags.CancelCurrent);
			var alarm = (AlarmManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.AlarmService);
			alarm.Set(AlarmType.Rtc, SystemClock.ElapsedRealtime(), pintent);

            //Onboarding Killed otherwise
            if (Activity_Settings.Instance() != null) { Activity_Settings.Instance().FinishAffinity(); }
            // Activity_Main.Instance() is used without a null check, so this path expects the main
            // activity to exist.
            Activity_Main.Instance().FinishAffinity();
        }
        public static void Restart()
		{
			var intent = new Intent(Android.App.Application.Context, typeof(Activity_Main));
            // The intent is new, so adding these flags leaves the same flags that PopToRoot sets.
            intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(intent);
        }
    }
}
