/*
 * JobScheduler services that fetch weather messages in the background and post notifications. Each
 * OnStartJob hands its work to Task.Run and returns true, so the job stays open until the task
 * calls JobFinished. On success, the task finishes without a reschedule, cancels the job by ID,
 * schedules the next run through a new Scheduler_Job and refreshes the widgets. On an exception,
 * it finishes with a reschedule request and logs the error. Job holds the message, bundle, channel
 * and notification ID that a subclass sets up before calling Push.
 */
using System;
using Android.App;
using Android.App.Job;
using Android.Content;
using Android.OS;
using Android.Util;
using AndroidX.Core.App;
using ralvetor.Droid.Classes;
using ralvetor.Models;
using ralvetor.Classes;
using Newtonsoft.Json;
using System.Threading.Tasks;
using ralvetor.ViewModels;
using System.Net.Http;

namespace ralvetor.Droid.Services
{
    public abstract class Job : JobService
    {
        protected Bundle  _bundle;
        protected string  _channelId;
        protected Message _message;
        protected int     _notificationId;

        public abstract override bool OnStartJob(JobParameters jobParams);

        public abstract override bool OnStopJob(JobParameters jobParams);

        /// <summary>
        /// Returns false without posting when the message's strings aren't set up, because
        /// &amp;&amp; short-circuits. Otherwise it posts through Helper_Notification.Push with the
        /// fields the subclass assigned.
        /// </summary>
        protected bool Push()
        {
            //need to check because Message_Alert_Precip still pushes even when weather doesn't qualify
            return (_message.isStringsSetup() && (Helper_Notification.Push(null, typeof(Activity_Main), _bundle, _notificationId, _channelId, _message.GetTitle(), _message.GetSummary(), Resource.Drawable.icon_status)));
        }
    }

    /// <summary>
    /// The service must require BIND_JOB_SERVICE so that JobScheduler can bind to it to run the
    /// job.
    /// </summary>
    [Service(Name = "ralvetor.ralvetor.Job_Temp", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class Job_Temp : Job
    {
        public override bool OnStartJob(JobParameters jobParams)
        {
            Task.Run(async () =>
            {
                try
                {
                    _channelId      = Helper_Notification._CHANNEL_ID_ALERT;
                    _notificationId = Helper_Notification._NOTIFICATION_ID_TEMP;
                    _message        = new Message_Alert_Temp(this);

                    // Posts only when Pull succeeded and the view model reports a pending
                    // notification. The post is queued on the main looper, so the view model's
                    // Push runs on the UI thread.
                    if (await _message.Pull() && ((Message_Alert_Temp)_message).ViewModel().isNotificationPending())
                    {
                        using (Handler uiThreadHandler = new Handler(Looper.MainLooper))
                        {
                            uiThreadHandler.Post(() => ((Message_Alert_Temp)_message).ViewModel().Push());
                        }
                    }

                    // false means no reschedule for this job; the next run comes from setJobTemp
                    // below.
                    JobFinished(jobParams, false);
                    Helper_Job.CancelJob(Android.App.Application.Context, jobParams.JobId);

                    Scheduler_Job schedulerJob = new Scheduler_Job(false);
                    schedulerJob.setJobTemp(); //reset alert

                    Helper_Widget.UpdateAll(null); //update widget which is visible on all pages as a course 'on the fly' check
                }
                catch (Exception e)
                {
                    // true asks JobScheduler to reschedule after an exception; no new job is set
                    // up on this path.
                    JobFinished(jobParams, true);
                    Android.Util.Log.Error("ralvetor.JobTemp", "Exception! " + e);
                }
            });
            return true;
        }

        /// <summary>
        /// Returning true from OnStopJob asks the system to reschedule the job when it is stopped
        /// early.
        /// </summary>
        public override bool OnStopJob(JobParameters jobParams)
        {
            Android.Util.Log.Error("ralvetor.JobTemp", "Stopped!");
            return true;
        }
    }

    [Service(Name = "ralvetor.ralvetor.Job_Alert", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class Job_Alert : Job
    {
        public override bool OnStartJob(JobParameters jobParams)
        {
            Task.Run(async () =>
            {
                try
                {
                    _channelId = Helper_Notification._CHANNEL_ID_ALERT;

                    // The precipitation check runs before the severe-weather check, and each view
                    // model posts its own notifications. _notificationId is set for each check,
                    // but Job.Push is not called here.
                    _message = new Message_Alert_Precip(this);
                    if (Settings.isNotificationPrecipitationOn())
                    {
                        _notificationId = Helper_Notification._NOTIFICATION_ID_PRECIP_ALERT;

                        // init runs only after a successful Pull and before isNotificationPending.
                        if (await _message.Pull())
                        {
                            ((Message_Alert_Precip)_message).ViewModel().init();
                            if (((Message_Alert_Precip)_message).ViewModel().isNotificationPending())
                            {
                                ((Message_Alert_Precip)_message).ViewModel().Push();
                            }
                        }
                    }

                    if (Settings.isNotificationSevereWeatherOn())
                    {
                        _notificationId = Helper_Notification._NOTIFICATION_ID_WARNING_ALERT;

                        _message = new Message_Alert_Warning(this);
                        // The loop runs only when Pull succeeds and the response has an Alert
                        // list; each alert is checked and pushed separately.
                        if (await _message.Pull() && ViewModel.Http().Response.Alert != null)
                        {
                            foreach (ResponseCityAlert alert in ViewModel.Http().Response.Alert)
                            {
                                if (((Message_Alert_Warning)_message).ViewModel().isNotificationPending(alert))
                                {
                                    ((Message_Alert_Warning)_message).ViewModel().Push(alert);
                                }
                            }
                        }
                    }

                    JobFinished(jobParams, false);
                    Helper_Job.CancelJob(Android.App.Application.Context, jobParams.JobId);

                    Scheduler_Job schedulerJob = new Scheduler_Job(false);
                    // Schedules the next alert run, passing 30 to setJobAlert.
                    schedulerJob.setJobAlert(30);

                    Helper_Widget.UpdateAll(null);
                }
                catch (Exception e)
                {
                    JobFinished(jobParams, true);
                    Android.Util.Log.Error("ralvetor.JobSummaryAlert", "Exception! " + e);
                }
            });
            return true;
        }

        public override bool OnStopJob(JobParameters jobParams)
        {
            Android.Util.Log.Error("ralvetor.JobSummaryAlert", "Stopped!");
            return true;
        }
    }

    //SUMMARY JOBS
    [Service(Name = "ralvetor.ralvetor.Job_Creator_Summary_Pm", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class Job_Creator_Summary_Pm : Job_Summary_Pm
    {
        /// <summary>
        /// Unlike Helper_Notification.Check, this job checks no send-time window: it posts the PM
        /// summary whenever it runs and none was sent today. The bundle's day value of 1 matches
        /// what Check passes for the PM summary.
        /// </summary>
        public override bool OnStartJob(JobParameters jobParams)
        {
            Task.Run(async () =>
            {
                try
                {
                    Message_Summary_Pm message = new Message_Summary_Pm();
                    if (!Message_Summary_Pm.wasSentToday())
                    {
                        if (await message.Pull())
                        {
                            String channelId        = Helper_Notification._CHANNEL_ID_SUMMARY;
                            int    notificationId   = Helper_Notification._NOTIFICATION_ID_SUMMARY_PM;

                            Bundle bundle = new Bundle();
                            bundle.PutInt("day", 1);

                            // The send time is stored only when the message strings were set up
                            // and Push posted the notification.
                            if (message.isStringsSetup() && Helper_Notification.Push(null, typeof(Activity_Main), bundle, notificationId, channelId, message.GetTitle(), message.GetSummary(), Resource.Drawable.icon_status))
                            {
                                Models.LocalStorage_Droid.Instance().Update("notificationLastSummaryPm", Convertor_Time.nowInvariantCultureStr());
                            }
                        }
                    }

                    JobFinished(jobParams, false);
                    Helper_Job.CancelJob(Android.App.Application.Context, jobParams.JobId);

                    Scheduler_Job schedulerJob = new Scheduler_Job(false);
                    schedulerJob.setJobCreatorSummaryPm();

                    Helper_Widget.UpdateAll(null); //update widget which is visible on all pages as a course 'on the fly' check
                }
                catch (Exception e)
                {
                    JobFinished(jobParams, true);
                    Android.Util.Log.Error("ralvetor.Job_Creator_Summary_Pm", "Exception! " + e);
                }
            });
            return true;
        }

        public override bool OnStopJob(JobParameters jobParams)
        {
            Android.Util.Log.Error("ralvetor.JobPmSummary", "Stopped!");
            return true;
        }
    }
}
