/*
 * Holds the time and temperature part of a forecast entry, turning each raw value the JSON
 * deserializer sets into display text as it arrives. The raw setters read the temperature unit,
 * clock format, volume unit, data source and city offset at the moment they run. Those must be in
 * place before deserialization, and later changes do not reformat existing entries. Temperatures
 * use -9999 as an unset marker, which the setters ignore and the is...Null checks detect. post
 * finishes the object by running the raw precipitation value through its formatting setter.
 */
using ralvetor.ViewModels;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace ralvetor.Models
{
    public class ResponseCityBaseTimeData : ResponseCityBaseData
    {
        /* other params
         * timeOfDay
         * timeActual
         */

        protected string _apparentTemperature;
        /// <summary>
        /// -9999 marks a temperature as absent until a real value arrives.
        /// isApparentTemperatureNull and isTemperatureNull test the int fields against it.
        /// </summary>
        protected double _apparentTemperatureRaw = -9999;
        protected int _apparentTemperatureInt = -9999;
        protected string _precipIntensityNumeric;
        protected string _precipIntensityNumericShortened;
        protected string _summary_refTemp;
        protected double _temperatureRaw = -9999;
        /// <summary>
        /// Has no unset marker: it stays 0 when no temperature was set, so check isTemperatureNull
        /// before relying on it.
        /// </summary>
        protected int _temperatureCInt;
        protected int _temperatureInt = -9999;
        protected string _temperature;
        protected DateTime _timeActual;
        protected long _timeRaw;
        protected string _time;
        protected int _timeHour;
        protected string _timeOfDay;

        [JsonProperty("apparentTemperature")]
        public double ApparentTemperatureRaw
        {
            get { return _apparentTemperatureRaw; }
            set
            {
                // Passing the marker changes nothing, so it never clears an earlier value.
                if (value == -9999) { return; }
                _apparentTemperatureRaw = value;
                // Rounds to the nearest whole degree with ties to even (21.5 and 22.5 both give
                // 22), then applies the optional Fahrenheit conversion. The raw field keeps the
                // unconverted value.
                int convValue = Convert.ToInt16(value);
                if (Settings.temperature().Equals("fahrenheit"))
                {
                    convValue = Classes.Convertor_Format.toFahrenheit(convValue);
                }
                _apparentTemperatureInt = convValue;
                ApparentTemperature = String.Format("{0}° ", convValue);
            }
        }
        public string ApparentTemperature
        {
            get { return _apparentTemperature; }
            set { _apparentTemperature = value; RaisePropertyChanged("ApparentTemperature"); }
        }
        public int ApparentTemperatureInt
        {
            get { return _apparentTemperatureInt; }
        }
        /// <summary>
        /// Any temperatureDisplay setting other than "actual" shows the apparent temperature;
        /// DTemperatureInt makes the same choice as a number.
        /// </summary>
        public string DTemperature //for display purporses
        {
            get {
                if (!Settings.temperatureDisplay().Equals("actual"))
                {
                    return ApparentTemperature;
                }
                return Temperature;
            }
        }
        public int DTemperatureInt //for display purporses
        {
            get {
                if (!Settings.temperatureDisplay().Equals("actual"))
                {
                    return _apparentTemperatureInt;
                }
                return _temperatureInt;
            }
        }
        public string PrecipIntensityNumeric
        {
            get { return _precipIntensityNumeric; }
            set
            {
                try
                {
                    // Null values and values starting with "-1" leave the previous text in place.
                    // Everything after the first space in the shortened form is dropped.
                    if ((value == null || value.StartsWith("-1")) == true) { return; }
                    PrecipIntensityNumericShortened = Classes.Convertor_String.removeOpeningZero(value);
                    if ((PrecipIntensityNumericShortened.Contains(" ")) == true)
                    {
                        string[] splitValue = PrecipIntensityNumericShortened.Split(" ");
                        PrecipIntensityNumericShortened = splitValue[0];
                    }
                    // A volume setting other than "inches" or "mms" gets the centimetre unit. Any
                    // exception is swallowed, which can leave the shortened text updated while the
                    // full text keeps its old value.
                    if (Settings.volume().Equals("inches"))
                    {
                        _precipIntensityNumeric = PrecipIntensityNumericShortened + " " + Strings.str_Unit.inch_short();
                    }
                    else if (Settings.volume().Equals("mms"))
                    {
                        _precipIntensityNumeric = PrecipIntensityNumericShortened + " " + Strings.str_Unit.mm();
                    }
                    else
                    {
                        _precipIntensityNumeric = PrecipIntensityNumericShortened + " " + Strings.str_Unit.cm();
                    }
                    RaisePropertyChanged("PrecipIntensityNumeric");
                }
                catch (Exception iEx) { }
            }
        }
        public string PrecipIntensityNumericShortened
        {
            get { return _precipIntensityNumericShortened; }
            set { _precipIntensityNumericShortened = value; RaisePropertyChanged("PrecipIntensityNumericShortened"); }
        }
        public string Summary_RefTemp
        {
            get { return _summary_refTemp; }
            set { _summary_refTemp = value; RaisePropertyChanged("Summary_RefTemp"); }
        }
        [JsonProperty("temperature")]
        public double TemperatureRaw
        {
            get { return _temperatureRaw; }
            set
            {
                if (value == -9999) { return; }
                _temperatureRaw = value;
                // TemperatureCInt keeps the rounded value from before any Fahrenheit conversion.
                // With Fahrenheit, 21.6 rounds to 22, and 22 × 9/5 + 32 = 71.6 rounds to 72.
                _temperatureInt = Convert.ToInt16(value);
                _temperatureCInt = _temperatureInt;
                if (Settings.temperature().Equals("fahrenheit"))
                {
                    _temperatureInt = (int)Math.Round(_temperatureInt * 9d / 5d + 32d);
                }
                Temperature = String.Format("{0}° ", _temperatureInt);
            }
        }
        public string Temperature
        {
            get { return _temperature; }
            set { _temperature = value; RaisePropertyChanged("Temperature"); }
        }
        public int TemperatureCInt
        {
            get { return _temperatureCInt; }
        }
        public int TemperatureInt
        {
            get { return _temperatureInt; }
        }

        [JsonProperty("time")]
        public long TimeRaw
        {
            get { return _timeRaw; }
            set
            {
                // For source "ae", the value is treated as a tick count. Adding value minus the
                // epoch's ticks to the epoch gives a DateTime whose Ticks equal value, which is
                // then passed through UnixTimestampFromDateTime. Other sources store the value as
                // given.
                if (ViewModel_HttpRequestor.Instance().Source() == "ae")
                {
                    _timeRaw = ResponseCity.UnixTimestampFromDateTime(DateTime.UnixEpoch.AddTicks(value - DateTime.UnixEpoch.Ticks));
                }
                else
                {
                    _timeRaw = value;
                }
                // Offset is multiplied by 3600, so it is taken in hours: a raw value of 3600 with
                // Offset 2 adds 10800 seconds to the root time.
                _timeActual = Classes.Helper_Time.RootUnixTime().AddSeconds(_timeRaw + (ResponseCity.Offset * 3600d));
                if (Settings.time() == "12")
                {
                    // Current and minutely entries show hour and minute; other entries pass -99 in
                    // place of the minute.
                    if (this is ResponseCityCurrently || this is ResponseCityMinutelyData)
                    {
                        Time = Strings.str_Time.timeAmPm(_timeActual.Hour, _timeActual.Minute);
                    }
                    else
                    {
                        Time = Strings.str_Time.timeAmPm(_timeActual.Hour, -99);
                    }
                }
                else
                {
                    // In 24-hour mode, other entries are moved back to the whole hour, which also
                    // changes TimeActual: a minute of 45 subtracts 2700 seconds. In 12-hour mode
                    // TimeActual keeps its minutes.
                    if ((this is ResponseCityCurrently || this is ResponseCityMinutelyData) == false)
                    {
                        if (_timeActual.Minute > 0) //lose the minutes
                        {
                            _timeActual = _timeActual.AddSeconds(-(_timeActual.Minute * 60));
                        }
                    }
                    Time = Strings.str_Time.time(_timeActual);
                }
                // Hour and time of day are taken after any trimming, so they agree with
                // TimeActual.
                TimeHour = _timeActual.Hour;
                TimeOfDay = ralvetor.Classes.Convertor_Time.getTimeOfDay(_timeHour);
            }
        }
        public string Time
        {
            get { return _time; }
            set { _time = value; RaisePropertyChanged("Time"); }
        }
        public DateTime TimeActual
        {
            get { return _timeActual; }
        }
        public int TimeHour
        {
            get { return _timeHour; }
            set { _timeHour = value; RaisePropertyChanged("TimeHour"); }
        }
        public string TimeOfDay
        {
            get { return _timeOfDay; }
            set { _timeOfDay = value; RaisePropertyChanged("TimeOfDay"); }
        }

        /* Methods ----------
        --------------------- */
        protected void post() //deserializing json data has concluded
        {
            // Formats the raw precipitation through the PrecipIntensityNumeric setter so the
            // unit-suffixed text exists once deserialization ends.
            base.post();
            PrecipIntensityNumeric = PrecipIntensityRaw.ToString();
        }
        public bool isApparentTemperatureNull()
        {
            if((_apparentTemperatureInt <= -9999) == true)
            {
                return true;
            }
            return false;
        }
        public bool isTemperatureNull()
        {
            if ((_temperatureInt <= -9999) == true)
            {
                return true;
            }
            return false;
        }
        public bool isTimeNull()
        {
            // An unset DateTime has year 1, so an entry whose time never arrived counts as null,
            // as does any time in 1970 or earlier.
            if ((_timeActual.Year <= 1970) == true)
            {
                return true;
            }
            return false;
        }
    }
}
