/*
 * Runs the evening summary job on top of Job_Summary, in the same way as the morning job. It skips
 * the work if an evening message was already sent today. Otherwise it pushes a notification that
 * opens day 1 and records the send time when Push() succeeds. It then cancels its own id and books
 * the next evening run.
 */
using Android.App;
using Android.App.Job;
using ralvetor.Classes;
using ralvetor.Droid.Models;
using System;
using System.Threading.Tasks;

namespace ralvetor.Droid.Services {
    [Service(Name = "ralvetor.ralvetor.Job_Summary_Pm", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class Job_Summary_Pm : Job_Summary {
        public override bool OnStartJob(JobParameters jobParams) {
            Task.Run(async () => {
                try {
                    _message = new Message_Summary_Pm(this);
                    if (!Message_Summary_Pm.wasSentToday()) {
                        _notificationId = Helper_Notification._NOTIFICATION_ID_SUMMARY_PM;

                        // Add data so when user taps notification: opens selected time's view
                        _bundle = new Android.OS.Bundle();
                        // Day 1 makes a tap open the next day's view, which matches a forecast
                        // about tomorrow.
                        _bundle.PutInt("day", 1);

                        // Push
                        if (await Push()) {
                            // This key is separate from the morning one, so the two summaries are
                            // tracked on their own.
                            LocalStorage_Droid.Instance().Update("notificationLastSummaryPm", Convertor_Time.nowInvariantCultureStr());
                        }
                    }

                    // Reschedule job for tomorrow
                    JobFinished(jobParams, false);
                    Helper_Job.CancelJob(Android.App.Application.Context, jobParams.JobId);
                    Scheduler_Job scheduler = new Scheduler_Job(false);
                    // This books the evening job; the morning job calls setJobCreatorSummaryAm
                    // instead.
                    scheduler.setJobCreatorSummaryPm();
                }
                catch (Exception ex) {
                    // After an exception the job asks the system to retry it later, and a
                    // successful retry books tomorrow's run.
                    JobFinished(jobParams, true);
                    Android.Util.Log.Error("ralvetor.JobSummaryPm", "Exception! " + ex.ToString());
                }
            });
            return true;
        }
        public override bool OnStopJob(JobParameters jobParams) {
            Android.Util.Log.Error("ralvetor.JobSummaryPm", "Stopped!");
            // Unlike the morning job, this only logs and returns false, so the stopped run is not
            // retried.
            return false;
        }
    }
}
