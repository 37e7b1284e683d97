/*
 * Holds one weather alert read from JSON and keeps display text in step with the raw values: each
 * raw time setter derives a local DateTime and a formatted string that raises change notification.
 * Times are shifted by ResponseCity.Offset hours. When the request source is "ae", incoming times
 * are read as ticks and converted through ResponseCity.UnixTimestampFromDateTime before storage.
 * post() reruns both time setters so the derived times use the current offset.
 */
using ralvetor.Classes;
using ralvetor.Strings;
using ralvetor.ViewModels;
using System;

namespace ralvetor.Models
{
    public class ResponseCityAlert : ObservableObject
    {
        /// <summary>
        /// Each construction replaces the shared instance, so Instance() returns the alert created
        /// last, or null before any.
        /// </summary>
        public ResponseCityAlert() { _instance = this; }

        /////

        public void post() 
        { 
            // Reruns the time setters only when ResponseCity._isDataSetBeforeOffset is set, so the
            // derived times are recomputed with the current Offset.
            if (ResponseCity._isDataSetBeforeOffset) { post_fixTime(); }
        }
        private void post_fixTime()
        {
            // The stored value is treated as seconds from the Unix epoch and turned back into
            // ticks, the form the "ae" branch of the setter accepts; other sources reassign it
            // unchanged.
            StartedRaw = ViewModel_HttpRequestor.Instance().Source() == "ae" ? DateTime.UnixEpoch.AddSeconds(_startedRaw).Ticks : _startedRaw;
            // Zero passes the setter's guard even when Ends is already set, and since zero is
            // never stored, the kept _expiresRaw is reformatted.
            ExpiresRaw = 0; //0: Forced update
        }

        /////

        private static ResponseCityAlert _instance;
        public static ResponseCityAlert Instance() => _instance;

        public static bool _cached = false;

        /////

        string _description;
        [Newtonsoft.Json.JsonProperty(PropertyName = "description")]
        public string Description
        {
            get { return _description;  }
            set
            {
                _description = Convertor_String.upperCaseFirstLetter(value);
                RaisePropertyChanged(nameof(Description));
            }
        }
        /// <summary>
        /// Only an empty string counts as missing; a null Description returns false.
        /// </summary>
        public bool isDescriptionNull() { return Description == "" ? true : false; }

        /////

        long _expiresRaw;
        [Newtonsoft.Json.JsonProperty(PropertyName = "expires")]
        public long ExpiresRaw
        {
            get { return _expiresRaw; }
            set
            {
                // Once Ends holds text, later non-zero values are ignored, so only the first value
                // or a forced zero updates the expiry.
                if (_ends == null || value == 0) //_ends == null: AE, value = 0: Force update
                {
                    // For "ae" the incoming value is read as ticks and converted back before
                    // storage; zero skips both branches and keeps the current _expiresRaw.
                    if (ViewModel_HttpRequestor.Instance().Source() == "ae" && value != 0) { _expiresRaw = ResponseCity.UnixTimestampFromDateTime(DateTime.UnixEpoch.AddTicks(value - DateTime.UnixEpoch.Ticks)); }
                    else if (value != 0) { _expiresRaw = value; }

                    // Offset is in hours: _expiresRaw 1000 with Offset 2 adds 1000 + 7200 = 8200
                    // seconds to RootUnixTime().
                    _expiresTimeActual = Helper_Time.RootUnixTime().AddSeconds(_expiresRaw + ResponseCity.Offset * 3600);
                    _expiresTimeActualHour = _expiresTimeActual.Hour;

                    // The "24" setting picks the 24-hour formatter; any other value uses the AM/PM
                    // form, both joined with the weekday text.
                    if (Settings.time().Equals("24")) { Ends = str_ResponseCityAlert.expires(str_Time.time(_expiresTimeActual), str_Time.dayOfWeek(_expiresTimeActual.DayOfWeek.ToString())); }
                    else { Ends = str_ResponseCityAlert.expires(str_Time.timeAmPm(_expiresTimeActual.Hour, _expiresTimeActual.Minute), str_Time.dayOfWeek(_expiresTimeActual.DayOfWeek.ToString())); }
                }
            }
        }
        DateTime _expiresTimeActual;
        public DateTime ExpiresTimeActual { get { return _expiresTimeActual; } }

        string _ends;
        public string Ends
        {
            get { return _ends; }
            set
            {
                _ends = value;
                RaisePropertyChanged(nameof(Ends));
            }
        }
        /// <summary>
        /// An unset field (DateTime default, year 1) and any time in or before 1970 both count as
        /// no expiry.
        /// </summary>
        public bool isExpiryTimeNull() { return _expiresTimeActual.Year <= 1970 ? true : false; }

        int _expiresTimeActualHour;

        /////

        long _startedRaw;
        [Newtonsoft.Json.JsonProperty(PropertyName = "time")]
        public long StartedRaw
        {
            get { return _startedRaw; }
            set
            {
                // Unlike ExpiresRaw, every assignment is processed, so a later value always
                // replaces the start time.
                if (ViewModel_HttpRequestor.Instance().Source() == "ae")
                { _startedRaw = ResponseCity.UnixTimestampFromDateTime(DateTime.UnixEpoch.AddTicks(value - DateTime.UnixEpoch.Ticks)); }
                else { _startedRaw = value; }

                _startedTimeActual = Helper_Time.RootUnixTime().AddSeconds(_startedRaw + ResponseCity.Offset * 3600);
                _startedTimeActualHour = _startedTimeActual.Hour;

                if (Settings.time().Equals("24")) { Starts = str_Time.time(_startedTimeActual); }
                else { Starts = str_Time.timeAmPm(_startedTimeActual.Hour, _startedTimeActual.Minute); }
            }
        }
        DateTime _startedTimeActual;
        public DateTime StartedTimeActual { get { return _startedTimeActual; } }

        string _starts;
        public string Starts
        {
            get { return _starts; }
            set
            {
                _starts = value;
                RaisePropertyChanged(nameof(Starts));
            }
        }
        public bool isStartTimeNull() { return _startedTimeActual.Year <= 1970 ? true : false; }

        int _startedTimeActualHour;

        /////

        string _title;
        [Newtonsoft.Json.JsonProperty(PropertyName = "title")]
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                RaisePropertyChanged(nameof(Title));
            }
        }
        public bool isTitleNull() { return Title == "" ? true : false; }

        /////

        string _uri;
        [Newtonsoft.Json.JsonProperty(PropertyName = "uri")]
        public string Uri
        {
            get { return _uri; }
            set
            {
                _uri = value;
                RaisePropertyChanged(nameof(Uri));

                // Each Uri assignment also refreshes Uri2, which stores the text from
                // str_ResponseCityAlert.moreInfo rather than the raw link.
                Uri2 = value;
            }
        }
        public bool isUriNull() { return Uri == null || Uri == "" ? true : false; }

        string _uri2;
        public string Uri2
        {
            get { return _uri2; }
            set
            {
                _uri2 = str_ResponseCityAlert.moreInfo(value);
                RaisePropertyChanged(nameof(Uri2));
            }
        }
    }
}
