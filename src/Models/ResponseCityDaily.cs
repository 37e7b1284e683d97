/*
 * Holds the daily forecast, capped at seven days, and after loading derives the groups the UI
 * binds to: today, tomorrow, the days after today, the first two weekend days and a run of up to
 * five weekdays. post() first runs each day's own post(), while post_cached() only refills the
 * precipitation text; both then find the starting day and rebuild the groups the same way.
 * _indexStartFrom is public and is read elsewhere to find today's sunrise and sunset.
 */
using ralvetor.Classes;
using ralvetor.Strings;
using System;
using System.Linq;

namespace ralvetor.Models
{
    public class ResponseCityDaily : ObservableObject
    {
        public ResponseCityDaily() { _instance = this; }

        /////

        public void post(bool cached = false)
        {
            int index = 0;
            foreach (ResponseCityDailyData Data_EachDay in _data)
            {
                try
                {
                    // The grouping loop below reassigns _index by array position, so these values
                    // are overwritten there.
                    Data_EachDay._index = index;
                    Data_EachDay.post();
                    index++;
                }
                catch (Exception) { }
            }

            if (cached) //Checking for starting day when the data is just loaded from the cache
            {
                int i = 0;
                foreach (ResponseCityDailyData Day in _data)
                {
                    // If no day matches today's date, _indexStartFrom and _startingIndexValid keep
                    // their earlier values.
                    if (Day.DateActual.Date == Helper_Time.DateTimeNow().Date) { _indexStartFrom = i; _startingIndexValid = true; break; }
                    i++;
                }
            }
            else { _startingIndexValid = true; }

            // Needs at least _indexStartFrom + 2 days; Upcoming is every day after the start, so 7
            // days with start 2 give 4 days, positions 3 to 6.
            Today = _data[_indexStartFrom]; Tomorrow = _data[_indexStartFrom + 1];
            Upcoming = new ResponseCityDailyData[_data.Length - 1 - _indexStartFrom];
            Array.Copy(_data, _indexStartFrom + 1, Upcoming, 0, _data.Length - 1 - _indexStartFrom);

            Weekend = new ResponseCityDailyData[2]; Weekdays = new ResponseCityDailyData[5];
            int weekendIndex = 0, weekdaysIndex = 0, indexIndex = 0;
            foreach (ResponseCityDailyData day in _data)
            {
                day._index = indexIndex;
                // Weekend takes the first two weekend days anywhere in _data, even before the
                // start day, and records their positions.
                if (Helper_Time.isOnWeekend((int)day.DateDayOfWeek))
                {
                    if (weekendIndex < 2) { _indices_weekend[weekendIndex] = indexIndex; Weekend[weekendIndex++] = day; }
                }
                else if (Weekend[0] == null || Helper_Time.isOnWeekend((int)_data[0].DateDayOfWeek) || Helper_Time.isOnWeekend((int)_data[1].DateDayOfWeek))
                {
                    // Days 0 and 1 are never taken. A weekday is collected while no weekend day
                    // has been seen, or whenever day 0 or day 1 is a weekend day. Starting
                    // Saturday, Monday to Friday at positions 2 to 6 are taken, giving start/end 2
                    // and 6; starting Wednesday, only Friday at position 2 is taken, since Monday
                    // and Tuesday come after the weekend.
                    if (day != _data[0] && day != _data[1] && weekdaysIndex < 5)
                    {
                        Weekdays[weekdaysIndex++] = day;
                        // The end index follows the most recently collected weekday.
                        if (weekdaysIndex == 1) { _indices_weekdays_startend[0] = indexIndex; }
                        _indices_weekdays_startend[1] = indexIndex;
                    }
                }
                indexIndex++;
            }
            // Trims the array to the days actually collected, so the Wednesday case ends with
            // length 1.
            if (weekdaysIndex < 5) { Array.Resize(ref _weekdays, weekdaysIndex); }
        }

        /// <summary>
        /// Rebuilds the groups for cached data without calling each day's post(); the starting day
        /// is always searched for, and any exception is swallowed, leaving earlier values in place.
        /// </summary>
        public void post_cached(bool cached = false)
        {
            try
            {
                // Refills PrecipIntensityPerHour with the plain number text of PrecipIntensityRaw.
                foreach (ResponseCityDailyData day in _data) { day.PrecipIntensityPerHour = day.PrecipIntensityRaw.ToString(); }

                int index = 0;
                foreach (ResponseCityDailyData Day in _data)
                {
                    if (Day.DateActual.Date == Helper_Time.DateTimeNow().Date) { _indexStartFrom = index; _startingIndexValid = true; break; }
                    index++;
                }

                Today = _data[_indexStartFrom]; Tomorrow = _data[_indexStartFrom + 1];
                Upcoming = new ResponseCityDailyData[_data.Length - 1 - _indexStartFrom];
                Array.Copy(_data, _indexStartFrom + 1, Upcoming, 0, _data.Length - 1 - _indexStartFrom);

                Weekend = new ResponseCityDailyData[2]; Weekdays = new ResponseCityDailyData[5];
                int weekendIndex = 0, weekdaysIndex = 0, indexIndex = 0;
                foreach (ResponseCityDailyData day in _data)
                {
                    day._index = indexIndex;
                    if (Helper_Time.isOnWeekend((int)day.DateDayOfWeek))
                    {
                        if (weekendIndex < 2) { _indices_weekend[weekendIndex] = indexIndex; Weekend[weekendIndex++] = day; }
                    }
                    else if (Weekend[0] == null || Helper_Time.isOnWeekend((int)_data[0].DateDayOfWeek) || Helper_Time.isOnWeekend((int)_data[1].DateDayOfWeek))
                    {
                        if (day != _data[0] && day != _data[1] && weekdaysIndex < 5)
                        {
                            Weekdays[weekdaysIndex++] = day;
                            if (weekdaysIndex == 1) { _indices_weekdays_startend[0] = indexIndex; }
                            _indices_weekdays_startend[1] = indexIndex;
                        }
                    }
                    indexIndex++;
                }
                if (weekdaysIndex < 5) { Array.Resize(ref _weekdays, weekdaysIndex); }
            }
            catch (Exception) { }
        }

        /////

        private static ResponseCityDaily _instance; //Singleton
        public static ResponseCityDaily Instance() => _instance;

        /// <summary>
        /// Position in Data of the day treated as today; 0 until a date match moves it.
        /// </summary>
        public int _indexStartFrom = 0;
        /// <summary>
        /// Set once a starting day is found or data is posted without the cache flag; nothing here
        /// clears it.
        /// </summary>
        public bool _startingIndexValid = false;
        public int[] _indices_weekend = new int[2];
        /// <summary>
        /// First and last positions of the collected weekday run.
        /// </summary>
        public int[] _indices_weekdays_startend = new int[2];

        public static bool _cached = false;

        /////

        ResponseCityDailyData _today;
        public ResponseCityDailyData Today
        {
            get { return _today; }
            set
            {
                _today = value;
                RaisePropertyChanged(nameof(Today));
            }
        }

        ResponseCityDailyData _tomorrow;
        public ResponseCityDailyData Tomorrow
        {
            get { return _tomorrow; }
            set
            {
                _tomorrow = value;
                RaisePropertyChanged(nameof(Tomorrow));
            }
        }

        ResponseCityDailyData[] _upcoming;
        public ResponseCityDailyData[] Upcoming
        {
            get { return _upcoming; }
            set
            {
                _upcoming = value;
                RaisePropertyChanged(nameof(Upcoming));
            }
        }

        ResponseCityDailyData[] _weekend;
        public ResponseCityDailyData[] Weekend
        {
            get { return _weekend; }
            set
            {
                _weekend = value;
                RaisePropertyChanged(nameof(Weekend));
            }
        }

        ResponseCityDailyData[] _weekdays;
        public ResponseCityDailyData[] Weekdays
        {
            get { return _weekdays; }
            set
            {
                _weekdays = value;
                RaisePropertyChanged(nameof(Weekdays));
            }
        }

        ResponseCityDailyData[] _data;
        [Newtonsoft.Json.JsonProperty(PropertyName = "data")]
        public ResponseCityDailyData[] Data
        {
            get { return _data; }
            set
            {
                // An empty array is ignored and the previous days stay. Longer input is cut to the
                // first seven, so 8 days keep positions 0 to 6; seven or fewer are used as given.
                if (value.Length != 0)
                {
                    _data = new ResponseCityDailyData[7];

                    if (value.Length > 7) { Array.Copy(value, 0, _data, 0, 7); }
                    else { _data = value; }

                    RaisePropertyChanged(nameof(Data));
                }
            }
        }

        string _summary;
        [Newtonsoft.Json.JsonProperty(PropertyName = "summary")]
        public string Summary
        {
            get { return _summary; }
            set
            {
                _summary = value;
                RaisePropertyChanged(nameof(Summary));
            }
        }
    }
}
