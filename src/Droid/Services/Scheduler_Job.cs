/*
 * Manages the JobScheduler jobs for alerts, morning and evening summaries, current temperature and
 * custom notifications. Each set method builds a job for a fixed id and schedules it, most of them
 * only when no job with that id is pending. Each unset method cancels the pending ids, and each
 * reset method does unset then set. init and the constructors decide, from whether the main
 * activity is active, the user's plan and a reload flag, whether to reschedule everything, only
 * missing jobs, or to cancel all. Almost every method swallows exceptions, so a failure leaves
 * that job unscheduled without any signal.
 */
using Android.App.Job;
using Android.Content;
using Android.Runtime;
using ralvetor.Classes;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using ralvetor.Models;
using System;
using System.Collections.Generic;
using System.Text;

namespace ralvetor.Droid.Services
{
    /// <summary>
    /// Keeps one JobScheduler job per notification kind, keyed by fixed job ids. Custom
    /// notifications use 19780000 + id for the creator job and 19790000 + id for the repeating job.
    /// </summary>
    public class Scheduler_Job : Scheduler
    {
        private JobInfo.Builder _jobAlert;
        private JobInfo.Builder _jobCreatorSummaryAm;
        private JobInfo.Builder _jobCreatorSummaryPm;
        /// <summary>
        /// Each setJobCustom call appends one builder, and the last element is the one scheduled.
        /// </summary>
        private List<JobInfo.Builder> _jobCustom = new List<JobInfo.Builder>();
        private JobInfo.Builder _jobSummaryAm;
        private JobInfo.Builder _jobSummaryPm;
        private JobInfo.Builder _jobTemp;
        private JobScheduler _scheduler;
        /// <summary>
        /// Set only by the context constructor. Instance() returns null until that constructor has
        /// run.
        /// </summary>
        private static Scheduler_Job _instance;

        /// <summary>
        /// Records itself as _instance and then runs init, so constructing with a context applies
        /// the full scheduling policy at once.
        /// </summary>
        public Scheduler_Job(Context context, bool forceReload = false) : base(context)
        {
            _instance = this;
            _scheduler = (JobScheduler)context.GetSystemService(Context.JobSchedulerService);
            Helper_Job.IsJobServiceOn(context);
            init(forceReload);
        }

        /// <summary>
        /// Used by the jobs with resetDelJobs false. The default true re-creates missing jobs,
        /// including the temperature job, but only when the main activity is not active.
        /// </summary>
        public Scheduler_Job(bool resetDelJobs = true) : base(Android.App.Application.Context)
        {
            _scheduler = (JobScheduler)Android.App.Application.Context.GetSystemService(Context.JobSchedulerService);
            if (!Activity_Main.isActive() && resetDelJobs)
            {
                resetDeletedJobs(true);
            }
        }

        /// <summary>
        /// With the main activity active: for a plus user, forceReload resets everything; otherwise
        /// jobs are reset only when the stored version differs from the app's version string and
        /// that string equals one specific value, and missing jobs are then re-created. For other
        /// users, all jobs are cancelled once store verification is complete. With the activity
        /// inactive, forceReload resets all and otherwise only missing jobs are restored.
        /// </summary>
        public void init(bool forceReload = false)
        {
            if (Activity_Main.isActive())
            {
                if (Droid.Models.User_Droid.isPlus())
                {
                    if (forceReload)
                    {
                        resetAllJobs();
                    }
                    else
                    {
                        if (ralvetor.Models.LocalStorage.CurrentVersion() != Activity_Main.Instance().GetString(Resource.String.about_about_version))
                        {
                            if (Activity_Main.Instance().GetString(Resource.String.about_about_version) == "2020.08.05")
                            {
                                resetAllJobs();
                            }
                        }
                        resetDeletedJobs();
                    }
                }
                else
                {
                    if (ralvetor.ViewModels.ViewModel_Droid_Store.Instance.isVerificationComplete())
                    {
                        unsetAllJobs();
                    }
                }
            }
            else
            {
                if (forceReload)
                {
                    resetAllJobs();
                }
                else
                {
                    resetDeletedJobs();
                }
            }
        }

        /// <summary>
        /// Schedules only the temperature job, and only when that setting is on.
        /// </summary>
        public void post()
        {
            if (ralvetor.Models.Settings.isNotificationCurrentTempOn())
            {
                setJobTemp();
            }
        }

        /// <summary>
        /// Unsetting first clears the pending checks, so resetDeletedJobs(true) schedules every
        /// enabled job afresh, including temperature.
        /// </summary>
        public void resetAllJobs()
        {
            unsetAllJobs();
            resetDeletedJobs(true);
        }

        /// <summary>
        /// Returns at once for users who are not plus. Since the set methods skip ids that are
        /// already pending, this only re-creates jobs that are missing. The temperature job is
        /// included only when resetAll is true.
        /// </summary>
        public void resetDeletedJobs(bool resetAll = false)
        {
            if (!Droid.Models.User_Droid.isPlus())
            {
                return;
            }
            if (ralvetor.Models.Settings.isNotificationAmOn())
            {
                setJobCreatorSummaryAm();
            }
            if (ralvetor.Models.Settings.isNotificationPmOn())
            {
                setJobCreatorSummaryPm();
            }
            if (ralvetor.Models.Settings.isNotificationAlertOn())
            {
                setJobAlert();
            }
            if (resetAll && ralvetor.Models.Settings.isNotificationCurrentTempOn())
            {
                setJobTemp();
            }
            // An exception while reading notifications stops the loop, and the remaining active
            // notifications are not scheduled.
            try
            {
                if (Db_Notifs.Instance() == null)
                {
                    new Db_Notifs();
                }
                var notifs = Db_Notifs.Instance().selectAll();
                foreach (var notif in notifs)
                {
                    // Inactive notifications get no creator job.
                    if (notif.Active)
                    {
                        setJobCreatorCustom(notif);
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        public void resetJobAlert()
        {
            unsetJobAlert();
            setJobAlert();
        }

        /// <summary>
        /// Cancels both custom ids and then calls the card overload, which schedules without
        /// checking for a pending job.
        /// </summary>
        public void resetJobCustom(RecyclerAdapter_Notifications_Items.Card_Notification_Custom cnotif)
        {
            unsetJobCustom(cnotif.DId());
            setJobCreatorCustom(cnotif);
        }

        /// <summary>
        /// Cancels both the trigger and the daily summary job but re-creates only the trigger job.
        /// </summary>
        public void resetJobSummaryAm()
        {
            unsetJobSummaryAm();
            setJobCreatorSummaryAm();
        }

        public void resetJobSummaryPm()
        {
            unsetJobSummaryPm();
            setJobCreatorSummaryPm();
        }

        public void resetJobTemp()
        {
            unsetJobTemp();
            setJobTemp();
        }

        /// <summary>
        /// Only active notifications have their custom jobs cancelled. Jobs for inactive ones are
        /// left as they are.
        /// </summary>
        public void unsetAllJobs()
        {
            unsetJobSummaryAm();
            unsetJobSummaryPm();
            unsetJobAlert();
            unsetJobTemp();
            try
            {
                if (Db_Notifs.Instance() == null)
                {
                    new Db_Notifs();
                }
                var notifs = Db_Notifs.Instance().selectAll();
                foreach (var notif in notifs)
                {
                    if (notif.Active)
                    {
                        unsetJobCustom(notif.Id);
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        public static Scheduler_Job Instance()
        {
            return _instance;
        }

        /// <summary>
        /// The interval is runEvery scaled by a factor from the update frequency setting and the
        /// pro plan, then truncated to an int. For example, with runEvery 30: "moderate" gives 45
        /// (37 for pro), "low" gives 60 (45 for pro), and anything else gives 30 (20 for pro, since
        /// 30 × 0.675 = 20.25).
        /// </summary>
        public void setJobAlert(int runEvery = 30)
        {
            try
            {
                double frequency = 1;
                try
                {
                    switch (Settings.backgroundUpdateFrequency())
                    {
                        case "moderate":
                            frequency = 1.5;
                            if (Droid.Models.User_Droid.isPro())
                            {
                                frequency = 1.25;
                            }
                            break;

                        case "low":
                            frequency = 2;
                            if (Droid.Models.User_Droid.isPro())
                            {
                                frequency = 1.5;
                            }
                            break;

                        default:
                            frequency = 1;
                            if (Droid.Models.User_Droid.isPro())
                            {
                                frequency = 0.675;
                            }
                            break;
                    }
                }
                catch (Exception error)
                {
                    // If the setting cannot be read, the factor falls back to 1.
                    frequency = 1;
                }
                // An already pending alert job is kept, so a changed frequency only takes effect
                // after unsetJobAlert, as resetJobAlert does.
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_ALERT) == null)
                {
                    this._jobAlert = Helper_Job.CreateJobBuilderUsingJobId<Job_Alert>(this._context, Helper_Notification._NOTIFICATION_ID_ALERT);
                    Helper_Job.ScheduleJobAfter(this._context, this._jobAlert, 0, (int)(runEvery * frequency), 5);
                }
            }
            catch (Exception e)
            {

            }
        }

        public void setJobCreatorCustom(RecyclerAdapter_Notifications_Items.Card_Notification_Custom cnotif)
        {
            // For example, id 3 gives job id 19780003.
            var jobId = 19780000 + cnotif.DId();
            // timeTo turns the card's send hour and minute into the two values passed to
            // ScheduleJobAfter.
            var timeTo = Helper_Time.timeTo(new int[] { cnotif._sendAt_hour, cnotif._sendAt_minute });
            var jobCreatorCustom = Helper_Job.CreateJobBuilderUsingJobId<Job_Creator_Custom>(this._context, jobId);

            // Unlike the Notification overload, this one does not check for a pending job and has
            // no try/catch.
            Helper_Job.ScheduleJobAfter(this._context, jobCreatorCustom, timeTo[0], timeTo[1], 5);
        }

        /// <summary>
        /// The creator job id is 19780000 + notif.Id, and it is scheduled only when that id is not
        /// pending.
        /// </summary>
        public void setJobCreatorCustom(Notification notif)
        {
            try
            {
                var jobId = 19780000 + notif.Id;
                if (_scheduler.GetPendingJob(jobId) == null)
                {
                    // SendAt1 is expected to hold "hour,minute", for example "7,30", which gives 7
                    // and 30. A missing comma or a non-numeric part throws, is caught, and nothing
                    // is scheduled.
                    var split = notif.SendAt1.Split(',');
                    int sendAtHour = Convert.ToInt16(split[0]);
                    int sendAtMinute = Convert.ToInt16(split[1]);
                    var timeTo = Helper_Time.timeTo(new int[] { sendAtHour, sendAtMinute });
                    var jobCreatorCustom = Helper_Job.CreateJobBuilderUsingJobId<Job_Creator_Custom>(this._context, jobId);

                    Helper_Job.ScheduleJobAfter(this._context, jobCreatorCustom, timeTo[0], timeTo[1], 5);
                }
            }
            catch (Exception e)
            {

            }
        }

        public void setJobCreatorSummaryAm()
        {
            try
            {
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_SUMMARY_AM_TRIGGER) == null)
                {
                    this._jobCreatorSummaryAm = Helper_Job.CreateJobBuilderUsingJobId<Job_Creator_Summary_Am>(this._context, Helper_Notification._NOTIFICATION_ID_SUMMARY_AM_TRIGGER);
                    // The morning send time from settings goes through timeTo, as in the custom
                    // creator.
                    var sendAt = Settings.notificationAmSendAt();
                    var timeTo = Helper_Time.timeTo(sendAt);
                    Helper_Job.ScheduleJobAfter(this._context, this._jobCreatorSummaryAm, timeTo[0], timeTo[1], 5);
                }
            }
            catch (Exception e)
            {

            }
        }

        public void setJobCreatorSummaryPm()
        {
            try
            {
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_SUMMARY_PM_TRIGGER) == null)
                {
                    // Same pattern as the morning version, but with the evening trigger id and
                    // send time.
                    this._jobCreatorSummaryPm = Helper_Job.CreateJobBuilderUsingJobId<Job_Creator_Summary_Pm>(this._context, Helper_Notification._NOTIFICATION_ID_SUMMARY_PM_TRIGGER);
                    var sendAt = Settings.notificationPmSendAt();
                    var timeTo = Helper_Time.timeTo(sendAt);
                    Helper_Job.ScheduleJobAfter(this._context, this._jobCreatorSummaryPm, timeTo[0], timeTo[1], 5);
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Any pending job for 19790000 + id is cancelled first, so this method always replaces the
        /// job instead of skipping it.
        /// </summary>
        public void setJobCustom(Notification cnotif)
        {
            try
            {
                var notifId = cnotif.Id;
                var jobId = 19790000 + notifId;
                if (_scheduler.GetPendingJob(jobId) != null)
                {
                    _scheduler.Cancel(jobId);
                }
                _jobCustom.Add(Helper_Job.CreateJobBuilderUsingJobId<Job_Custom>(this._context, jobId));
                // Schedules the builder just appended, with 24 * 60 (1440) and 5.
                Helper_Job.ScheduleJob(this._context, _jobCustom[_jobCustom.Count - 1], 24 * 60, 5);
            }
            catch (Exception e)
            {

            }
        }

        public void setJobSummaryAm()
        {
            try
            {
                // Schedules the daily morning summary job only when its id is not pending.
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_SUMMARY_AM) == null)
                {
                    _jobSummaryAm = Helper_Job.CreateJobBuilderUsingJobId<Job_Summary_Am>(this._context, Helper_Notification._NOTIFICATION_ID_SUMMARY_AM);
                    Helper_Job.ScheduleJob(this._context, _jobSummaryAm, 24 * 60, 5);
                }
            }
            catch (Exception e)
            {

            }
        }

        public void setJobSummaryPm()
        {
            try
            {
                // Schedules the daily evening summary job only when its id is not pending.
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_SUMMARY_PM) == null)
                {
                    _jobSummaryPm = Helper_Job.CreateJobBuilderUsingJobId<Job_Summary_Pm>(this._context, Helper_Notification._NOTIFICATION_ID_SUMMARY_PM);
                    Helper_Job.ScheduleJob(this._context, _jobSummaryPm, 24 * 60, 5);
                }
            }
            catch (Exception e)
            {

            }
        }

        public void setJobTemp()
        {
            try
            {
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_TEMP) == null)
                {
                    _jobTemp = Helper_Job.CreateJobBuilderUsingJobId<Job_Temp>(this._context, Helper_Notification._NOTIFICATION_ID_TEMP);
                    // Uses ScheduleJobAfter with 0 and 30, the same shape as the alert job's call.
                    Helper_Job.ScheduleJobAfter(this._context, _jobTemp, 0, 30, 5);
                }
                // Runs even when the job was already pending. When the selected location is the
                // default, a pending temperature notification is pushed straight away.
                if (ralvetor.ViewModels.ViewModel_Droid.Instance()._locator.isSelectedLocationDefault())
                {
                    ViewModels.ViewModel_Notification_Temp_Droid viewModel_notifTemp = new ViewModels.ViewModel_Notification_Temp_Droid();
                    if (viewModel_notifTemp.isNotificationPending())
                    {
                        viewModel_notifTemp.Push();
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        public void unsetJobAlert()
        {
            try
            {
                // Cancels only when the alert id is pending.
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_ALERT) != null)
                {
                    Helper_Job.CancelJob(this._context, Helper_Notification._NOTIFICATION_ID_ALERT);
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Cancels both ranges for the id: the creator (19780000 + id) and the repeating job
        /// (19790000 + id).
        /// </summary>
        public void unsetJobCustom(int id)
        {
            try
            {
                if (_scheduler.GetPendingJob(19780000 + id) != null)
                {
                    Helper_Job.CancelJob(this._context, 19780000 + id);
                }
                if (_scheduler.GetPendingJob(19790000 + id) != null)
                {
                    Helper_Job.CancelJob(this._context, 19790000 + id);
                }
            }
            catch (Exception e)
            {

            }
        }

        public void unsetJobSummaryAm()
        {
            try
            {
                // Both the trigger job and the daily morning job are cancelled.
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_SUMMARY_AM_TRIGGER) != null)
                {
                    Helper_Job.CancelJob(this._context, Helper_Notification._NOTIFICATION_ID_SUMMARY_AM_TRIGGER);
                }
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_SUMMARY_AM) != null)
                {
                    Helper_Job.CancelJob(this._context, Helper_Notification._NOTIFICATION_ID_SUMMARY_AM);
                }
            }
            catch (Exception e)
            {

            }
        }

        public void unsetJobSummaryPm()
        {
            try
            {
                // Same as the morning version, for the evening trigger and daily job ids.
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_SUMMARY_PM_TRIGGER) != null)
                {
                    Helper_Job.CancelJob(this._context, Helper_Notification._NOTIFICATION_ID_SUMMARY_PM_TRIGGER);
                }
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_SUMMARY_PM) != null)
                {
                    Helper_Job.CancelJob(this._context, Helper_Notification._NOTIFICATION_ID_SUMMARY_PM);
                }
            }
            catch (Exception e)
            {

            }
        }

        public void unsetJobTemp()
        {
            try
            {
                // Cancels the temperature job only when its id is pending.
                if (_scheduler.GetPendingJob(Helper_Notification._NOTIFICATION_ID_TEMP) != null)
                {
                    Helper_Job.CancelJob(this._context, Helper_Notification._NOTIFICATION_ID_TEMP);
                }
            }
            catch (Exception e)
            {

            }
        }
    }
}
