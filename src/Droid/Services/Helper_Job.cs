using Android.App.Job;
using Android.Content;
using System.Collections.Generic;

namespace ralvetor.Droid.Services {
    public static class Helper_Job {
        /// <summary>
        /// As written this always returns false, because nothing in the loop sets the flag.
        /// </summary>
        public static bool IsJobServiceOn(Android.Content.Context context) {
            JobScheduler jobScheduler = (JobScheduler)context.GetSystemService(Android.Content.Context.JobSchedulerService);
            bool hasBeenScheduled = false;

            IList<JobInfo> jobs = jobScheduler.AllPendingJobs;
            foreach (JobInfo jobInfo in jobs) {
            }

            return hasBeenScheduled;
        }
        public static void CancelJob(Context context, int jobId) {
            JobScheduler js = context.GetSystemService(Context.JobSchedulerService) as JobScheduler;
            // Cancelling an id that has no job scheduled has no effect on the scheduler.
            js.Cancel(jobId);
        }
        public static void Check(Android.Content.Context context) {
            new Scheduler_Job(context, false);
        }
        /// <summary>
        /// Extension method that targets the JobService type T with the given id. Scheduling again
        /// with the same id replaces the earlier job.
        /// </summary>
        public static JobInfo.Builder CreateJobBuilderUsingJobId<T>(this Android.Content.Context context, int jobId) where T : JobService {
            // calling ServiceClass.Class doesn't work
            Java.Lang.Class svcClass = Java.Lang.Class.FromType(typeof(T));

            // has to be ComponentName, or superseded by JobInfo.Builder(int jobId, ComponentName jobService)
            ComponentName serviceComponent = new ComponentName(context, svcClass);
            return new JobInfo.Builder(jobId, serviceComponent);
        }
        public static bool ScheduleJob(Context context, JobInfo.Builder jobBuilder, int runEvery, int buffer) {
            jobBuilder.SetPersisted(true);  // available for restarts after boot
            jobBuilder.SetRequiredNetworkType(NetworkType.Any); // Any network or no network required

            // Android enforces a minimum period of 15 minutes. For example, runEvery 60 and buffer
            // 5 give 3,600,000 ms with a 300,000 ms flex.
            jobBuilder.SetPeriodic(runEvery * 60 * 1000, buffer * 60 * 1000);   // minutes => ms, min periodic time of 15 min
                                                                            // define run criteria ...

            // ... then build
            JobInfo jobInfo = jobBuilder.Build();

            // schedule
            int result = (context.GetSystemService(Context.JobSchedulerService) as JobScheduler).Schedule(jobInfo);
            if (result == JobScheduler.ResultSuccess) {
                return true;
            }
            return false;
        }
        public static bool ScheduleJobAfter(Context context, JobInfo.Builder jobBuilder, int runAfterHours, int runAfterMinutes, int buffer) {
            jobBuilder.SetPersisted(true);  // available for restarts after boot
            jobBuilder.SetRequiredNetworkType(NetworkType.Any); // Any network or no network required

            // Both values are in ms and computed in int. For example, 10h 30m gives 37,800,000.
            // Past about 596 hours the result overflows.
            jobBuilder.SetMinimumLatency(runAfterHours * 60 * 60 * 1000 + runAfterMinutes * 60 * 1000);     // ms
            // Latency equals the deadline, so the job is due at exactly that delay, with no
            // spread.
            jobBuilder.SetOverrideDeadline(runAfterHours * 60 * 60 * 1000 + runAfterMinutes * 60 * 1000);   // ms, maximum delay allowed before scheduled to run

            // ... then build
            JobInfo jobInfo = jobBuilder.Build();

            // schedule
            int result = (context.GetSystemService(Context.JobSchedulerService) as JobScheduler).Schedule(jobInfo);
            if (result == JobScheduler.ResultSuccess) {
                return true;
            }
            return false;
        }
    }
}
