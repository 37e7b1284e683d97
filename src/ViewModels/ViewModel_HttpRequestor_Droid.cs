using ralvetor.Classes;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.Models;
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// Android requestor: after a fresh pull for the default location, Post() stores the forecast
    /// and the request time, sun times and today's summary that later pulls and screens read.
    /// </summary>
    public class ViewModel_HttpRequestor_Droid : ViewModel_HttpRequestor
    {
        public ViewModel_HttpRequestor_Droid() : base() { }

        /// <summary>
        /// A forced pull skips only the reuse of a recent background forecast; it never asks for
        /// the cache first. Data counts as cached until the service has answered.
        /// </summary>
        public async Task<bool> Pull(bool background, bool forceHttpPull)
        {
            _usedCachedData = true;
            bool success = await base.Pull(background, false, forceHttpPull);
            _lastPull = success && !_usedCachedData;
            if (_lastPull) new ViewModel_Daily_Droid();
            return success;
        }

        public void Post()
        {
            try
            {
                if (!_lastPull || Response == null || !ViewModel.Locator().isSelectedLocationDefault())
                {
                    return;
                }
                _lastPull = false;

                Cache(JsonConvert.SerializeObject(Response, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));

                LocalStorage_Droid.Instance().Update("lastHttpRequest", Convertor_Time.nowInvariantCultureStr());
                LocalStorage_Droid.Instance().Update("defaultLocation_offset", (float)ResponseCity.Offset);

                ResponseCityDailyData today = Response.Daily.Data[Response.Daily._indexStartFrom];
                LocalStorage_Droid.Instance().Update("sunrise", today.SunriseTime.ToString(CultureInfo.InvariantCulture));
                LocalStorage_Droid.Instance().Update("sunset", today.SunsetTime.ToString(CultureInfo.InvariantCulture));

                // Today's summary moves to yesterday's slot once the day has changed.
                string[] yesterday = LocalStorage.CachedWeatherYesterday();
                if (yesterday != null)
                {
                    LocalStorage_Droid.Instance().Update("dailyDataYesterday", string.Join(",", yesterday));
                }

                LocalStorage_Droid.Instance().Update("dailyDataToday", string.Join(",",
                    today.DateActual.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                    today.ApparentTemperatureHighCInt,
                    today.Icon,
                    today.isPrecip(),
                    today.isRaining(),
                    today.isSnowing(),
                    today.PrecipIntensityRaw.ToString(CultureInfo.InvariantCulture),
                    today.TemperatureHighCInt,
                    today.PrecipProbabilityInt));
            }
            catch (Exception e)
            {
                Helper_Log.add("HttpRequestor_Droid.Post", e);
            }
        }
    }
}
