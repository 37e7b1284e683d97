/*
 * Finalises one minutely data point. post derives its icon from the precipitation type and
 * probability, falling back to the icon of the first hourly point, and fills a missing summary.
 * The precipitation checks apply the notification minimums from Settings. post reads both the
 * hourly data and the minutely container through ViewModel.Http(), so both must be loaded first.
 */
using System;
using GalaSoft.MvvmLight;
using Newtonsoft.Json;
using ralvetor.Classes;
using ralvetor.ViewModels;

namespace ralvetor.Models
{
    public class ResponseCityMinutelyData : ResponseCityBaseTimeData
    {
        public bool isPrecip()
        {
            // The precipitation type is preferred, then Icon, then IconDuo when the earlier choice
            // is not a precipitation icon.
            string iconCheck = PrecipType;
            if (iconCheck == null)
                iconCheck = Icon;
            if (!Helper_Weather.isPrecip(iconCheck))
                iconCheck = IconDuo;

            if (Helper_Weather.isPrecip(iconCheck))
            {
                // A precipitation icon still returns false when a present intensity level or
                // probability is below its notification minimum.
                if (!isPrecipIntensityNull() && Helper_Weather.getPrecipIntensityLevel(_precipIntensityRaw, _precipProbabilityInt) < Settings.notificationAlertMinPrecipIntensity())
                    return false;

                if (!isPrecipProbabilityNull() && _precipProbabilityInt < Settings.notificationAlertMinPrecipProbability())
                    return false;

                return true;
            }
            else
                return false;
        }

        public bool isPrecipStop()
        {
            // Probability is checked before intensity; when both are missing the result is false.
            if (!isPrecipProbabilityNull() && _precipProbabilityInt < Settings.notificationAlertMinPrecipProbability())
                return true;

            if (!isPrecipIntensityNull() && Helper_Weather.getPrecipIntensityLevel(_precipIntensityRaw, _precipProbabilityInt) < Settings.notificationAlertMinPrecipIntensity())
                return true;

            return false;
        }

        public bool isRaining()
        {
            return Helper_Weather.isRaining(PrecipType);
        }

        public bool isSnowing()
        {
            return Helper_Weather.isSnowing(PrecipType);
        }

        public void post()
        {
            try
            {
                base.post();

                if (ResponseCity._isDataSetBeforeOffset)
                    post_fixTime();

                // This branch needs a non-empty type and a probability above zero. Snow gives the
                // snow icon, and rain scales the icon by intensity. The first such icon is
                // recorded on the point and on the minutely container.
                if (PrecipType != null && PrecipType != "" && _precipProbabilityInt > 0)
                {
                    if (isSnowing())
                        Icon = "snow";
                    else if (isRaining())
                        Icon = Convertor_Icon.factorPrecipIntensity(Icon, PrecipIntensity);

                    if (_precipType == null)
                        _precipType = Icon;

                    if (ViewModel.Http().Response.Minutely._precipType == null)
                        ViewModel.Http().Response.Minutely._precipType = Icon;
                }
                else
                    Icon = ViewModel.Http().Response.Hourly.Data[0].Icon;



                // Check for precip - Minutely and Hourly first item data point should match
                if (!Helper_Weather.isPrecip(Icon) && _precipProbabilityInt >= Helper_Weather._MIN_PRECIP_PROBABILITY_START)
                    Icon = ViewModel.Http().Response.Minutely.Icon;


                // The two-part icon is only rebuilt when the first hourly point has a secondary
                // icon.
                if (ViewModel.Http().Response.Hourly.Data[0]._iconSecondary != null)
                    IconDuo = Convertor_Icon.toDuo(_icon, ViewModel.Http().Response.Hourly.Data[0]._iconSecondary);


                // A missing summary is built from the icon when precipitating, otherwise the
                // cloudy wording is used.
                if (Summary == null)
                {
                    if (isPrecip())
                        Summary = Strings.str_Weather.get(Icon, PrecipIntensity);
                    else
                        Summary = Strings.str_Weather.get("cloudy");
                }

				// Removes the localised conjunction left dangling before the full stop.
				if (Summary.Contains(Strings.str_Language.and() + " ."))
					Summary = Summary.Replace(Strings.str_Language.and() + " .", ".");
            }
            catch (Exception) { }
        }

        void post_fixTime()
        {
            // Same conversion as for hourly points: for source "ae", Unix seconds become ticks;
            // otherwise the raw value is kept.
            TimeRaw = ViewModel_HttpRequestor.Instance().Source() == "ae" ? DateTime.UnixEpoch.AddSeconds(_timeRaw).Ticks : _timeRaw;
        }
    }
}
