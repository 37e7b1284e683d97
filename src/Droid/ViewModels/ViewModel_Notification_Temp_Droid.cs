/*
 * Builds and shows the temperature notification on Android. Push fills the title and body through
 * the base class, then uses the CurrentTemperature setting to choose a channel and a small icon.
 * For medium it shows a silent, icon-only notification; for any other value it shows a chart
 * notification. Push swallows every exception.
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
using ralvetor.Droid.Classes;
using ralvetor.Droid.Services;
using ralvetor.Droid.Strings;
using Android.Graphics.Drawables;

namespace ralvetor.Droid.ViewModels
{
    public class ViewModel_Notification_Temp_Droid : ralvetor.ViewModels.ViewModel_Notification_Temp
    {
        private Context _context;
        public ViewModel_Notification_Temp_Droid() : base() { }

		#region PUSH

		public void Push()
        {
            try
            {
				setSummaries();
				string channelID = "";
				int iconResId;
                string CurrentTemperature = Settings_Droid.CurrentTemperature(true);
                // Low uses the normal channel and the app icon; any other setting uses the
                // high-priority channel and an icon drawn from a temperature.
                if (CurrentTemperature == "low")
                {
                    channelID = Services.Helper_Notification._CHANNEL_ID_TEMP;
                    iconResId = Resource.Drawable.ic_icon_seltevex;
                }
                else
                {
                    channelID = Helper_Notification._CHANNEL_ID_TEMP_HIGHPRIORITY;
                    try
                    {
                        // If hourly data starts at index 0 and the hour at _hindexStartFrom
                        // differs from Currently, the current temperature is used. If it starts
                        // later and differs from that start hour, the start hour is used;
                        // otherwise the hour at _hindexStartFrom is used. Example: start index 0,
                        // hourly 18 and current 17 gives the icon for 17.
                        if ((ralvetor.ViewModels.ViewModel.Http().Response.Hourly._indexStartFrom == 0) && (ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[_hindexStartFrom].DTemperatureInt != ralvetor.ViewModels.ViewModel.Http().Response.Currently.DTemperatureInt)) iconResId = Convertor_Icon_Droid.parseTemp(ralvetor.ViewModels.ViewModel.Http().Response.Currently.DTemperatureInt);
                        else if ((ralvetor.ViewModels.ViewModel.Http().Response.Hourly._indexStartFrom > 0) && (ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[_hindexStartFrom].DTemperatureInt != ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[ralvetor.ViewModels.ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt)) iconResId = Convertor_Icon_Droid.parseTemp(ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[ralvetor.ViewModels.ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt);
                        else iconResId = Convertor_Icon_Droid.parseTemp(ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[_hindexStartFrom].DTemperatureInt);
                    }
                    catch (Exception e)
                    {
                        // A failure in the comparisons falls back to the hour at _hindexStartFrom;
                        // if that also throws, the outer catch ends Push.
                        iconResId = Convertor_Icon_Droid.parseTemp(ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[_hindexStartFrom].DTemperatureInt);
                    }
                }
                // For medium, if the silent push fails the chart line is still skipped, because
                // the setting is medium, so nothing is shown.
                if ((CurrentTemperature == "medium") && Helper_Notification.PushSilent(_context, typeof(Activity_Main), null,Helper_Notification. _NOTIFICATION_ID_TEMP, channelID, iconResId)) { return; }
                if ((CurrentTemperature != "medium") && Helper_Notification.PushChart(_context, typeof(Activity_Main), null,Helper_Notification. _NOTIFICATION_ID_TEMP, channelID, _title, _body, iconResId, _hindexStartFrom)) { return; }
            }
            catch (Exception e){ }
        }
		private void setIcon()
		{
		}
        #endregion
	}
}
