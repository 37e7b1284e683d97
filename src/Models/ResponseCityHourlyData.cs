/*
 * Finalises one hourly data point after deserialization. post runs the base post, corrects the
 * time for one source, then derives the day name, summary, icons and wording. These come from the
 * point's own fields and from the shared response reached through ViewModel.Http(). That shared
 * data includes the daily sunrise and sunset for the point's day and, for the first two hours, the
 * minutely precipitation. Daily data has to be in place first, since _dindex and the day/night
 * choices index into it. The isPrecipStart and isPrecipStop helpers compare the point with the
 * notification settings.
 */
using System;
using GalaSoft.MvvmLight;
using Newtonsoft.Json;
using ralvetor.Classes;
using ralvetor.Strings;
using ralvetor.ViewModels;

namespace ralvetor.Models
{
    public class ResponseCityHourlyData : ResponseCityBaseTimeData
    {
        /// <summary>
        /// Number of days between this point's date and the date of the daily start point. Adding
        /// it to the daily start index finds this point's day. Example: a daily start on Monday and
        /// a point on Wednesday give 2.
        /// </summary>
        public int _dindex;
        string _day;

        public string Day { 
            get { return _day; }
            set 
			{
				_day = value; 
				RaisePropertyChanged("Day");
			}
        }

        /// <summary>
        /// The nested try blocks keep stages apart. A failure while deriving the icon and summary
        /// still lets the day/night correction run, and a failure there still lets the summary text
        /// and integrity check run. A failure after that ends the method silently.
        /// </summary>
        public void post()
        {
            try
            {
                try
                {
                    base.post();

                    // The time is corrected only when ResponseCity._isDataSetBeforeOffset is set.
                    if (ResponseCity._isDataSetBeforeOffset)
                        post_fixTime();

                    Day = ralvetor.Strings.str_Time.dayOfWeek(_timeActual.DayOfWeek.ToString());

                    // When the source gave no summary, one is built from the icon and intensity.
                    if (Summary == null)
                        Summary = ralvetor.Strings.str_Weather.get(Icon, PrecipIntensity);

                    _dindex = _timeActual.Date.Subtract(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].DateActual.Date).Days;

                    // The lowered summary is checked for the hail wording from str_Weather.hail;
                    // if it matches, the icon is forced to hail.
                    if (Summary.ToLower().Contains(str_Weather.hail(PrecipIntensity, true)))
                        Icon = "hail";

                    // Low probability but high precip intensity
                    if (!isPrecip())
                    {
                        // Low
                        if (_precipProbabilityInt >= Helper_Weather._MIN_PRECIP_LOWPROBABILITY_START && Helper_Weather.getPrecipIntensityLevel(PrecipIntensityRaw, _precipProbabilityInt) == 4
                          || _precipProbabilityInt >= Helper_Weather._MIN_PRECIP_MEDIUMPROBABILITY_START && Helper_Weather.getPrecipIntensityLevel(PrecipIntensityRaw, _precipProbabilityInt) == 3
                          || _precipProbabilityInt >= Helper_Weather._MIN_PRECIP_HIGHPROBABILITY_START && Helper_Weather.getPrecipIntensityLevel(PrecipIntensityRaw, _precipProbabilityInt) <= 2)
                        {
                            // The precipitation type becomes the icon only when the intensity
                            // level is high enough for the probability band reached. Level 4 needs
                            // the low-probability minimum, level 3 the medium one, and level 2 or
                            // less the high one.
                            if (_precipType != null)
                                Icon = _precipType;
                        }
                    }

                    if (isPrecip()) 
                    {
                        // Only the first two points from the start index take the minutely overall
                        // intensity. Their hour must match the minutely start hour or stop hour
                        // or, when there is no stop, the hour of the last minutely point. Example:
                        // minutely rain starting at 10:12 updates the 10:00 point.
                        if (this == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom] || this == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom + 1])
                        {
                            if (ViewModel.Http().Response.Minutely != null && ViewModel.Http().Response.Minutely._minPrecipStart != null)
                            {
                                if (_timeHour == ViewModel.Http().Response.Minutely._minPrecipStart.TimeActual.Hour || (ViewModel.Http().Response.Minutely._minPrecipStop != null && _timeHour == ViewModel.Http().Response.Minutely._minPrecipStop.TimeActual.Hour))
                                    PrecipIntensity = ViewModel.Http().Response.Minutely.PrecipIntensity.ToString();
                                else if (ViewModel.Http().Response.Minutely._minPrecipStop == null && _timeHour == ViewModel.Http().Response.Minutely.Data[ViewModel.Http().Response.Minutely.Data.Length - 1].TimeActual.Hour)
                                    PrecipIntensity = ViewModel.Http().Response.Minutely.PrecipIntensity.ToString();
                            }
                        }

                        // The icon is scaled to the intensity, then the summary is rebuilt so that
                        // both agree.
                        Icon = Convertor_Icon.factorPrecipIntensity(Icon, PrecipIntensity);

                        Summary = ralvetor.Strings.str_Weather.get(Icon, PrecipIntensity);
                    }

                    // cloud cover logic
                    if (Icon == "clear-day" || Icon == "clear-night"
                      || Icon == "partly-cloudy-day" || Icon == "partly-cloudy-night")
                    {
                        // At 30% cover or more, clear or partly cloudy icons become partly cloudy;
                        // from 10 to 29% they become mostly clear; below 10% they are kept.
                        // Example: 25% with clear-night gives mostly-clear-night.
                        if (_cloudCoverInt >= 30)
                        {
                            if (Icon.Contains("day"))
                                Icon = "partly-cloudy-day";
                            else
                                Icon = "partly-cloudy-night";
                        }
                        else if (_cloudCoverInt >= 10)
                        {
                            if (Icon.Contains("day"))
                                Icon = "mostly-clear-day";
                            else
                                Icon = "mostly-clear-night";
                        }
                    }
                    else if (Icon == "cloudy" || Icon == "overcast")
                    {
                        // At 90% or more the icon becomes overcast, from 50 to 89% cloudy, and
                        // below 50% it is unchanged.
                        if (_cloudCoverInt >= 90)
                            Icon = "overcast";
                        else if (_cloudCoverInt >= 50)
                            Icon = "cloudy";
                    }

                    // wind logic
                    if (Icon == "wind")
                    {
                        // The day suffix applies from the sunrise hour up to, but not including,
                        // the sunset hour. Example: with sunrise 6 and sunset 20, hour 20 gives
                        // wind-night.
                        if (_timeHour >= ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + _dindex].SunriseHour
                             && _timeHour < ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + _dindex].SunsetHour)
                            Icon += "-day";
                        else
                            Icon += "-night";
                    }


                }
                catch (Exception) { }


                try
                {
                    // A day icon before the sunrise hour or after the sunset hour switches to
                    // night. A night icon strictly between them switches to day. The sunrise and
                    // sunset hours themselves keep the icon they have.
                    if (Icon.Contains("day"))
                    {
                        if (_timeHour < ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + _dindex].SunriseHour
                             || _timeHour > ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + _dindex].SunsetHour)
                            Icon = Icon.Replace("day", "night");
                    }
                    else if (Icon.Contains("night"))
                    {
                        if (_timeHour > ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + _dindex].SunriseHour
                             && _timeHour < ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + _dindex].SunsetHour)
                            Icon = Icon.Replace("night", "day");
                    }
                }
                catch (Exception) { }

                // Each "and" in the summary becomes "&", then the capitalisation is reapplied with
                // Convertor_String.upperCaseFirstLetterOnly.
                if (Summary.Contains("and"))
                {
                    Summary = Summary.Replace("and", "&");
                    Summary = Convertor_String.upperCaseFirstLetterOnly(Summary);
                }

                // The wind text is filled only when it is empty and a speed exists; the raw speed
                // is cast to int first, so 12.8 becomes 12.
                if (Wind == "" && !isWindSpeedNull())
                    Wind = str_ResponseCity.wind((int)_windSpeedRaw);

                // Helper_Weather.IntegrityCheck returns the icon at index 0, the summary at 1 and
                // the secondary icon at 2.
                string[] iconSummaryArr = Helper_Weather.IntegrityCheck(Icon, _summary, _precipIntensity, _cloudCoverInt, _dewPointRaw, _humidityInt, _windSpeedRaw);
                if (iconSummaryArr[0] != Icon)
                    Icon = iconSummaryArr[0];

                _iconSecondary = iconSummaryArr[2];

                Summary = iconSummaryArr[1];

                // Needed specifically for ResponseCityDaily
                if (!isApparentTemperatureNull() && _temperatureInt != _apparentTemperatureInt)
                    Summary_RefTemp = str_ResponseCityHourlyData.summaryFull(Summary, Temperature, ApparentTemperature);
                else
                    Summary_RefTemp = Summary + ".";

                if (IconDuo.Contains("day")
                  && (_timeHour > ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + _dindex].SunsetHour || _timeHour < ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + _dindex + 1].SunriseHour))
                {
                    if (ViewModel.Http().Response.Currently.TimeActual > ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunsetTime)
                        IconDuo = IconDuo.Replace("day", "night");
                    else if (ViewModel.Http().Response.Currently.TimeActual < ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunriseTime)
                        IconDuo = IconDuo.Replace("day", "night");
                }
                else if (Icon.Contains("night") && _timeHour > ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + _dindex].SunriseHour && _timeHour < ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + _dindex].SunsetHour
                  && ViewModel.Http().Response.Currently.TimeActual > ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunriseTime
                  && ViewModel.Http().Response.Currently.TimeActual < ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunsetTime)
                    IconDuo = IconDuo.Replace("night", "day");


				// The two-part icon is built from the primary icon and the secondary icon that the
				// integrity check set just above.
				IconDuo = Convertor_Icon.toDuo(_icon, _iconSecondary);
				Details = str_ResponseCityHourlyData.details(this);
				WindSpeedBearing = WindSpeed + " " + WindBearing;
				WindGustBearing = WindGust + " " + WindBearing;

				// Removes the localised conjunction left dangling before the full stop, using
				// str_Language.and(); Summary_RefTemp gets the same treatment below.
				if (Summary.Contains(str_Language.and() + " ."))
					Summary = Summary.Replace(str_Language.and() + " .", ".");

				if (Summary_RefTemp.Contains(str_Language.and() + " ."))
					Summary_RefTemp = Summary_RefTemp.Replace(str_Language.and() + " .", ".");
            }
            catch (Exception) { }
        }

        void post_fixTime()
        {
            // For source "ae", the raw time is read as Unix seconds and stored as DateTime ticks;
            // other sources keep the raw value. Example: 60 becomes the tick count for one minute
            // after the Unix epoch.
            TimeRaw = ViewModel_HttpRequestor.Instance().Source() == "ae" ? DateTime.UnixEpoch.AddSeconds(_timeRaw).Ticks : _timeRaw;
        }


        /*
         * DataPoint Helpers
         */

        public bool isPrecipStart()
        {
            // Returns true only when the point is precipitating and both the intensity level and
            // the probability reach the notification minimums. A missing intensity or probability
            // is not held against it.
            if (!isPrecip())
                return false;

            if (!isPrecipIntensityNull() && Helper_Weather.getPrecipIntensityLevel(_precipIntensityRaw, _precipProbabilityInt) < Settings.notificationAlertMinPrecipIntensity())
                return false;

            if (!isPrecipProbabilityNull() && _precipProbabilityInt < Settings.notificationAlertMinPrecipProbability())
                return false;

            return true;
        }

        public bool isPrecipStop()
        {
            // Probability is checked before intensity. Either value that is present and below its
            // notification minimum means a stop, and when both are missing the result is false.
            if (!isPrecipProbabilityNull() && _precipProbabilityInt < Settings.notificationAlertMinPrecipProbability())
                return true;

            if (!isPrecipIntensityNull() && Helper_Weather.getPrecipIntensityLevel(_precipIntensityRaw, _precipProbabilityInt) < Settings.notificationAlertMinPrecipIntensity())
                return true;

            return false;
        }

    }
}
