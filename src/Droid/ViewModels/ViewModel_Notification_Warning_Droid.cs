/*
 * Checks weather alerts and shows a notification for each new one on Android. The context-taking
 * constructor loads the record of already notified warnings, goes through every alert in the
 * current response and calls Push for each one the base class reports as pending. The
 * parameterless constructor only loads the record. Push fills the alert's title and body, shows
 * it, and adds the alert to the stored list.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Content;
using Android.Content.PM;
using Android.OS;

using ralvetor.Models;
using ralvetor.Droid.Models;
using ralvetor.Classes;
using ralvetor.Droid.Services;
using ralvetor.Droid.Strings;
using Android.Graphics.Drawables;
using ralvetor.Strings;
using static Android.App.ActivityManager;

namespace ralvetor.Droid.ViewModels
{
    public class ViewModel_Notification_Warning_Droid : ralvetor.ViewModels.ViewModel_Notification_Warning
    {
        private Context _context;
        public ViewModel_Notification_Warning_Droid(Context context) : base()
        {
            _context = context;
            _push = true;
            _last = LocalStorage_Droid.NotificationLastWarning();
            // A null Alert list means no alerts, so nothing is pushed.
            if (ralvetor.ViewModels.ViewModel.Http().Response.Alert != null) 
            {
                foreach (ResponseCityAlert alert in ralvetor.ViewModels.ViewModel.Http().Response.Alert)
                {
                    if (isNotificationPending(alert))
                    {
                        Push(alert);
                    }
                }
            }
        }
        public ViewModel_Notification_Warning_Droid() : base()
        {
            _push = false;
            _last = LocalStorage_Droid.NotificationLastWarning();
        }

        #region PUSH
        public void Push(ResponseCityAlert alert)
        {
            // push - update local storage
            // load warning details
            try
            {
				setSummaries(alert);
				// push notificaiton - status bar
				Bundle extras = new Bundle();
                extras.PutBoolean("warning", true);
                if (Helper_Notification.Push(_context, typeof(Activity_Main), extras, Helper_Notification._NOTIFICATION_ID_WARNING_ALERT, Helper_Notification._CHANNEL_ID_ALERT, _title, _body, Resource.Drawable.ic_icon_seltevex, false))
                {
                    // The stored list gains an entry only on success: the title and raw expiry,
                    // joined with no separator, are added after a comma to the list read from
                    // LocalStorage. Each alert is therefore recorded as soon as its own push
                    // succeeds.
                    LocalStorage_Droid.Instance().Update("notificationLastWarning", LocalStorage.notifiedWarnings() + "," + alert.Title + alert.ExpiresRaw.ToString());
                }
            }
            catch (Exception e){ }
        }
        #endregion
    }
}
