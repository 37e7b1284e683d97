using Android.App;
using Android.Content;
using Android.Icu.Util;
using System;


namespace ralvetor.Droid.Services
{
    public class Scheduler_Alarm : Scheduler
    {
        /// <summary>
        /// Request codes for the PendingIntents; cancel and setup must use the same code and
        /// receiver type to refer to the same alarm.
        /// </summary>
        private readonly int ALARM_ID_SUMMARY_AM = 1;
        private readonly int ALARM_ID_SUMMARY_PM = 2;

        public Scheduler_Alarm(Context context) : base(context)
        {
            _context = context;
        }

        /// <summary>
        /// Remove AM alarm
        /// </summary>
        public void CancelAmAlarm()
        {
            // Any failure while cancelling is swallowed, so calling this with no alarm set or a
            // null service does nothing visible.
            try
            {
                AlarmManager alarm = Android.App.Application.Context.GetSystemService(Context.AlarmService) as AlarmManager;
                Intent intent = new Intent(Android.App.Application.Context, typeof(Broadcast_Summary_Am));
                // Matches the setup PendingIntent by receiver type and request code so Cancel
                // removes that alarm.
                PendingIntent pendingIntent = PendingIntent.GetBroadcast(Android.App.Application.Context, ALARM_ID_SUMMARY_AM, intent, PendingIntentFlags.UpdateCurrent);
                alarm.Cancel(pendingIntent);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Remove PM alarm
        /// </summary>
        public void CancelPmAlarm()
        {
            try
            {
                AlarmManager alarm = Android.App.Application.Context.GetSystemService(Context.AlarmService) as AlarmManager;
                Intent intent = new Intent(Android.App.Application.Context, typeof(Broadcast_Summary_Pm));
                PendingIntent pendingIntent = PendingIntent.GetBroadcast(Android.App.Application.Context, ALARM_ID_SUMMARY_PM, intent, PendingIntentFlags.UpdateCurrent);
                alarm.Cancel(pendingIntent);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Setup daily alarm to do a background sync with the weather webservice
        /// </summary>
        public void SetupAmAlarm()
        {
            //OnBoot, do the database check in case background service has not started yet
            int[] sendAt = ralvetor.Models.Settings.notificationAmSendAt();

            Intent intent = new Intent(Android.App.Application.Context, typeof(Broadcast_Summary_Am));
            Calendar calendar = Calendar.GetInstance(Android.Icu.Util.TimeZone.Default);
            // The chosen local time today; if that time has already passed the alarm time is in
            // the past and the system fires it almost at once.
            calendar.Set(CalendarField.HourOfDay, sendAt[0]);
            calendar.Set(CalendarField.Minute, sendAt[1]);
            calendar.Set(CalendarField.Second, 0);
            // UpdateCurrent replaces an existing alarm with the same code rather than adding a
            // second one.
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(Android.App.Application.Context, ALARM_ID_SUMMARY_AM, intent, PendingIntentFlags.UpdateCurrent);
            AlarmManager alarm = Android.App.Application.Context.GetSystemService(Context.AlarmService) as AlarmManager;
            // Sets a single exact alarm that may fire in Doze, not a repeating one; the next day's
            // alarm depends on this method being called again.
            alarm.SetExactAndAllowWhileIdle(AlarmType.RtcWakeup, calendar.TimeInMillis, pendingIntent);
        }

        /// <summary>
        /// Setup daily alarm to do a background sync with the weather webservice
        /// </summary>
        public void SetupPmAlarm()
        {
            //OnBoot, do the database check in case background service has not started yet
            int[] sendAt = ralvetor.Models.Settings.notificationPmSendAt();

            Intent intent = new Intent(Android.App.Application.Context, typeof(Broadcast_Summary_Pm));
            Calendar calendar = Calendar.GetInstance(Android.Icu.Util.TimeZone.Default);
            // The chosen local time today; a past time fires almost at once, as for the morning
            // alarm.
            calendar.Set(CalendarField.HourOfDay, sendAt[0]);
            calendar.Set(CalendarField.Minute, sendAt[1]);
            calendar.Set(CalendarField.Second, 0);
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(Android.App.Application.Context, ALARM_ID_SUMMARY_PM, intent, PendingIntentFlags.UpdateCurrent);
            AlarmManager alarm = Android.App.Application.Context.GetSystemService(Context.AlarmService) as AlarmManager;
            // One-shot exact alarm allowed while idle; nothing here repeats it daily.
            alarm.SetExactAndAllowWhileIdle(AlarmType.RtcWakeup, calendar.TimeInMillis, pendingIntent);
        }
    }
}
