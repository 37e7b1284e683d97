/*
 * Handles the morning alarm broadcast. It first schedules the morning summary job under the
 * morning notification id. It then pulls the morning summary and, only if the pull succeeds, posts
 * a notification that opens the main activity and vibrates the device.
 */
using Android.Content;
using Android.OS;
using System;


namespace ralvetor.Droid.Services
{
    [BroadcastReceiver(Enabled = true, Exported = false)]
    public class Broadcast_Summary_Am : BroadcastReceiver
    {
        /// <summary>
        /// Because this is async void, control returns to the system at the first await, so the
        /// pull, notification and vibration run after OnReceive has already returned.
        /// </summary>
        public async override void OnReceive(Context context, Intent intent)
        {
            //Create and then schedule 5 minutes from now
            Android.App.Job.JobInfo.Builder builder = Helper_Job.CreateJobBuilderUsingJobId<Job_Summary_Am>(context, Helper_Notification._NOTIFICATION_ID_SUMMARY_AM);
            Helper_Job.ScheduleJob(context, builder, 1440, 5);


            //Data pull and then schedules notification
            Message_Summary_Am message = new Message_Summary_Am(null);
            // When Pull returns false, no notification is posted and the device does not vibrate.
            if(await message.Pull())
            {
                string channelId = Helper_Notification._CHANNEL_ID_SUMMARY;
                int notificationId = Helper_Notification._NOTIFICATION_ID_SUMMARY_AM;
                Bundle bundle = new Bundle();
                bundle.PutInt("day", 0);

                Helper_Notification.Push(null, typeof(Activity_Main), bundle, notificationId, channelId,
                    message.GetTitle(), message.GetSummary(), Resource.Drawable.sunny, false);

                // The device vibrates for 500 milliseconds, right after the notification is
                // posted.
                Vibrator vibrator = (Vibrator)Android.App.Application.Context.GetSystemService(Context.VibratorService);
                vibrator.Vibrate(500);
            }
        }
    }
}
