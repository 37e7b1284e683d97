/*
 * Provides a JobService that fires when a custom notification's creator job comes due. It works
 * out the notification id from the job id, loads that notification, pulls data through a
 * Message_Custom and pushes the notification if its view model reports one pending. It then
 * finishes the job, cancels this job id, schedules the next creator run through Scheduler_Job and
 * refreshes all widgets.
 */
using Android.App.Job;
using Android.Content;
using ralvetor.Classes;
using ralvetor.ViewModels;
using System;
using System.Threading.Tasks;

namespace ralvetor.Droid.Services
{
    [Android.App.Service(Name = "ralvetor.ralvetor.Job_Creator_Custom", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class Job_Creator_Custom : JobService
    {
        public override bool OnStartJob(JobParameters jobParams)
        {
            // The work runs on a thread-pool task. Returning true tells JobScheduler the job keeps
            // running until JobFinished is called from the task.
            Task.Run(async () =>
            {
                try
                {
                    // The message is built without a job.
                    Message_Custom message = new Message_Custom();
                    // The job id less 19780000. For example, 19780003 gives notification 3.
                    var notifId = jobParams.JobId - 19780000;
                    // A null Instance() or a failed lookup throws into the catch below, which
                    // skips rescheduling.
                    ralvetor.Models.Notification notif = Db_Notifs.Instance().select(notifId);
                    message.SetNotif(notif);
                    // The view model is initialised and asked about pending state only when the
                    // pull succeeds. On failure the rest still runs.
                    if (await message.Pull())
                    {
                        message.ViewModel().init();
                        if (message.ViewModel().isNotificationPending())
                        {
                            message.ViewModel().Push();
                        }
                    }
                    // false means JobScheduler does not retry. The next run is set up just below
                    // instead.
                    JobFinished(jobParams, false);
                    Helper_Job.CancelJob(Android.App.Application.Context, jobParams.JobId);
                    // false makes the constructor skip resetDeletedJobs. setJobCreatorCustom
                    // schedules only when this id is not pending, which is why the cancel comes
                    // first.
                    Scheduler_Job scheduler = new Scheduler_Job(false);
                    scheduler.setJobCreatorCustom(notif);
                    Classes.Helper_Widget.UpdateAll(null);
                }
                catch (Exception exception)
                {
                    // true asks JobScheduler to retry. The steps that reschedule the creator and
                    // refresh widgets are skipped on this path.
                    JobFinished(jobParams, true);
                    Android.Util.Log.Error("ralvetor.Job_Creator_Custom", "Exception! " + exception.ToString());
                }
            });
            return true;
        }

        public override bool OnStopJob(JobParameters jobParams)
        {
            Android.Util.Log.Error("ralvetor.JobCustom", "Stopped!");
            // Returning true asks JobScheduler to reschedule the interrupted job.
            return true;
        }
    }
}
