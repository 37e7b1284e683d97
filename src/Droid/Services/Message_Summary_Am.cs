/*
 * Builds the morning summary message. wasSentToday checks the stored last send time against
 * today's date. SetStrings greets the user with a weather emoji taken from the header view model's
 * icon and uses the header text as the summary.
 */
using Android.Content;
using ralvetor.ViewModels;
using Android.App;
using System;
using System.Globalization;
using ralvetor.Classes;
using ralvetor.Droid.Models;

namespace ralvetor.Droid.Services {
    public class Message_Summary_Am : Message_Summary {
        public Message_Summary_Am(Job job = null) : base(job) {
            _type = typeof(Message_Summary_Am);
        }
        /// <summary>
        /// An empty stored value, or one that cannot be parsed, counts as not sent.
        /// </summary>
        public static bool wasSentToday() {
            try {
                string lastSent = LocalStorage_Droid.NotificationLastSummaryAm();
                if (lastSent != "") {
                    DateTime date = Convert.ToDateTime(lastSent, CultureInfo.InvariantCulture);
                    // Only the day of the year is compared; the year is not checked.
                    if (date.DayOfYear == Convertor_Time.nowInvariantCulture().DayOfYear) {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception) { }
            return false;
        }
        protected override async void SetStrings() {
            ViewModel_Header vm = new ViewModel_Header(null, false);
            await vm.SetString();

            // With an empty icon, no title is set and the message fails isStringsSetup.
            if (vm.GetIcon() != "") {
                _title = ralvetor.Strings.str_Notification.goodMorning() + " ";

                // The first check that matches picks the emoji, so rain wins over snow and the
                // rest. Icons that match no check, such as fog, tornado or thunder, are tested by
                // exact name, and anything else falls back to a wave.
                if (Helper_Weather.isRaining(vm.GetIcon())) {
                    _title += "🌧\uFE0F";
                }
                else if (Helper_Weather.isSnowing(vm.GetIcon())) {
                    _title += "🌨\uFE0F";
                }
                else if (Helper_Weather.isClear(vm.GetIcon())) {
                    _title += "☀\uFE0F";
                }
                else if (Helper_Weather.isMostlyCloudy(vm.GetIcon())) {
                    _title += "☁\uFE0F";
                }
                else if (Helper_Weather.isPartlyCloudy(vm.GetIcon())) {
                    _title += "⛅";
                }
                else if (vm.GetIcon() == "fog") {
                    _title += "🌫\uFE0F";
                }
                else if (vm.GetIcon() == "tornado") {
                    _title += "🌪\uFE0F";
                }
                else if (vm.GetIcon() == "thunder") {
                    _title += "⚡";
                }
                else {
                    _title += "👋";
                }
            }
            // The summary is only set once the header reports its string is complete.
            if (vm.isStringCompleted()) {
                _summary = vm.GetString();
            }
        }
    }
}
