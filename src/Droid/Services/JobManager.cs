/*
 * Creates the app's notification channels and holds the Scheduler_Job used for background work.
 * Constructing a JobManager makes it the instance returned by Instance(), creates any channels it
 * doesn't find, and then builds a Scheduler_Job on the application context. Instance() therefore
 * returns null until the first construction and the most recent instance after that.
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
using ralvetor.ViewModels;
using PCLStorage;

namespace ralvetor.Droid.Services
{
    /// <summary>
    /// Each construction replaces the static instance; an earlier instance keeps its own
    /// Scheduler_Job.
    /// </summary>
    public class JobManager //could make static as well - no implementation at this point as to need for instancing
    {
        private Android.Content.Context _context;
        private static JobManager       _instance;
        private Scheduler_Job           _schedulerJob;

        public JobManager(Android.Content.Context context, Boolean forceReload = false)
        {
            _instance = this;
            _context = context;
            CreateNotificationChannels();

            // The scheduler gets the application context, not the context passed in; forceReload
            // is passed through unchanged.
            _schedulerJob = new Scheduler_Job(Android.App.Application.Context, forceReload);
        }

        /// <summary>
        /// Notification channels exist only on Android 8.0 (API 26) and later, so older versions
        /// return at once. Each block looks up a channel by the group's localized string. When none
        /// is found, it creates one under the matching Helper_Notification channel ID. Android lets
        /// an app change a channel's name and description later, but not the importance set when it
        /// was created.
        /// </summary>
        private void CreateNotificationChannels()
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }

            NotificationManager notificationManager = (NotificationManager)_context.GetSystemService(Context.NotificationService);

            //summary
            if (notificationManager.GetNotificationChannel(_context.GetString(Resource.String._settingsNotificationGroup4)) == null)
            {
                String name         = _context.Resources.GetString(Resource.String._settingsNotificationGroup4);
                String description  = _context.Resources.GetString(Resource.String._settingsNotificationGroup4_description);
                // The summary channel has Low importance, so its notifications make no sound.
                NotificationChannel channel = new NotificationChannel(Helper_Notification._CHANNEL_ID_SUMMARY, name, NotificationImportance.Low) { Description = description };
                notificationManager.CreateNotificationChannel(channel);
            }

            //alert
            if (notificationManager.GetNotificationChannel(_context.GetString(Resource.String._settingsNotificationGroup3)) == null)
            {
                String name         = _context.Resources.GetString(Resource.String._settingsNotificationGroup3);
                String description  = _context.Resources.GetString(Resource.String._settingsNotificationGroup3_description);
                // The alert channel, used by Job_Temp and Job_Alert, has Max importance, the
                // highest level.
                NotificationChannel channel = new NotificationChannel(Helper_Notification._CHANNEL_ID_ALERT, name, NotificationImportance.Max) { Description = description };

                notificationManager = (NotificationManager)_context.GetSystemService(Context.NotificationService);
                notificationManager.CreateNotificationChannel(channel);
            }

            //temps
            if (notificationManager.GetNotificationChannel(_context.GetString(Resource.String._settingsNotificationGroup1)) == null)
            {
                String name         = _context.Resources.GetString(Resource.String._settingsNotificationGroup1);
                String description  = _context.Resources.GetString(Resource.String._settingsNotificationGroup1_description);
                // Min importance keeps temperature notifications silent and shows them only in the
                // notification shade.
                NotificationChannel channel = new NotificationChannel(Helper_Notification._CHANNEL_ID_TEMP, name, NotificationImportance.Min) { Description = description };

                notificationManager = (NotificationManager)_context.GetSystemService(Context.NotificationService);
                notificationManager.CreateNotificationChannel(channel);
            }

            //temps 'midnight reset'
            if (notificationManager.GetNotificationChannel(_context.GetString(Resource.String._settingsNotificationGroup2)) == null)
            {
                String name         = _context.Resources.GetString(Resource.String._settingsNotificationGroup2);
                String description  = _context.Resources.GetString(Resource.String._settingsNotificationGroup1_description);
                // The high-priority temperature channel reuses the Group1 description.
                NotificationChannel channel = new NotificationChannel(Helper_Notification._CHANNEL_ID_TEMP_HIGHPRIORITY, name, NotificationImportance.High) { Description = description };

                notificationManager = (NotificationManager)_context.GetSystemService(Context.NotificationService);
                notificationManager.CreateNotificationChannel(channel);
            }

            //custom
            if (notificationManager.GetNotificationChannel(_context.GetString(Resource.String._settingsNotificationGroup5)) == null)
            {
                // The custom channel takes its name from the Group5 title string and has an empty
                // description.
                String name         = _context.Resources.GetString(Resource.String._settingsNotificationGroup5_title);
                String description  = "";
                NotificationChannel channel = new NotificationChannel(Helper_Notification._CHANNEL_ID_CUSTOM, name, NotificationImportance.Low) { Description = description };

                notificationManager = (NotificationManager)_context.GetSystemService(Context.NotificationService);
                notificationManager.CreateNotificationChannel(channel);
            }
        }

        /// <summary>
        /// Returns the most recently constructed JobManager, or null if none has been constructed
        /// yet.
        /// </summary>
        public static JobManager Instance()
        {
            return _instance;
        }

        public Scheduler_Job Scheduler()
        {
            return _schedulerJob;
        }
    }
}
