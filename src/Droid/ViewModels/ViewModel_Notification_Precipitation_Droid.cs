/*
 * Decides on and sends the precipitation alert on Android. Both constructors load the last stored
 * precipitation record and discard it once its recorded date is before today. The context-taking
 * constructor then calls Push if the base class reports a pending notification, while the
 * parameterless one only prepares state for later checks. On success, Push saves the alert's start
 * and end times together with the current time.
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

namespace ralvetor.Droid.ViewModels
{
    public class ViewModel_Notification_Precipitation_Droid : ralvetor.ViewModels.ViewModel_Notification_Precipitation
    {
        private Context _context;
        public ViewModel_Notification_Precipitation_Droid(Context context) : base()
        {
            _context = context;
            _push = true;
            _last = LocalStorage_Droid.NotificationLastPrecip();
            try
            {
                if (_last != null)
                {
					// Element 2 of the stored record is parsed as a date with invariant culture,
					// to match how it is written.
					DateTime d = Convert.ToDateTime(_last[2], System.Globalization.CultureInfo.InvariantCulture);
                    // This compares calendar days, not elapsed hours: a record stored yesterday at
                    // 23:50 and checked today at 00:10 gives Days = 1, so it is dropped.
                    TimeSpan ts = DateTime.Now.Date.Subtract(d.Date);
					if (ts.Days > 0) _last = null;
                }
			}
            catch (Exception e) { _last = LocalStorage_Droid.NotificationLastPrecip(); }
			if (isNotificationPending())
			{
				Push();
			}
		}

        public ViewModel_Notification_Precipitation_Droid() : base()
        {
            _push = false;
            _last = LocalStorage_Droid.NotificationLastPrecip();
            try
            {
                if (_last != null)
                {
					DateTime d = Convert.ToDateTime(_last[2], System.Globalization.CultureInfo.InvariantCulture);
					TimeSpan ts = DateTime.Now.Date.Subtract(d.Date);
					if (ts.Days > 0) _last = null;
                }
			} catch (Exception e) { _last = LocalStorage_Droid.NotificationLastPrecip(); }
        }

        public string[] Strings()
        {
            return new string[] { Title(), Body() };
        }

        #region PUSH

        public void Push()
        {   
            try
            {
                // push notificaiton - status bar
                Bundle extras = new Bundle();
                extras.PutBoolean("precip", true);
                // Storage is written only when the helper reports success, so a failed show leaves
                // the previous record in place. An exception, such as one from empty start or end
                // index lists, also skips the write.
                if (Helper_Notification.Push(_context, typeof(Activity_Main), extras, Helper_Notification._NOTIFICATION_ID_PRECIP_ALERT, Helper_Notification._CHANNEL_ID_ALERT, _title, _body, Resource.Drawable.ic_icon_seltevex, false))
                {
					// update local storage - so as to only notify once
					LocalStorage_Droid.Instance().Update("notificationLastPrecip", _hindices_precipStarts[0].TimeActual.ToString() + "," + _hindices_precipEnds[0].TimeActual.ToString() + "," + Convertor_Time.nowInvariantCultureStr());
				}
            }
            catch (Exception e) { }
        }
        #endregion
    }
}
