/*
 * Fills the current-temperature notification. setSummaries reads the shared forecast and the
 * selected location's city to set the title and body. isNotificationPending reruns setSummaries on
 * each check and reports whether the setting is on and a title exists.
 */
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using System;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// The current-temperature notification: the temperature now at the selected place, with the
    /// hour's summary.
    /// </summary>
    public class ViewModel_Notification_Temp : ViewModel_Notification
    {
        protected int _hindexStartFrom;

        public ViewModel_Notification_Temp() : base() { }

        protected void setSummaries()
        {
            ResponseCity response = ViewModel.Http().Response;
            // The body's hour index is derived separately from the start index, so the summary may
            // come from a different hour than the temperature.
            _hindexStartFrom = ResponseCityHourly.getStartingHourIndex(response.Hourly._indexStartFrom);
            // At start index 0 the "currently" block supplies the temperature; otherwise the
            // hourly entry at the start index does.
            ResponseCityBaseTimeData now = response.Hourly._indexStartFrom == 0 ? response.Currently : response.Hourly.Data[response.Hourly._indexStartFrom];
            _title = str_Notification_Temp.temperatureIn(Convertor_String.removeTrailingSpace(now.DTemperature), ViewModel.Locator().Location.City);
            _body = response.Hourly.Data[_hindexStartFrom].Summary;
        }

        public override bool isNotificationPending()
        {
            try
            {
                setSummaries();
                // Overrides the base rule: the push flag is not consulted, only the setting and a
                // non-empty title.
                return Settings.isNotificationCurrentTempOn() && !string.IsNullOrEmpty(_title);
            }
            catch (Exception)
            {
                // Any failure while reading the forecast means no notification.
                return false;
            }
        }
    }
}
