/*
 * Runs the morning summary job on top of Job_Summary. On start, a background task builds the
 * morning message and skips it if one was already sent today. Otherwise it sets the inherited
 * notification id and tap bundle, awaits the inherited Push(), and records the send time on
 * success. It then finishes, cancels and rebooks the job for the next morning.
 */
using Android.App;
using Android.App.Job;
using System;
using System.Threading.Tasks;

namespace ralvetor.Droid.Services {
    [Service(Name = "ralvetor.ralvetor.Job_Summary_Am", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class Job_Summary_Am : Job_Summary {
        public override bool OnStartJob(JobParameters jobParams) {
            Task.Run(async () => {
                try {
                    // Passing this hands the running job to the message.
                    _message = new Message_Summary_Am(this);
                    if (!Message_Summary_Am.wasSentToday()) {
                        _notificationId = Helper_Notification._NOTIFICATION_ID_SUMMARY_AM;

                        // Add data so when user taps notification: opens selected time's view
                        _bundle = new Android.OS.Bundle();
                        // Day 0 selects the current day's view when the notification is tapped.
                        _bundle.PutInt("day", 0);

                        // Push
                        if (await Push()) {
                            // The stored send time is only updated when Push() reports success.
                            Models.LocalStorage_Droid.Instance().Update("notificationLastSummaryAm", ralvetor.Classes.Convertor_Time.nowInvariantCultureStr());
                        }
                    }

                    // Reschedule job for tomorrow
                    JobFinished(jobParams, false);
                    // The job is cancelled by its own id before the next morning run is booked.
                    Helper_Job.CancelJob(Android.App.Application.Context, jobParams.JobId);
                    Scheduler_Job scheduler = new Scheduler_Job(false);
                    scheduler.setJobCreatorSummaryAm();
                }
                catch (Exception ex) {
                    // After an exception the job asks the system to retry it later, and a
                    // successful retry books tomorrow's run.
                    JobFinished(jobParams, true);
                    Android.Util.Log.Error("ralvetor.JobSummaryAm", "Exception! " + ex.ToString());
                }
            });
            return true;
        }
        public override bool OnStopJob(JobParameters jobParams) {
            this.JobFinished(jobParams, false);
            Android.Util.Log.Error("ralvetor.JobSummaryAm", "Stopped!");
            // The run is marked finished, and returning false asks for no retry of the stopped
            // work.
            return false;
        }
    }
}
