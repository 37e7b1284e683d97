/*
 * Builds the evening message about tomorrow's forecast from the shared HTTP response. It has its
 * own wasSentToday check that uses the evening send time. SetStrings makes a title from how
 * tomorrow's high compares to today's. The summary gives tomorrow's outlook, with an extra clause
 * about rain when it is cloudy, wet or has any chance of rain.
 */
using Android.Content;
using ralvetor.Classes;
using ralvetor.Strings;
using ralvetor.ViewModels;
using Android.App;
using System;
using System.Globalization;
using ralvetor.Views;

namespace ralvetor.Droid.Services {
    public class Message_Summary_Pm : Message_Summary {
        public Message_Summary_Pm(Job job = null) : base(job) {
            _type = typeof(Message_Summary_Pm);
        }
        /// <summary>
        /// Works like the morning check but reads the evening send time.
        /// </summary>
        public static bool wasSentToday() {
            try {
                string lastSent = Models.LocalStorage_Droid.NotificationLastSummaryPm();
                if (lastSent != "") {
                    DateTime date = Convert.ToDateTime(lastSent, CultureInfo.InvariantCulture);
                    if (date.DayOfYear == Convertor_Time.nowInvariantCulture().DayOfYear) {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception) { }
            return false;
        }
        protected override void SetStrings() {
            try {
                // A higher high for tomorrow gets a rising chart and a lower one a falling chart.
                // When the highs are equal, _title stays null, and the += below then gives just
                // the comparison text.
                if (ViewModel.Http().Response.Daily.Tomorrow.DTemperatureHighInt > ViewModel.Http().Response.Daily.Today.DTemperatureHighInt) {
                    _title = "📈 ";
                }
                else if (ViewModel.Http().Response.Daily.Tomorrow.DTemperatureHighInt < ViewModel.Http().Response.Daily.Today.DTemperatureHighInt) {
                    _title = "📉 ";
                }
                // Both the actual and the felt Celsius highs for today and tomorrow go into the
                // comparison.
                _title += View_Link.GetWeatherComparison("tomorrow",
                    ViewModel.Http().Response.Daily.Today.TemperatureHighCInt, ViewModel.Http().Response.Daily.Tomorrow.TemperatureHighCInt,
                    ViewModel.Http().Response.Daily.Today.ApparentTemperatureHighCInt, ViewModel.Http().Response.Daily.Tomorrow.ApparentTemperatureHighCInt,
                    true, true);
                // A title of exactly two characters gets the word for tomorrow added to it.
                if (_title.Length == 2) {
                    _title += str_View_Card.tomorrow();
                }
                // Comparison text that starts with "Exception!" is logged and the title is
                // cleared, so isStringsSetup then fails.
                if (_title.StartsWith("Exception!")) {
                    Android.Util.Log.Error("ralvetor.MessageSummaryPm", _title);
                    _title = null;
                }
                // The last character of tomorrow's summary is dropped before it goes into the text
                // with the high and low. An empty summary would throw here and end up in the catch
                // below.
                _summary = str_Notification.tomorrow(ViewModel.Http().Response.Daily.Tomorrow.Summary.Remove(ViewModel.Http().Response.Daily.Tomorrow.Summary.Length - 1), ViewModel.Http().Response.Daily.Tomorrow.DTemperatureHigh, ViewModel.Http().Response.Daily.Tomorrow.DTemperatureLow);
                // The rain clause is added when the sky is mostly cloudy, when rain or snow is
                // forecast, or when the chance of rain is above 0%.
                if (Helper_Weather.isMostlyCloudy(ViewModel.Http().Response.Daily.Tomorrow.Icon)
                        || Helper_Weather.isPrecip(ViewModel.Http().Response.Daily.Tomorrow.Icon)
                        || ViewModel.Http().Response.Daily.Tomorrow.PrecipProbabilityInt > 0) {
                    // For example, 40% with a known peak hour gives the "more likely" text, and
                    // 60% with a peak hour gives "most likely". Any chance below 30%, or an empty
                    // peak hour, falls to the plain chance text.
                    if (ViewModel.Http().Response.Daily.Tomorrow.PrecipIntensityMaxHour != ""
                            && (ViewModel.Http().Response.Daily.Tomorrow.PrecipProbabilityInt < 50
                                && ViewModel.Http().Response.Daily.Tomorrow.PrecipProbabilityInt >= 30)) {
                        _summary += str_Notification.chanceOfPrecipMoreLikely(
                            ViewModel.Http().Response.Daily.Tomorrow.PrecipProbability,
                            ViewModel.Http().Response.Daily.Tomorrow.PrecipIntensityMaxHour);
                    }
                    else if (ViewModel.Http().Response.Daily.Tomorrow.PrecipIntensityMaxHour != ""
                            && (ViewModel.Http().Response.Daily.Tomorrow.PrecipProbabilityInt >= 50)) {
                        _summary += str_Notification.chanceOfPrecipMostLikely(
                            ViewModel.Http().Response.Daily.Tomorrow.PrecipProbability,
                            ViewModel.Http().Response.Daily.Tomorrow.PrecipIntensityMaxHour);
                    }
                    else {
                        _summary += str_Notification.chanceOfPrecip(
                            ViewModel.Http().Response.Daily.Tomorrow.PrecipProbability);
                    }
                }
            }
            catch(Exception ex) {
                // After an exception, the title and summary keep whatever was set before the
                // failure.
                Android.Util.Log.Error("ralvetor.MessageSummaryPm", "SetStrings() Exception! " + ex.ToString());
            }
        }
    }
}
