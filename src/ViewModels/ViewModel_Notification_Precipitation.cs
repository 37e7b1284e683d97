/*
 * Decides whether a precipitation notification is due and builds its title and body from the
 * current forecast response. init runs the minutely scan when minute data exists, then the hourly
 * scan. Each scan records where runs of precipitation begin and end and updates the same peak
 * trackers. analyseLists turns the first run into start, end and restart texts and intensity
 * levels. Only when it returns true does setSummaries compose the texts and set the push flag.
 * isNotificationPending then checks the result against the current time and the previously sent
 * notification held in _last.
 */
using System;
using System.Collections.Generic;
using ralvetor.Classes;
using ralvetor.Models;

namespace ralvetor.ViewModels
{
    public class ViewModel_Notification_Precipitation : ViewModel_Notification
    {
        /// <summary>
        /// Whole-day gaps taken from DayOfYear in analyseLists; each stays 0 when the hourly
        /// entries it needs are missing.
        /// </summary>
        protected int _numDaysBetweenPrecipStartEnd = 0;
        protected int _numDaysBetweenPrecipEndRestart = 0;
        /// <summary>
        /// Levels from Helper_Weather.getPrecipIntensityLevel for the first start and the chosen
        /// end; setSummaries compares the starting level with _precipHighestIntensity.
        /// </summary>
        protected int _precipStartingIntensity = 0;
        protected int _precipEndingIntensity = 0;

        /// <summary>
        /// Display texts set by analyseLists. A leading digit marks a clock time and anything else
        /// a time-of-day phrase, which picks the wording in setSummaries. _precipRestarts stays
        /// null when no restart qualifies.
        /// </summary>
        protected string _precipStarts = null;
        protected string _precipEnds = null;
        protected string _precipRestarts = null;
        /// <summary>
        /// Peak probability and intensity texts with their times, passed to the peak string; each
        /// comes from the first scanned sample that reached the highest value.
        /// </summary>
        protected string _precipProbabilityHighestValue = null;
        protected string _precipProbabilityHighestTime = null;
        protected string _precipIntensityHighestValue = null;
        protected string _precipIntensityHighestTime = null;

        /// <summary>
        /// Parallel lists per scan: the sample where each run of precipitation begins, and the
        /// first dry sample after it. Starts can outnumber ends by one when a run is still open at
        /// the end of the data.
        /// </summary>
        protected List<ResponseCityMinutelyData> _mindices_precipStarts = new List<ResponseCityMinutelyData>();
        protected List<ResponseCityMinutelyData> _mindices_precipEnds = new List<ResponseCityMinutelyData>();

        /// <summary>
        /// 1-based positions matching the entries above, so 1 means precipitation in the first
        /// minute sample.
        /// </summary>
        protected List<int> _minutes_precipStarts = new List<int>();
        protected List<int> _minutes_precipEnds = new List<int>();

        protected List<ResponseCityHourlyData> _hindices_precipStarts = new List<ResponseCityHourlyData>();
        protected List<ResponseCityHourlyData> _hindices_precipEnds = new List<ResponseCityHourlyData>();

        /// <summary>
        /// 1-based hour positions counted from Hourly._indexStartFrom; analyseLists rejects an
        /// hourly-only run whose first start is at position 3 or later.
        /// </summary>
        protected List<int> _hours_precipStarts = new List<int>();
        protected List<int> _hours_precipEnds = new List<int>();

        /// <summary>
        /// Starting values for the trackers. Both scans update them, the minutely one first, so an
        /// hourly sample only takes over with a strictly higher value (or, for _precipLowest, a
        /// lower one).
        /// </summary>
        protected int _precipHighest = -9999;
        protected int _precipLowest = 9999;
        protected int _precipHighestIntensity = -9999;

        public ViewModel_Notification_Precipitation() : base()
        {
        }

        /// <summary>
        /// Fills every list and text field here, so it must run before the texts or
        /// isNotificationPending are used; call it once, since the lists are only ever appended to.
        /// </summary>
        public void init()
        {
            // The minutely lists stay empty without minute data, which sends analyseLists down its
            // hourly-only path.
            if (ViewModel.Http().Response.Minutely != null) {
                // fill
                this.fillMinutelyLists();
            }
            this.fillHourlyLists();
            // setSummaries reads the texts and lists that analyseLists produced, so it must come
            // after it; _push is left untouched when analysis returns false.
            if (this.analyseLists() == true) {
                this.setSummaries();
                this._push = true;
            }
        }

        // private methods

        private bool analyseLists()
        {
            // Nothing wet in either scan means there is nothing to notify.
            if (this._mindices_precipStarts.Count == 0 && this._hindices_precipStarts.Count == 0) {
                return false;
            }
            // Without minute starts, the first hourly run must begin at position 1 or 2; a start
            // recorded at j = 3 is rejected. The check above guarantees _hours_precipStarts has an
            // entry here.
            if (this._mindices_precipStarts.Count == 0 && this._hours_precipStarts[0] >= 3) {
                return false;
            }

            // Minute data takes priority for the start: its text is the sample's hour plus its
            // minute rounded to the nearest 5.
            if (this._mindices_precipStarts.Count > 0) {
                // precipStart
                this._precipStarts = Convertor_Time.toString(this._mindices_precipStarts[0].TimeActual.Hour, Helper_Time.nearestRoundedMinute(this._mindices_precipStarts[0].TimeActual, TimeSpan.FromMinutes(5)));
                this._precipStartingIntensity = Helper_Weather.getPrecipIntensityLevel(this._mindices_precipStarts[0].PrecipIntensityRaw, this._mindices_precipStarts[0].PrecipProbabilityInt);
                // precipEnd
                if (this._mindices_precipStarts.Count > this._mindices_precipEnds.Count) {
                    // The last minute run is still wet when the minute data ends. The end then
                    // comes from the first hourly end if there is one, scored with the probability
                    // of the first hourly start (or else the first minute start) instead of the
                    // end hour's own.
                    if (this._hindices_precipEnds.Count > 0) {
                        this._precipEnds = this._hindices_precipEnds[0].Time;
                        int probability = 0;
                        if (this._hindices_precipStarts.Count > 0) {
                            probability = this._hindices_precipStarts[0].PrecipProbabilityInt;
                        }
                        else {
                            probability = this._mindices_precipStarts[0].PrecipProbabilityInt;
                        }
                        this._precipEndingIntensity = Helper_Weather.getPrecipIntensityLevel(this._hindices_precipEnds[0].PrecipIntensityRaw, probability);
                    }
                    else {
                        // With no hourly end, the end is the hour after the last minute sample: a
                        // last sample at 14:59 plus one hour gives hour 15, formatted from the
                        // hour alone.
                        this._precipEnds = Convertor_Time.toString(ViewModel.Http().Response.Minutely.Data[ViewModel.Http().Response.Minutely.Data.Length - 1].TimeActual.AddHours(1).Hour);
                    }
                }
                else {
                    // Every minute run closed, so the last run's end (its first dry minute) gives
                    // the end time and level.
                    this._precipEnds = Convertor_Time.toString(this._mindices_precipEnds[this._mindices_precipEnds.Count - 1].TimeActual.Hour, Helper_Time.nearestRoundedMinute(this._mindices_precipEnds[this._mindices_precipEnds.Count - 1].TimeActual, TimeSpan.FromMinutes(5)));
                    this._precipEndingIntensity = Helper_Weather.getPrecipIntensityLevel(this._mindices_precipEnds[this._mindices_precipEnds.Count - 1].PrecipIntensityRaw, this._mindices_precipEnds[this._mindices_precipEnds.Count - 1].PrecipProbabilityInt);
                }
            }
            else {
                // Hourly-only path: the first run's start hour and end hour supply both texts and
                // both levels.
                this._precipStarts = this._hindices_precipStarts[0].Time;
                this._precipStartingIntensity = Helper_Weather.getPrecipIntensityLevel(this._hindices_precipStarts[0].PrecipIntensityRaw, this._hindices_precipStarts[0].PrecipProbabilityInt);
                this._precipEnds = this._hindices_precipEnds[0].Time;
                this._precipEndingIntensity = Helper_Weather.getPrecipIntensityLevel(this._hindices_precipEnds[0].PrecipIntensityRaw, this._hindices_precipEnds[0].PrecipProbabilityInt);
            }

            // The day count is set only when the hourly scan recorded an end, and so a start.
            // DayOfYear differences also go negative across a year boundary.
            if (this._hindices_precipEnds.Count > 0) {
                this._numDaysBetweenPrecipStartEnd = this._hindices_precipEnds[0].TimeActual.DayOfYear - this._hindices_precipStarts[0].TimeActual.DayOfYear;
            }
            // A second hourly start means precipitation returns after the first end.
            // _precipRestarts is set only for a same-day restart, or for a next-day one that
            // passes isPmAm and where getTimeOfDayInt gives 0 for the next day's daily entry;
            // otherwise no restart line is added.
            if (this._hindices_precipStarts.Count > 1) {
                this._numDaysBetweenPrecipEndRestart = this._hindices_precipStarts[1].TimeActual.DayOfYear - this._hindices_precipEnds[0].TimeActual.DayOfYear;
                if (this._numDaysBetweenPrecipEndRestart == 0) {
                    // Same day: if the end and the restart fall in the same getTimeOfDayInt period
                    // of today's daily entry, the exact hour text is used; otherwise a period
                    // phrase from getTimeOfDay is used.
                    if (Convertor_Time.getTimeOfDayInt(this._hindices_precipEnds[0].TimeHour, ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]) == Convertor_Time.getTimeOfDayInt(this._hindices_precipStarts[1].TimeHour, ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom])) {
                        this._precipRestarts = this._hindices_precipStarts[1].Time;
                    }
                    else {
                        this._precipRestarts = Convertor_Time.getTimeOfDay(this._hindices_precipStarts[1].TimeHour, ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom], true);
                    }
                }
                else if (this._numDaysBetweenPrecipEndRestart == 1 && Helper_Time.isPmAm(this._hindices_precipEnds[0], this._hindices_precipStarts[1]) == true && Convertor_Time.getTimeOfDayInt(this._hindices_precipStarts[1].TimeHour, ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]) == 0) {
                    // Next-day restart: the period phrase comes from the next day's daily entry.
                    this._precipRestarts = Convertor_Time.getTimeOfDay(this._hindices_precipStarts[1].TimeHour, ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1], false);
                }
            }

            return true;
        }

        /// <summary>
        /// Walks the hourly data from Hourly._indexStartFrom, counting positions in j from 1. Each
        /// run of isPrecipStart hours becomes a start entry plus the first following hour that
        /// fails the test. The scan normally covers 24 hours but continues while a run is open, so
        /// its end can still be found. It stops earlier when dry and j exceeds both 8 and the hour
        /// count of today's Day list.
        /// </summary>
        private void fillHourlyLists()
        {
            // fill
            int i = 0; // this is output
            int j = 1; // this is hour
            bool flagPrecip = false;
            foreach (ResponseCityHourlyData data in ViewModel.Http().Response.Hourly.Data) {
                // i only serves to skip entries before the start index; j does not advance for
                // skipped entries.
                if (i < ViewModel.Http().Response.Hourly._indexStartFrom) {
                    i++;
                    continue;
                }
                // Equal counts mean no run is open, so the 24-hour limit applies.
                if (this._hindices_precipEnds.Count == this._hindices_precipStarts.Count && j > 24) {
                    break;
                }
                if (j > ViewModel.Http().Response.Hourly.Day[ViewModel.Http().Response.Daily._indexStartFrom].Count && j > 8 && flagPrecip == false) {
                    break;
                }
                if (data.isPrecipStart()) {

                    // The trackers see every wet hour, not just run starts: probabilities 40, 70,
                    // 60 in one run record 70 and that hour's time.
                    if (data.PrecipProbabilityInt > this._precipHighest) {
                        this._precipHighest = data.PrecipProbabilityInt;
                        this._precipProbabilityHighestValue = data.PrecipProbability;
                        this._precipProbabilityHighestTime = data.Time;
                    }

                    if (data.PrecipProbabilityInt < this._precipLowest) {
                        this._precipLowest = data.PrecipProbabilityInt;
                    }

                    if (Helper_Weather.getPrecipIntensityLevel(data.PrecipIntensityRaw, data.PrecipProbabilityInt) > this._precipHighestIntensity) {
                        this._precipHighestIntensity = Helper_Weather.getPrecipIntensityLevel(data.PrecipIntensityRaw, data.PrecipProbabilityInt);
                        this._precipIntensityHighestValue = data.PrecipIntensityNumeric;
                        this._precipIntensityHighestTime = data.Time;
                    }
                    // Only the first wet hour of a run is recorded, which the flag ensures.
                    if (!flagPrecip) {
                        flagPrecip = true;
                        this._hindices_precipStarts.Add(data); // datetime
                        this._hours_precipStarts.Add(j); // 1-24
                    }
                }
                else {
                    // The first dry hour after a run is its end, so ends[k] pairs with starts[k].
                    if (flagPrecip) {
                        flagPrecip = false;
                        this._hindices_precipEnds.Add(data); // datetime
                        this._hours_precipEnds.Add(j); // 1-24
                    }
                }
                j++;
                i++;
            }
        }

        /// <summary>
        /// Uses the same run detection as the hourly scan, with isPrecip, over every minute sample
        /// and with no skipping or early stop. Positions are stored 1-based, so a run beginning at
        /// the first sample is minute 1, which setSummaries treats as already under way.
        /// </summary>
        protected void fillMinutelyLists()
        {
            // fill
            int i = 0; // this is minute
            bool flagPrecip = false;
            foreach (ResponseCityMinutelyData data in ViewModel.Http().Response.Minutely.Data) {
                if (data.isPrecip()) {

                    if (data.PrecipProbabilityInt > this._precipHighest) {
                        this._precipHighest = data.PrecipProbabilityInt;
                        this._precipProbabilityHighestValue = data.PrecipProbability;
                        this._precipProbabilityHighestTime = data.Time;
                    }

                    if (data.PrecipProbabilityInt < this._precipLowest) {
                        this._precipLowest = data.PrecipProbabilityInt;
                    }

                    if (Helper_Weather.getPrecipIntensityLevel(data.PrecipIntensityRaw, data.PrecipProbabilityInt) > this._precipHighestIntensity) {
                        this._precipHighestIntensity = Helper_Weather.getPrecipIntensityLevel(data.PrecipIntensityRaw, data.PrecipProbabilityInt);
                        this._precipIntensityHighestValue = data.PrecipIntensityNumeric;
                        this._precipIntensityHighestTime = data.Time;
                    }
                    if (!flagPrecip) {
                        flagPrecip = true;
                        this._mindices_precipStarts.Add(data); // datetime
                        this._minutes_precipStarts.Add(i + 1); // 1-60
                    }
                }
                else {
                    if (flagPrecip) {
                        flagPrecip = false;
                        this._mindices_precipEnds.Add(data); // datetime
                        this._minutes_precipEnds.Add(i + 1); // 1-60
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Narrows the base check. It returns false once the forecast end has passed, or when the
        /// previous notification (entries 1 and 2 of _last) falls on or after the first hourly end
        /// or within the last 30 minutes. Entry 1 is parsed with the current culture and entry 2
        /// with the invariant culture; a failure parsing entry 2 is ignored and sending goes ahead.
        /// </summary>
        public bool isNotificationPending()
        {
            if (base.isNotificationPending()) {
                DateTime date = Helper_Time.DateTimeNow();
                // Every minute run is closed and the last end time has been reached.
                if (this._mindices_precipEnds.Count > 0 && this._mindices_precipEnds.Count == this._mindices_precipStarts.Count && date >= this._mindices_precipEnds[this._mindices_precipEnds.Count - 1].TimeActual) { // precipitation has stopped
                    return false; // don't bother to send a notification
                }
                // Compares the calendar date, then the hour only: an end at 16:00 today with the
                // time now 16:05 counts as stopped.
                if (this._hindices_precipEnds.Count > 0 && this._hindices_precipEnds[0].TimeActual.Date <= date.Date && date.Hour >= this._hindices_precipEnds[0].TimeActual.Hour) { // precipitation has stopped
                    return false; // don't bother to send a notification
                }
                if (this._last == null) { // send
                    return true;
                }
                else if (this._last != null) {
                    if (this._hindices_precipEnds.Count > 0 && Convert.ToDateTime(this._last[1]) >= this._hindices_precipEnds[0].TimeActual) { // the last notification was right before precip stopped... again
                        return false;
                    }
                    // precip ends... check to see if last time is within the next 30 minutes, if so, don't send again.
                    try {
                        DateTime now = Convertor_Time.nowInvariantCulture();
                        // A gap of 0 to 30 minutes suppresses the notification; a negative gap
                        // (entry 2 later than now) does not. For example, a notification sent 12
                        // minutes ago gives 12 and returns false.
                        double difference = now.Subtract(Convert.ToDateTime(this._last[2], System.Globalization.CultureInfo.InvariantCulture)).TotalMinutes; // this is how long ago the last notification was sent
                        if (difference >= 0 && difference <= 30) { // we're in the last 30 minutes of a precipitation event
                            return false;
                        }
                    }
                    catch (Exception) {
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds _title from the first start, and _body from the end, the optional restart and the
        /// peak, joined by a separator line holding a dash. The title depends on whether minute
        /// data shows precipitation already at minute 1, and, when a previous notification exists,
        /// on how its time (entry 1 of _last) compares with the first hourly run.
        /// </summary>
        private void setSummaries()
        {
            // start
            if (this._mindices_precipStarts.Count > 0) {
                if (this._minutes_precipStarts[0] == 1) { // it starts in the first minute
                    if (this._last != null) { // check if the last notification was after the precipitation started... if it was, send a different notification
                        DateTime last = Convert.ToDateTime(this._last[1]);
                        // TimeSpan.Days truncates toward zero, so an end at 23:00 on the evening
                        // before last's date gives -1 hour, Days 0, and still passes. With no
                        // hourly end, the plain started title is used.
                        if (this._hindices_precipEnds.Count > 0 && this._hindices_precipEnds[0].TimeActual.Subtract(last.Date).Days >= 0) { // the last notification is before the end date. (aka: don't just end in 30 minutes)
                            if (last < this._hindices_precipEnds[0].TimeActual) { // the last notification was before precip ends, so notify them that it's ending much later
                                this._title = Strings.str_Notification_Precipitation.precipContinuesLonger(this._mindices_precipStarts[0]);
                            }
                            else if (last > this._hindices_precipStarts[0].TimeActual) { // the last notification was after precip already started
                                this._title = Strings.str_Notification_Precipitation.precipContinues(this._mindices_precipStarts[0]);
                            }
                            else {
                                this._title = Strings.str_Notification_Precipitation.precipRestarted(this._mindices_precipStarts[0]);
                            }
                        }
                        else {
                            this._title = Strings.str_Notification_Precipitation.precipStarted(this._mindices_precipStarts[0]);
                        }
                    }
                    else {
                        this._title = Strings.str_Notification_Precipitation.precipStarted(this._mindices_precipStarts[0]);
                    }
                }
                else { // it starts soon
                    // Not yet wet: the minute position goes into the title, such as 15 when the
                    // first wet sample is the 15th.
                    this._title = Strings.str_Notification_Precipitation.precipStart(this._minutes_precipStarts[0], this._mindices_precipStarts[0]);
                }
            }
            else {
                // On the hourly-only path, any title set by these checks on _last wins; the hour
                // position decides only when none was set.
                if (this._last != null) {
                    DateTime last = Convert.ToDateTime(this._last[1]);
                    if (this._hindices_precipEnds[0].TimeActual.Subtract(last.Date).Days >= 0) {
                        // the last notification is before the end date. (aka: don't just end in 30 minutes)
                        if (last < this._hindices_precipEnds[0].TimeActual) { // the last notification was before precip ends, so notify them that it's ending much later
                            this._title = Strings.str_Notification_Precipitation.precipContinuesLonger(this._hindices_precipStarts[0]);
                        }
                        else if (last > this._hindices_precipStarts[0].TimeActual) { // the last notification was after precip already started
                            this._title = Strings.str_Notification_Precipitation.precipContinues(this._hindices_precipStarts[0]);
                        }
                        else {
                            this._title = Strings.str_Notification_Precipitation.precipRestarted(this._hindices_precipStarts[0]);
                        }
                    }
                }
                if (this._title == null) {
                    // Position 1 is the first scanned hour, 2 the one after it.
                    if (this._hours_precipStarts[0] == 1) {
                        this._title = Strings.str_Notification_Precipitation.precipStartingThisHour(this._hindices_precipStarts[0]);
                    }
                    else if (this._hours_precipStarts[0] == 2) {
                        this._title = Strings.str_Notification_Precipitation.precipStartingNextHour(this._hindices_precipStarts[0]);
                    }
                    else {
                        this._title = Strings.str_Notification_Precipitation.precipStart(this._hindices_precipStarts[0]);
                    }
                }
            }

            // end
            if (Helper_Math.IsCharDigit(this._precipEnds[0])) {
                // time of day (3pm)
                if (this._precipHighestIntensity - this._precipStartingIntensity > 0 && this._precipHighestIntensity == 4) {
                    // Heavy wording needs the peak level to be 4 and above the starting level:
                    // start 2 and peak 4 qualifies, start 4 and peak 4 does not.
                    this._body = Strings.str_Notification_Precipitation.precipBecomingHeavyBeforeEndingSpecificTime(this._precipEnds);
                }
                else {
                    this._body = Strings.str_Notification_Precipitation.precipEndingSpecificTime(this._precipEnds);
                }
            }
            else {
                // time of day (tonight)
                if (this._precipHighestIntensity - this._precipStartingIntensity > 0 && this._precipHighestIntensity == 4) {
                    this._body = Strings.str_Notification_Precipitation.precipBecomingHeavyBeforeEndingTimeOfDay(this._precipEnds);
                }
                else {
                    this._body = Strings.str_Notification_Precipitation.precipEndingTimeOfDay(this._precipEnds);
                }
            }

            // restart
            if (this._precipRestarts != null) {
                // The restart text follows a separator line and appears only when analyseLists set
                // one.
                this._body += Environment.NewLine + "—" + Environment.NewLine;
                if (Helper_Math.IsCharDigit(this._precipRestarts[0])) {
                    // time of day (3pm)
                    this._body += Strings.str_Notification_Precipitation.precipRestartingSpecificTime(this._precipRestarts);
                }
                else {
                    // time of day (tomorrow night)
                    this._body += Strings.str_Notification_Precipitation.precipRestartingTimeOfDay(this._precipRestarts);
                }
            }

            // peak
            string peak = Strings.str_Notification_Precipitation.peak(this._precipProbabilityHighestValue, this._precipProbabilityHighestTime, this._precipIntensityHighestValue, this._precipIntensityHighestTime);
            // The peak section is added only when the peak string is non-empty.
            if (peak.Length > 0) {
                this._body += Environment.NewLine + "—" + Environment.NewLine + peak;
            }
        }
    }
}
