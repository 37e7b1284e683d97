using ralvetor.Strings;
using Newtonsoft.Json;
using System;

namespace ralvetor.Models
{
    /// <summary>
    /// Root of the forecast reply. The data setters read Offset while parsing, so an offset that
    /// arrives after the data marks it for post() to recompute its local times.
    /// </summary>
    public class ResponseCity : ObservableObject
    {
        public static double Offset;
        public static double Offset2;
        public static bool _offsetInit = false;
        public static bool _cached = false;
        public static bool _isDataSetBeforeOffset = false;

        [JsonProperty("offset")]
        public double OffsetRaw
        {
            get { return Offset; }
            set
            {
                if (_currently != null || _minutely != null || _hourly != null || _daily != null || _alert != null)
                {
                    _isDataSetBeforeOffset = true;
                }
                Offset = value;
                Offset2 = value;
                _offsetInit = true;
            }
        }

        ResponseCityCurrently _currently;
        [JsonProperty("currently")]
        public ResponseCityCurrently Currently
        {
            get { return _currently; }
            set
            {
                _currently = value;
                RaisePropertyChanged(nameof(Currently));
            }
        }

        ResponseCityMinutely _minutely;
        [JsonProperty("minutely")]
        public ResponseCityMinutely Minutely
        {
            get { return _minutely; }
            set
            {
                _minutely = value;
                RaisePropertyChanged(nameof(Minutely));
            }
        }

        ResponseCityHourly _hourly;
        [JsonProperty("hourly")]
        public ResponseCityHourly Hourly
        {
            get { return _hourly; }
            set
            {
                _hourly = value;
                RaisePropertyChanged(nameof(Hourly));
            }
        }

        ResponseCityDaily _daily;
        [JsonProperty("daily")]
        public ResponseCityDaily Daily
        {
            get { return _daily; }
            set
            {
                _daily = value;
                RaisePropertyChanged(nameof(Daily));
            }
        }

        ResponseCityAlert[] _alert;
        [JsonProperty("alerts")]
        public ResponseCityAlert[] Alert
        {
            get { return _alert; }
            set
            {
                _alert = value;
                RaisePropertyChanged(nameof(Alert));
            }
        }

        /// <summary>
        /// Runs once parsing is done. Days come first because every hour reads its sunrise and
        /// sunset, and the hours read the current time; the minutes re-post the first hours.
        /// </summary>
        public void post(bool cached)
        {
            _cached = cached;

            if (_isDataSetBeforeOffset)
            {
                foreach (ResponseCityDailyData day in Daily.Data) { day.post_fixTime(); }
            }

            Daily.post(cached);
            Currently?.post();
            Hourly.post(cached);
            Minutely?.post();

            if (Alert != null)
            {
                foreach (ResponseCityAlert alert in Alert) { alert.post(); }
            }

            _isDataSetBeforeOffset = false;
        }

        /// <summary>
        /// Data read back from the cache was already posted before it was stored; only the start
        /// indices are found again for the present time.
        /// </summary>
        public void post_cached()
        {
            Daily.post_cached(true);
            Hourly.post_cached(true);
        }

        /// <summary>
        /// Cached data is usable only while it still holds today and the current hour.
        /// </summary>
        public bool isCacheValid()
        {
            return Daily != null && Hourly != null && Daily._startingIndexValid && Hourly._startingIndexValid;
        }

        /// <summary>
        /// Swaps each hour's and day's summary for the shorter noun form, where one exists.
        /// </summary>
        public void shortenSummaries()
        {
            foreach (ResponseCityHourlyData hour in Hourly.Data)
            {
                string summary = str_Weather.nget(hour.Icon, hour.PrecipIntensity);
                if (summary != "") { hour.Summary = summary; }
            }

            foreach (ResponseCityDailyData day in Daily.Data)
            {
                string summary = str_Weather.nget(day.Icon, day.PrecipIntensity);
                if (summary != "") { day.Summary = summary; }
            }
        }

        public static long UnixTimestampFromDateTime(DateTime date)
        {
            return (long)(date - DateTime.UnixEpoch).TotalSeconds;
        }
    }
}
