/*
 * Handles the evening alarm broadcast by scheduling the evening summary job under the evening
 * notification id; unlike the morning receiver, it pulls no data and posts nothing itself.
 */
using Android.Content;
using Android.OS;


namespace ralvetor.Droid.Services
{
    [BroadcastReceiver(Enabled = true, Exported = false)]
    public class Broadcast_Summary_Pm : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            //Create and then schedule 5 minutes from now
            Android.App.Job.JobInfo.Builder builder = Helper_Job.CreateJobBuilderUsingJobId<Job_Summary_Pm>(context, Helper_Notification._NOTIFICATION_ID_SUMMARY_PM);
            Helper_Job.ScheduleJob(context, builder, 1440, 5);
        }
    }
}
