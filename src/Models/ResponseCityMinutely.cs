/*
 * Holds the minute-by-minute forecast and reduces it in post to one overall icon, a peak
 * intensity, and the minutes where precipitation starts and stops. Hourly points read that start
 * and stop to take over the minutely intensity. post also uses them to push the minutely icon into
 * the first two hourly points. post reads hourly data through ViewModel.Http(), so the hourly data
 * must already exist. The last constructed instance is what Instance returns.
 */
using System;
using Newtonsoft.Json;
using GalaSoft.MvvmLight;
using ralvetor.Classes;
using ralvetor.ViewModels;

namespace ralvetor.Models
{
    public class ResponseCityMinutely : ObservableObject
    {
        private static ResponseCityMinutely _instance;

        /// <summary>
        /// Filled by minutely points during their post with the first precipitation icon they
        /// derive, when it is still null.
        /// </summary>
        public string _precipType;
        /// <summary>
        /// Running maximum of the non-zero intensities seen in post; -1 means none found yet.
        /// </summary>
        private double _precipIntensityRaw = -1;
        /// <summary>
        /// _minPrecipStart is the first minute that reaches the start probability. _minPrecipStop
        /// is the minute before probability falls below the stop threshold while precipitating.
        /// Each stays null when not found.
        /// </summary>
        public ResponseCityMinutelyData _minPrecipStart, _minPrecipStop;


        #region Properties
        private ResponseCityMinutelyData[] _data;
        [JsonProperty("data")]
        public ResponseCityMinutelyData[] Data
        {
            get { return _data; }
            set
            {
                _data = value;
                RaisePropertyChanged("Data");
            }
        }

        string _icon;
        [JsonProperty("icon")]
        public string Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                RaisePropertyChanged("Icon");
                // Setting Icon also resets IconDuo to the same value; post later replaces it with
                // the combined icon.
                IconDuo = _icon;
            }
        }

        private string _iconDuo;
		public string IconDuo
        {
            get { return _iconDuo; }
            set
            {
                _iconDuo = value;
                RaisePropertyChanged("IconDuo");
            }
        }

        private string _precipIntensity;
        public string PrecipIntensity
        {
            get { return _precipIntensity; }
            set
            {
                _precipIntensity = value;
                RaisePropertyChanged("PrecipIntensity");
            }
        }

        public string PrecipIntensityNumeric
        {
            get { return _precipIntensityNumeric; }
            set
            {
                try
                {
                    // The shortened value is followed by a space and the unit chosen by
                    // Settings.volume(): inch for "inches", mm for "mms", and cm for any other
                    // setting. Any exception leaves the old value and raises no notification.
                    _precipIntensityNumericShortened = Convertor_String.removeOpeningZero(value);

                    if (Settings.volume().Equals("inches"))
                        _precipIntensityNumeric = _precipIntensityNumericShortened + " " + Strings.str_Unit.inch_short();
                    else if (Settings.volume().Equals("mms"))
                        _precipIntensityNumeric = _precipIntensityNumericShortened + " " + Strings.str_Unit.mm();
                    else
                        _precipIntensityNumeric = _precipIntensityNumericShortened + " " + Strings.str_Unit.cm();

                    RaisePropertyChanged("PrecipIntensityNumeric");
                }
                catch (Exception) { }
            }
        }

        string _summary;
        [JsonProperty("summary", Required = Required.Default)]
        public string Summary
        {
            get { return _summary; }
            set
            {
                _summary = value;
                RaisePropertyChanged("Summary");
            }
        }

        private string _precipIntensityNumeric, _precipIntensityNumericShortened;
        #endregion

        public ResponseCityMinutely()
        {
            _instance = this;
        }

        public bool isPrecip()
        {
            // Depends only on the overall Icon, not on the individual points.
            if (Helper_Weather.isRaining(Icon) || Helper_Weather.isSnowing(Icon))
                return true;

            return false;
        }

        public bool isLastMinutePrecip()
        {
            // Looks at the last point only, comparing its probability with the stop threshold.
            if (Data[Data.Length - 1].PrecipProbabilityInt >= Helper_Weather._MIN_PRECIP_PROBABILITY_STOP)
                return true;

            return false;
        }

        public bool isRaining()
        {
            return Helper_Weather.isRaining(Icon);
        }

        public bool isSnowing()
        {
            return Helper_Weather.isSnowing(Icon);
        }

        public void post()
        {
            // single value for day, consistent
            bool firstItemIconNull = false;
            // When the response had no overall icon, each point's icon is copied up until a point
            // with non-zero intensity has been found.
            if (Icon == null)
                firstItemIconNull = true;

            ResponseCityMinutelyData prevItem = null;
            foreach (ResponseCityMinutelyData info in _data)
            {
                info.post();

                if (firstItemIconNull && _precipIntensityRaw < 0)
                    Icon = info.Icon;

                // precipType and minprecipStart/Stop used in next hour roll 
                if (!info.isPrecipIntensityNull() && info.PrecipIntensityRaw != 0 && info.PrecipIntensityRaw > _precipIntensityRaw)
                {
                    // Strictly greater, so the earliest minute of the peak intensity supplies the
                    // intensity text and icon.
                    _precipIntensityRaw = info.PrecipIntensityRaw;
                    PrecipIntensityNumeric = _precipIntensityRaw.ToString();
                    PrecipIntensity = info.PrecipIntensity;
                    Icon = info.Icon;
                }

                if (!info.isPrecipProbabilityNull())
                {
                    // The first minute reaching the start probability stays as the start. A stop
                    // found earlier is cleared whenever probability rises again, so only a stop
                    // after the last rise survives.
                    if (info.PrecipProbabilityInt >= Helper_Weather._MIN_PRECIP_PROBABILITY_START)
                    {
                        if (_minPrecipStart == null)
                            _minPrecipStart = info;
                        if (_minPrecipStop != null)
                            _minPrecipStop = null;
                    }
                    else if (prevItem != null && prevItem.isPrecip() && info.PrecipProbabilityInt < Helper_Weather._MIN_PRECIP_PROBABILITY_STOP)
                        _minPrecipStop = prevItem;
                }

                prevItem = info;
            }

            // Set icon rain or drizzle
            if (Icon == "drizzle" && Helper_Weather.getPrecipIntensityLevel(_precipIntensityRaw, 0) >= 3)
                Icon = "rain";
            else if (Icon == "rain" && Helper_Weather.getPrecipIntensityLevel(_precipIntensityRaw, 0) < 3)
                Icon = "drizzle";

			// Combined with the secondary icon of the first hourly point, which must already be
			// posted.
			IconDuo = Convertor_Icon.toDuo(_icon, ViewModel.Http().Response.Hourly.Data[0]._iconSecondary);

            // build perceived wall with closest to minprecip elements (best solution so far)
            if (_minPrecipStart != null)
            {
                // Only the first two hourly points are touched, and only when not already
                // precipitating. One whose hour matches the start or stop hour, or with no stop
                // the hour of the last minute, takes the start minute's icon and is posted again.
                // Example: a start at 10:40, no stop and a last minute at 11:39 mark both 10:00
                // and 11:00.
                int startTimeHour = _minPrecipStart.TimeActual.Hour;
                int stopTimeHour = -1;
                int lastTimeHour = Data[ViewModel.Http().Response.Minutely.Data.Length - 1].TimeActual.Hour;

                if (_minPrecipStop != null)
                    stopTimeHour = _minPrecipStop.TimeActual.Hour;

                for (int i = 0; i < 2; i++)
                {
                    if (!ViewModel.Http().Response.Hourly.Data[i].isPrecip())
                        if (startTimeHour == ViewModel.Http().Response.Hourly.Data[i].TimeHour || stopTimeHour == ViewModel.Http().Response.Hourly.Data[i].TimeHour)
                        {
                            ViewModel.Http().Response.Hourly.Data[i].Icon = _minPrecipStart.Icon;
                            ViewModel.Http().Response.Hourly.Data[i].post();
                        }
                        else if (stopTimeHour < 0 && lastTimeHour == ViewModel.Http().Response.Hourly.Data[i].TimeHour)
                        {
                            ViewModel.Http().Response.Hourly.Data[i].Icon = _minPrecipStart.Icon;
                            ViewModel.Http().Response.Hourly.Data[i].post();
                        }
                }
            }
        }


        /// <summary>
        /// Returns the last constructed instance, or null before any exists.
        /// </summary>
        public static ResponseCityMinutely Instance()
        {
            return _instance;
        }
    }
}
