/*
 * Runs the morning summary as an Android JobService. When the system starts the job, a background
 * task builds a Message_Summary_Am and, if none was sent today, pulls fresh data. If that works
 * and both strings are set, it pushes the notification and stores the send time. It then finishes
 * the job, cancels its id and books tomorrow's run through Scheduler_Job before refreshing
 * widgets.
 */
using Android.App;
using Android.App.Job;
using Android.Content;
using ralvetor.Classes;
using ralvetor.Droid.Models;
using ralvetor.Droid.Services;
using ralvetor.ViewModels;
using System;
using System.Threading.Tasks;

namespace ralvetor.Droid.Services {
    /// <summary>
    /// JobScheduler only runs job services that are protected by the BIND_JOB_SERVICE permission.
    /// </summary>
    [Service(Name = "ralvetor.ralvetor.Job_Creator_Summary_Am", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class Job_Creator_Summary_Am : JobService {
        public override bool OnStartJob(JobParameters jobParams) {
            Task.Run(async () => {
                try {
                    Message_Summary_Am message = new Message_Summary_Am();
                    if (!Message_Summary_Am.wasSentToday()) {
                        if(await message.Pull()) {
                            string channelId = Helper_Notification._CHANNEL_ID_SUMMARY;
                            int notificationId = Helper_Notification._NOTIFICATION_ID_SUMMARY_AM;

                            // Add data so when user taps notification: opens selected time's view
                            Android.OS.Bundle bundle = new Android.OS.Bundle();
                            // A day index of 0 goes with the morning summary; the evening jobs
                            // pass 1.
                            bundle.PutInt("day", 0);

                            if (message.isStringsSetup() && Helper_Notification.Push(null, typeof(Activity_Main), bundle,
                                notificationId, channelId, message.GetTitle(), message.GetSummary(), Resource.Drawable.good_morning, false))
                            {
                                // The time is stored only after a push succeeds, so a failed push
                                // leaves today open for a later attempt.
                                LocalStorage_Droid.Instance().Update("notificationLastSummaryAm", Convertor_Time.nowInvariantCultureStr());
                            }
                        }
                    }

                    // Reschedule job for tomorrow
                    JobFinished(jobParams, false);
                    // The current id is cancelled before setJobCreatorSummaryAm books the next
                    // run.
                    Helper_Job.CancelJob(Android.App.Application.Context, jobParams.JobId);
                    Scheduler_Job scheduler = new Scheduler_Job(false);
                    scheduler.setJobCreatorSummaryAm();

                    // Update widgets
                    Classes.Helper_Widget.UpdateAll(null);
                }
                catch (Exception ex) {
                    // Passing true asks the system to retry later; this path skips tomorrow's
                    // booking and the widget update.
                    JobFinished(jobParams, true);
                    Android.Util.Log.Error("ralvetor.Job_Creator_Summary_Am", "Exception! " + ex.ToString());
                }
            });
            // Returning true tells the system the work goes on in the Task.Run body, which must
            // call JobFinished itself.
            return true;
        }
        public override bool OnStopJob(JobParameters jobParams) {
            Android.Util.Log.Error("ralvetor.JobAmSummary", "Stopped!");
            // Returning true asks the system to reschedule a job it stopped early.
            return true;
        }
    }
}
