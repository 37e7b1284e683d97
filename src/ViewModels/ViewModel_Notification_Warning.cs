/*
 * Decides whether the current response holds a severe weather alert that still needs a
 * notification, and fills _title and _body for one alert. The parameterless isNotificationPending
 * runs every alert in ViewModel.Http().Response through the per-alert overload, and setSummaries
 * builds the text.
 */
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using System;
using System.Linq;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// Severe weather alerts. An alert is sent once: its title and expiry are recorded when it
    /// has been pushed.
    /// </summary>
    public class ViewModel_Notification_Warning : ViewModel_Notification
    {
        public ViewModel_Notification_Warning() : base() { }

        public override bool isNotificationPending()
        {
            try
            {
                // Any exception while reading the response gives false, so a failure means no
                // notification rather than a crash.
                return ViewModel.Http().Response.Alert != null && ViewModel.Http().Response.Alert.Any(isNotificationPending);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Pending unless already sent or already expired.
        /// </summary>
        public bool isNotificationPending(ResponseCityAlert alert)
        {
            if (!alert.isExpiryTimeNull() && alert.ExpiresTimeActual < Helper_Time.DateTimeNow())
            {
                return false;
            }
            // The key is the title joined with the raw expiry, matched against whole
            // comma-separated entries: title Flood with expiry 42 looks for Flood42. An alert with
            // no expiry time is never skipped as expired.
            return !LocalStorage.notifiedWarnings().Split(',').Contains(alert.Title + alert.ExpiresRaw.ToString());
        }

        protected void setSummaries(ResponseCityAlert alert)
        {
            _title = str_Notification.severeWeatherAlert(alert.Ends);
            _body = alert.Title;
            if (!alert.isDescriptionNull())
            {
                _body += Environment.NewLine + alert.Description;
            }
            if (!alert.isUriNull())
            {
                _body += Environment.NewLine + str_ResponseCityAlert.moreInfo(alert.Uri);
            }
        }
    }
}
