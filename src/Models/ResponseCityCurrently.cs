/*
 * Holds the current conditions and, in post(), refines the icon and summary after the base data is
 * posted. The steps run in separate try blocks: a failure in the precipitation and cloud-cover
 * pass does not stop the day/night correction, while a failure in the integrity check skips the
 * remaining text building. Sunrise and sunset hours are read from ResponseCityDaily's Data at
 * _indexStartFrom; if that is not ready, the exception is swallowed and the icon keeps its earlier
 * value.
 */
using ralvetor.Classes;
using ralvetor.Strings;
using ralvetor.ViewModels;
using System;
using System.Linq;

namespace ralvetor.Models
{
    public class ResponseCityCurrently : ResponseCityBaseTimeData
    {
        public ResponseCityCurrently() { _instance = this; }

        /////

        public void post()
        {
            try
            {
                // Exceptions here are swallowed, so the day/night fix below still runs with
                // whatever Icon had been reached.
                try
                {
                    base.post();

                    // The time is fixed for the offset before minute and hour are copied from it.
                    if (ResponseCity._isDataSetBeforeOffset) { post_fixTime(); }
                    _minute = _timeActual.Minute;
                    _hour = _timeActual.Hour;

                    #region "Post 1"
                    if (!isPrecip()) //Precip. summary may have changed due to forecast data
                    {
                        if (_precipProbabilityInt >= 0 && _precipIntensityRaw >= 0) //Only attempt this when precip probability & intensity are valid
                        {
                            // Each intensity level needs its own minimum probability: level 4 the
                            // low threshold, level 3 the medium one, levels 2 and below the high
                            // one; on a match the precipitation type replaces the icon if a type
                            // is present.
                            if (_precipProbabilityInt >= Helper_Weather._MIN_PRECIP_LOWPROBABILITY_START && Helper_Weather.getPrecipIntensityLevel(_precipIntensityRaw, _precipProbabilityInt) == 4 || _precipProbabilityInt >= Helper_Weather._MIN_PRECIP_MEDIUMPROBABILITY_START && Helper_Weather.getPrecipIntensityLevel(_precipIntensityRaw, _precipProbabilityInt) == 3 || _precipProbabilityInt >= Helper_Weather._MIN_PRECIP_HIGHPROBABILITY_START && Helper_Weather.getPrecipIntensityLevel(_precipIntensityRaw, _precipProbabilityInt) <= 2)
                            { if (_precipType != null) { Icon = _precipType; } }
                        }
                    }

                    if (isPrecip()) //isPrecip(): Check precip summary again, checking all summary texts before is not enough
                    {
                        Icon = Convertor_Icon.factorPrecipIntensity(Icon, PrecipIntensity); //Convert icon to alternate precipitation intensity-based version (icon might change, e.g. light-rain to heavy-rain)
                        Summary = str_Weather.get(Icon, PrecipIntensity);
                    }

                    // Clear and partly-cloudy icons are graded by cloud cover: 30 or more gives
                    // partly-cloudy, 10 to 29 mostly-clear, below 10 keeps the icon, with the day
                    // or night suffix kept.
                    if (Icon == "clear-day" || Icon == "clear-night" || Icon == "partly-cloudy-day" || Icon == "partly-cloudy-night")
                    {
                        if (_cloudCoverInt >= 30) { if (Icon.Contains("day")) { Icon = "partly-cloudy-day"; } else { Icon = "partly-cloudy-night"; } }
                        else if (_cloudCoverInt >= 10) { if (Icon.Contains("day")) { Icon = "mostly-clear-day"; } else { Icon = "mostly-clear-night"; } }
                    }
                    else if (Icon == "cloudy" || Icon == "overcast")
                    {
                        // For example, 95 gives overcast, 60 gives cloudy and 40 leaves the icon
                        // as it was.
                        if (_cloudCoverInt >= 90) { Icon = "overcast"; }
                        else if (_cloudCoverInt >= 50) { Icon = "cloudy"; }
                    }

                    if (Icon == "wind")
                    {
                        // A bare wind icon gets "-day" when the hour is at or after today's
                        // sunrise hour and before its sunset hour, "-night" otherwise.
                        if (_timeActual.Hour >= ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunriseHour && _timeActual.Hour < ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunsetHour)
                        { Icon += "-day"; }
                        else { Icon += "-night"; }
                    }
                    #endregion
                }
                catch (Exception) { }

                try
                {
                    #region "Post 2"            
                    //Day-Night Fix
                    if (Icon.Contains("day"))
                    {
                        // Uses _timeHour, not _timeActual.Hour. With sunrise 6 and sunset 20, a
                        // day icon turns to night at hour 5 or 21 but stays day at 6 and 20; a
                        // night icon turns to day only for hours 7 to 19.
                        if (_timeHour < ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunriseHour || _timeHour > ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunsetHour)
                        { Icon = Icon.Replace("day", "night"); }
                    }
                    else if (Icon.Contains("night"))
                    {
                        if (_timeHour > ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunriseHour && _timeHour < ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunsetHour)
                        { Icon = Icon.Replace("night", "day"); }
                    }
                    #endregion
                }
                catch (Exception) { }

                #region "Post 4"
                // Index 0 is the icon, 1 the summary, 2 the secondary icon; this block sits
                // outside the inner try blocks, so a failure here skips the rest of post().
                string[] icons = Helper_Weather.IntegrityCheck(Icon, _summary, _precipIntensity, _cloudCoverInt, _dewPointRaw, _humidityInt, _windSpeedRaw);
                if (icons[0] != Icon) { Icon = icons[0]; }            
                _iconSecondary = icons[2];
                Summary = icons[1];

                IconDuo = Convertor_Icon.toDuo(_icon, _iconSecondary); //Used for main fragment & alert
                WindSpeedBearing = WindSpeed + " " + WindBearing;
                WindGustBearing = WindGust + " " + WindBearing;

                // The temperature pair is added only when an apparent temperature exists and its
                // integer value differs from the temperature; otherwise the summary just gets a
                // closing period.
                if (!isApparentTemperatureNull() && _temperatureInt != _apparentTemperatureInt) { Summary_RefTemp = str_ResponseCityHourlyData.summaryFull(Summary, Temperature, ApparentTemperature); }
                else { Summary_RefTemp = Summary + "."; }
                // Removes a dangling connector left before the final period, in both texts.
                if (Summary.Contains(str_Language.and() + " .")) { Summary = Summary.Replace(str_Language.and() + " .", "."); }
                if (Summary_RefTemp.Contains(str_Language.and() + " .")) { Summary_RefTemp = Summary_RefTemp.Replace(str_Language.and() + " .", "."); }
                #endregion
            }
            catch (Exception) { }
        }
        /// <summary>
        /// For "ae" the stored value is treated as seconds from the Unix epoch and turned into
        /// ticks before being assigned back through TimeRaw; other sources reassign it unchanged.
        /// </summary>
        private void post_fixTime() { TimeRaw = ViewModel_HttpRequestor.Instance().Source() == "ae" ? DateTime.UnixEpoch.AddSeconds(_timeRaw).Ticks : _timeRaw; }

        /////

        private static ResponseCityCurrently _instance; //Singleton
        public static ResponseCityCurrently Instance() => _instance;

        /////

        public static int _minute; //For time chime
        public static int _hour;

        /////

        int _nearestStormBearingRaw;
        [Newtonsoft.Json.JsonProperty(PropertyName = "nearestStormBearing")]
        public int NearestStormBearingRaw
        {
            get { return _nearestStormBearingRaw; }
            set
            {
                _nearestStormBearingRaw = value;
                NearestStormBearing = str_ResponseCity.bearing(_nearestStormBearingRaw);
            }
        }
        string _nearestStormBearing;
        public string NearestStormBearing
        {
            get { return _nearestStormBearing; }
            set
            {
                _nearestStormBearing = value;
                RaisePropertyChanged(nameof(NearestStormBearing));
            }
        }

        double _nearestStormDistanceRaw = -1; //Defaulted to -1 to fix main_currently_nearestStorm parameter visibility
        [Newtonsoft.Json.JsonProperty(PropertyName = "nearestStormDistance")]
        public double NearestStormDistanceRaw 
        {
            get { return _nearestStormDistanceRaw; }
            set
            {
                // The converted value is stored, and the miles label is used only when the setting
                // is exactly "miles", kilometres otherwise.
                _nearestStormDistanceRaw = Convertor_Format.distance(value);

                if (Settings.distance().Equals("miles")) { NearestStormDistance = _nearestStormDistanceRaw.ToString() + " " + str_Unit.miles(); }
                else { NearestStormDistance = _nearestStormDistanceRaw.ToString() + " " + str_Unit.km(); }
            }
        }
        string _nearestStormDistance;
        public string NearestStormDistance 
        {
            get { return _nearestStormDistance; }
            set
            {
                _nearestStormDistance = value;
                RaisePropertyChanged(nameof(NearestStormDistance));
            }
        }
        /// <summary>
        /// Any negative distance, including the initial -1, means no storm data.
        /// </summary>
        public bool isNearestStormNull() { return _nearestStormDistanceRaw < 0 ? true : false; }
    }
}
