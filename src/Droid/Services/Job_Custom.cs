/*
 * Provides a Job subclass run for a custom notification's job id, offset by 19790000. It stores a
 * Message_Custom and the job id in base fields, loads the notification, pulls and pushes it if
 * pending, then finishes, cancels the id and schedules the notification's next creator run. Unlike
 * Job_Creator_Custom, it does not refresh widgets, and failures are not retried.
 */
using Android.App.Job;
using ralvetor.Classes;
using System;
using System.Threading.Tasks;

namespace ralvetor.Droid.Services
{
    [Android.App.Service(Name = "ralvetor.ralvetor.Job_Custom", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class Job_Custom : Job
    {
        public override bool OnStartJob(JobParameters jobParams)
        {
            Task.Run(async () =>
            {
                try
                {
                    // _message and _notificationId belong to the base Job. This job is passed into
                    // the message.
                    _message = new Message_Custom(this);
                    _notificationId = jobParams.JobId;
                    // For example, job id 19790003 gives notification 3.
                    int notifId = _notificationId - 19790000;
                    // Any exception here, such as a missing Db_Notifs instance, goes to the catch
                    // below and leaves the creator unscheduled.
                    ralvetor.Models.Notification notif = Db_Notifs.Instance().select(notifId);
                    ((Message_Custom)_message).SetNotif(notif);
                    // Push happens only after a successful pull and only when the view model
                    // reports a pending notification.
                    if (await _message.Pull())
                    {
                        ((Message_Custom)_message).ViewModel().init();
                        if (((Message_Custom)_message).ViewModel().isNotificationPending())
                        {
                            ((Message_Custom)_message).ViewModel().Push();
                        }
                    }
                    JobFinished(jobParams, false);
                    Helper_Job.CancelJob(Android.App.Application.Context, jobParams.JobId);
                    // false skips the constructor's resetDeletedJobs. Because this id was just
                    // cancelled, setJobCreatorCustom can schedule the creator again.
                    Scheduler_Job scheduler = new Scheduler_Job(false);
                    scheduler.setJobCreatorCustom(notif);
                }
                catch (Exception exception)
                {
                    // Even on failure false is passed, so JobScheduler does not retry, and the
                    // creator for the next run is not scheduled.
                    JobFinished(jobParams, false);
                    Android.Util.Log.Error("ralvetor.Job_Custom", "Exception! " + exception.ToString());
                }
            });
            return true;
        }

        public override bool OnStopJob(JobParameters jobParams)
        {
            // Finishes and then returns false, so JobScheduler does not reschedule an interrupted
            // run.
            JobFinished(jobParams, false);
            Android.Util.Log.Error("ralvetor.Job_Custom", "Stopped!");
            return false;
        }
    }
}
