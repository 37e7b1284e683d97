/*
 * Gets forecast JSON for the locator's coordinates over HTTP, deserializes it into ResponseCity,
 * and falls back to JSON files in local storage when a network call is unnecessary or fails. Pull
 * chooses between the cache and the network. For background runs it compares the minutes since the
 * last request with thresholds scaled by the update-frequency setting and by the cached
 * precipitation chance, and calls Load when the cache qualifies. Otherwise it builds the request
 * URL and calls the service. Cache writes the files that Load, LoadDaily and LoadAlerts later
 * read, and each loader sets static _cached flags on the model types. The constructor stores
 * itself in a static field, so Instance returns the most recently constructed object.
 */
using ralvetor.Classes;
using ralvetor.Droid;
using ralvetor.Droid.Classes;
using ralvetor.Models;
using ralvetor.Models.WeatherProviders;
using ralvetor.Models.WeatherProviders.Apple;
using Newtonsoft.Json;
using PCLStorage;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// Only Response is assigned in this class. The other provider properties have setters
    /// restricted to derived classes, except ResponseToken_Foreca and ResponseCapabilities_Foreca,
    /// which can be set from anywhere.
    /// </summary>
    public class ViewModel_HttpRequestor : ObservableObject
    {
        /// <summary>
        /// Inserted between Settings.apiForecast() and the coordinates when Pull builds the request
        /// URL.
        /// </summary>
        public const string APIKEY = "YOUR_DARKSKY_API_KEY";

        /// <summary>
        /// Overwritten by every constructor call. Instance() returns the latest one, or null if
        /// none has been created yet.
        /// </summary>
        protected static ViewModel_HttpRequestor _instance;

        /// <summary>
        /// Starts as true and becomes false only after a network response passes
        /// EnsureSuccessStatusCode. Later cache loads on the same instance do not set it back to
        /// true.
        /// </summary>
        protected bool _usedCachedData = true;

        private bool _first = false;

        protected static bool _lastPull = false;

        /// <summary>
        /// Set to true by LoadDaily and LoadAlerts respectively, once cached daily data or cached
        /// alerts have been attached to Response.
        /// </summary>
        protected bool _usedCachedDailyData = false;
        protected bool _usedCachedAlertsData = false;

        protected int _numFailPulls = 0;

        protected int _timedOut = 0;

        #region Variables

        #region JSON String

        /// <summary>
        /// Holds the last JSON text read from a file or from the network. Load, LoadDaily,
        /// LoadAlerts and Pull each overwrite it.
        /// </summary>
        protected string _json;

        #endregion

        #region Source

        /// <summary>
        /// Taken from Settings.source() at construction and replaced by SetSource. Load checks
        /// Settings.source() directly instead of this field, so SetSource does not change Load's
        /// offset handling.
        /// </summary>
        protected string _source;

        #endregion

        #region Weather Providers

        #region AerisWeather

        /// <summary>
        /// Each provider has a backing field and a property that raises a change notification when
        /// assigned.
        /// </summary>
        protected Aeris.Welcome _response_aerisWeather;

        public Aeris.Welcome Response_AerisWeather
        {
            get
            {
                return _response_aerisWeather;
            }
            protected set
            {
                _response_aerisWeather = value;
                RaisePropertyChanged(nameof(Response_AerisWeather));
            }
        }
        #endregion

        #region AccuWeather

        protected ResponseCity_AccuWeather _response_accuWeather;

        protected ResponseCityCurrently_AccuWeather[] _responseCurrently_accuWeather;

        protected ResponseCityDaily_AccuWeather[] _responseDaily_accuWeather;

        protected ResponseCityHourly_AccuWeather[] _responseHourly_accuWeather;

        public ResponseCity_AccuWeather Response_AccuWeather
        {
            get
            {
                return _response_accuWeather;
            }
            protected set
            {
                _response_accuWeather = value;
                RaisePropertyChanged(nameof(Response_AccuWeather));
            }
        }

        public ResponseCityCurrently_AccuWeather[] ResponseCurrently_AccuWeather
        {
            get
            {
                return _responseCurrently_accuWeather;
            }
            protected set
            {
                _responseCurrently_accuWeather = value;
                RaisePropertyChanged(nameof(ResponseCurrently_AccuWeather));
            }
        }

        public ResponseCityDaily_AccuWeather[] ResponseDaily_AccuWeather
        {
            get
            {
                return _responseDaily_accuWeather;
            }
            protected set
            {
                _responseDaily_accuWeather = value;
                RaisePropertyChanged(nameof(ResponseDaily_AccuWeather));
            }
        }

        public ResponseCityHourly_AccuWeather[] ResponseHourly_AccuWeather
        {
            get
            {
                return _responseHourly_accuWeather;
            }
            protected set
            {
                _responseHourly_accuWeather = value;
                RaisePropertyChanged(nameof(ResponseHourly_AccuWeather));
            }
        }
        #endregion

        #region AppleWeather

        protected ResponseCity_AppleWeather _response_AppleWeather;

        public ResponseCity_AppleWeather Response_AppleWeather
        {
            get
            {
                return _response_AppleWeather;
            }
            protected set
            {
                _response_AppleWeather = value;
                RaisePropertyChanged(nameof(Response_AppleWeather));
            }
        }
        #endregion

        #region CustomWeather

        protected ResponseCity_CustomWeather _response_cw;

        public ResponseCity_CustomWeather Response_CustomWeather
        {
            get
            {
                return _response_cw;
            }
            protected set
            {
                _response_cw = value;
                RaisePropertyChanged(nameof(Response_CustomWeather));
            }
        }
        #endregion

        #region DarkSky

        protected ResponseCity _response;

        public ResponseCity Response
        {
            get
            {
                return _response;
            }
            protected set
            {
                _response = value;
                RaisePropertyChanged(nameof(Response));
            }
        }
        #endregion

        #region Foreca

        protected ResponseCity_Foreca _response_foreca;
        
        protected ResponseCity_Foreca _responseCurrently_foreca;

        protected ResponseCity_Foreca _responseDaily_foreca;

        protected ResponseCity_Foreca _responseHourly_foreca;

        protected ResponseCity_Foreca _responseMinutely_foreca;

        protected ResponseCity_Foreca _responseToken_foreca;
        protected ResponseCity_Foreca _responseCapabilities_foreca;

        protected ResponseCity_Foreca _responseWarning_foreca;

        public ResponseCity_Foreca Response_Foreca
        {
            get
            {
                return _response_foreca;
            }
            protected set
            {
                _response_foreca = value;
                RaisePropertyChanged(nameof(Response_Foreca));
            }
        }

        public ResponseCity_Foreca ResponseCurrently_Foreca
        {
            get
            {
                return _responseCurrently_foreca;
            }
            protected set
            {
                _responseCurrently_foreca = value;
                RaisePropertyChanged(nameof(ResponseCurrently_Foreca));
            }
        }

        public ResponseCity_Foreca ResponseDaily_Foreca
        {
            get
            {
                return _responseDaily_foreca;
            }
            protected set
            {
                _responseDaily_foreca = value;
                RaisePropertyChanged(nameof(ResponseDaily_Foreca));
            }
        }

        public ResponseCity_Foreca ResponseHourly_Foreca
        {
            get
            {
                return _responseHourly_foreca;
            }
            protected set
            {
                _responseHourly_foreca = value;
                RaisePropertyChanged(nameof(ResponseHourly_Foreca));
            }
        }

        public ResponseCity_Foreca ResponseMinutely_Foreca
        {
            get
            {
                return _responseMinutely_foreca;
            }
            protected set
            {
                _responseMinutely_foreca = value;
                RaisePropertyChanged(nameof(ResponseMinutely_Foreca));
            }
        }

        public ResponseCity_Foreca ResponseToken_Foreca
        {
            get
            {
                return _responseToken_foreca;
            }
            set
            {
                _responseToken_foreca = value;
                RaisePropertyChanged(nameof(ResponseToken_Foreca));
            }
        }

        public ResponseCity_Foreca ResponseCapabilities_Foreca
        {
            get
            {
                return _responseCapabilities_foreca;
            }
            set
            {
                _responseCapabilities_foreca = value;
                RaisePropertyChanged(nameof(ResponseCapabilities_Foreca));
            }
        }

        public ResponseCity_Foreca ResponseWarning_Foreca
        {
            get
            {
                return _responseWarning_foreca;
            }
            protected set
            {
                _responseWarning_foreca = value;
                RaisePropertyChanged(nameof(ResponseWarning_Foreca));
            }
        }
        #endregion

        #region MetNo
        protected ResponseCity_MetNo _response_metNo;

        public ResponseCity_MetNo Response_MetNo
        {
            get
            {
                return _response_metNo;
            }
            protected set
            {
                _response_metNo = value;
                RaisePropertyChanged(nameof(Response_MetNo));
            }
        }
        #endregion

        #region OpenWeather

        protected ResponseCity_OpenWeather _response_openWeather;

        public ResponseCity_OpenWeather Response_OpenWeather
        {
            get
            {
                return _response_openWeather;
            }
            protected set
            {
                _response_openWeather = value;
                RaisePropertyChanged(nameof(Response_OpenWeather));
            }
        }
        #endregion

        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// Registers this object as the shared instance before anything else reads Instance().
        /// </summary>
        public ViewModel_HttpRequestor()
        {
            _instance = this;
            _source = Settings.source();
        }
        #endregion

        /// <summary>
        /// Writes json to file + ".json" in the app's local storage folder, replacing earlier
        /// contents. The default name "response" matches the file that Load reads, and
        /// "response.daily" or "response.alerts" match LoadDaily and LoadAlerts. Because the method
        /// is async void, callers cannot await the write. Any error is swallowed, which leaves the
        /// earlier file as it was.
        /// </summary>
        public async void Cache(string json, string file = "response")
        {
            try
            {
                string cachedResponse_fileName = Path.Combine(FileSystem.Current.LocalStorage.Path, file + ".json");
                using (StreamWriter sw = new StreamWriter(cachedResponse_fileName))
                {
                    await sw.WriteAsync(json);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Restores Response from filename + ".json". It returns true only if the cached forecast
        /// passes isCacheValid and, when doPrecipChecks is set, shows no precipitation in the next
        /// two hourly slots or in the minutely block. Every rejection sets Response to null, so
        /// callers never keep a rejected forecast. Any exception is logged and gives false.
        /// </summary>
        public async Task<bool> Load(bool doPrecipChecks = true, string filename = "response")
        {
            try
            {
                // While the main activity is active and a forecast is already in memory, that
                // forecast is reused without reading the file or running the validity and
                // precipitation checks.
                if (Droid.Activity_Main.isActive() && Response != null)
                {
                    return true;
                }

                // OpenIfExists creates an empty file when none exists. Empty text gives no usable
                // object, so the method ends in the catch and returns false.
                IFile file = await FileSystem.Current.LocalStorage.CreateFileAsync(filename + ".json", CreationCollisionOption.OpenIfExists);

                _json = await file.ReadAllTextAsync();

                // These flags and offsets are static, so they apply to every ResponseCity and
                // ResponseCityDaily, not only to the object deserialized here. They are set before
                // deserializing and before post_cached runs.
                ResponseCity._cached = true;
                ResponseCityDaily._cached = true;

                // Offset is updated only when the configured source is not "fr". Offset2 is always
                // updated.
                if (Settings.source() != "fr")
                {
                    ResponseCity.Offset = Helper_Time.Offset();
                }

                ResponseCity.Offset2 = Helper_Time.Offset();
                ResponseCity._offsetInit = true;

                Response = JsonConvert.DeserializeObject<ResponseCity>(_json);
                Response.post_cached();

                new ViewModel_Daily_Droid();

                if (!Response.isCacheValid())
                {
                    Response = null;
                    return false;
                }

                if (doPrecipChecks)
                {
                    // _indexStartFrom is the first hourly slot to consider. Precipitation in that
                    // slot or the next one rejects the cache so that the caller pulls fresh data.
                    // Fewer than _indexStartFrom + 2 hourly entries raises an out-of-range
                    // exception, which the catch turns into false.
                    if (Response.Hourly.Data[Response.Hourly._indexStartFrom].isPrecip() || Response.Hourly.Data[Response.Hourly._indexStartFrom + 1].isPrecip())
                    {
                        Response = null;
                        return false;
                    }
                    else
                    {
                        if (Response.Minutely != null)
                        {
                            if (Response.Minutely.isPrecip())
                            {
                                Response = null;
                                return false;
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                Helper_Log.add("HttpRequestor.Load", e);
                return false;
            }
        }

        /// <summary>
        /// Attaches cached daily data to Response, creating an empty ResponseCity if none is
        /// loaded. Empty text, or the literal "null", counts as no cache and gives false. Unlike
        /// Load, this method runs no validity check.
        /// </summary>
        public async Task<bool> LoadDaily()
        {
            try
            {
                IFile file = await FileSystem.Current.LocalStorage.CreateFileAsync("response.daily.json", CreationCollisionOption.OpenIfExists);
                _json = await file.ReadAllTextAsync();

                if (_json != null && _json != "" && _json != "null")
                {
                    if (Response == null)
                    {
                        Response = new ResponseCity();
                    }

                    Response.Daily = JsonConvert.DeserializeObject<ResponseCityDaily>(_json);

                    new ViewModel_Daily_Droid();

                    ResponseCityDaily._cached = true;
                    _usedCachedDailyData = true;

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Works the same way as LoadDaily but reads an array of alerts from response.alerts.json
        /// into Response.Alert.
        /// </summary>
        public async Task<bool> LoadAlerts()
        {
            try
            {
                IFile file = await FileSystem.Current.LocalStorage.CreateFileAsync("response.alerts.json", CreationCollisionOption.OpenIfExists);
                _json = await file.ReadAllTextAsync();

                if (_json != null && _json != "" && _json != "null")
                {
                    if (Response == null)
                    {
                        Response = new ResponseCity();
                    }

                    Response.Alert = JsonConvert.DeserializeObject<ResponseCityAlert[]>(_json);

                    ResponseCityAlert._cached = true;
                    _usedCachedAlertsData = true;

                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when Response holds data from the network or from the cache, and false
        /// otherwise. The cache is tried up front only when the default location is selected and
        /// either useCachedData is set or a background run decides the last request is recent
        /// enough. Network failures also fall back to the cache only for the default location.
        /// </summary>
        public async Task<bool> Pull(bool background = false, bool useCachedData = false, bool forceHttpPull = false)
        {
            try
            {
                string extend = "";

                // If the cached load here fails, the method falls through to a network request
                // without &extend=hourly. If useCachedData is set for a non-default location in
                // the foreground, the else-if still adds the extension.
                if (useCachedData && ViewModel.Locator().isSelectedLocationDefault())
                {
                    bool c = await Load();

                    if (c)
                    {
                        return c;
                    }
                }
                else if (!background)
                {
                    extend += "&extend=hourly";
                }
                else
                {
                    if (!forceHttpPull)
                    {
                        try
                        {
                            // Scales every time threshold below: 1.5 for "moderate", 2 for "low",
                            // and 1 for other values or if the setting throws.
                            double multiplier = 1;

                            try
                            {
                                string freq = Settings.backgroundUpdateFrequency();

                                switch (freq)
                                {
                                    case "moderate":
                                        multiplier = 1.5;
                                        break;

                                    case "low":
                                        multiplier = 2;
                                        break;

                                    default:
                                        multiplier = 1;
                                        break;
                                }
                            }
                            catch (Exception)
                            {
                                multiplier = 1;
                            }

                            // An empty timestamp means no request has been recorded yet, so the
                            // cache checks are skipped and the network is called.
                            string lastHttpRequest = LocalStorage.lastHttpRequest();

                            if (lastHttpRequest != "")
                            {
                                // The stored timestamp is parsed with the invariant culture and
                                // compared with Convertor_Time.nowInvariantCulture(), then
                                // truncated to whole minutes.
                                int minsSinceLastRequest = (int)(Convertor_Time.nowInvariantCulture() - Convert.ToDateTime(lastHttpRequest, System.Globalization.CultureInfo.InvariantCulture)).TotalMinutes;

                                string[] cached = LocalStorage.CachedWeatherToday();

                                // Without cached daily values, the cache is used if the last
                                // request is no more than 30 × multiplier minutes old. With the
                                // "low" setting that means 60 minutes.
                                if (cached == null)
                                {
                                    if (minsSinceLastRequest <= (int)(30 * multiplier))
                                    {
                                        useCachedData = true;
                                    }
                                }
                                else
                                {
                                    // The code relies on this layout of the cached values: index 2
                                    // is the icon, index 3 the precipitation flag, and the last
                                    // element the precipitation chance.
                                    string cachedIcon = cached[2];
                                    bool cachedPrecip = Convert.ToBoolean(cached[3]);
                                    int cachedChance = Convert.ToInt16(cached[cached.Length-1]);

                                    // Inside a window of 180 × multiplier minutes, the cache is
                                    // always used before 6:00. Otherwise precipitation needs a
                                    // request under 15 × multiplier minutes old, and then the
                                    // chance decides the window: 40 or more gives 20, 25–39 gives
                                    // 30, 1–24 gives 30 if cloudy or 60, and 0 or less gives 30 if
                                    // cloudy or no limit. For example, with multiplier 1.5, no
                                    // precipitation and a 30% chance, a request 25 minutes old is
                                    // under (int)(45) and the cache is used.
                                    if (minsSinceLastRequest >= 0 && minsSinceLastRequest < (int)(180 * multiplier))
                                    {
                                        if (DateTime.Now.Hour <= 5)
                                        {
                                            useCachedData = true;
                                        }
                                        else
                                        {
                                            // No precip is set
                                            if (!cachedPrecip || (minsSinceLastRequest < (int)(15 * multiplier)))
                                            {
                                                // Check if we get cached data based on precip chance
                                                if (cachedChance >= 40)
                                                {
                                                    if (minsSinceLastRequest < (int)(20 * multiplier))
                                                    {
                                                        useCachedData = true;
                                                    }
                                                }
                                                else if (cachedChance >= 25 && cachedChance < 40)
                                                {
                                                    if (minsSinceLastRequest < (int)(30 * multiplier))
                                                    {
                                                        useCachedData = true;
                                                    }
                                                }
                                                else if (cachedChance > 0 && cachedChance < 25)
                                                {
                                                    if (Helper_Weather.isCloudy(cachedIcon))
                                                    {
                                                        if (minsSinceLastRequest < (int)(30 * multiplier))
                                                        {
                                                            useCachedData = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (minsSinceLastRequest <= (int)(60 * multiplier))
                                                        {
                                                            useCachedData = true;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (Helper_Weather.isCloudy(cachedIcon))
                                                    {
                                                        if (minsSinceLastRequest < (int)(30 * multiplier))
                                                        {
                                                            useCachedData = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        useCachedData = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // If the cache load is rejected, for instance because rain is now
                                // forecast, the method continues to a network request.
                                if (useCachedData)
                                {
                                    bool s = await Load();

                                    if (s)
                                    {
                                        return s;
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                    else
                    {
                        // A forced background pull still reuses the cache when the last request is
                        // under 30 × multiplier minutes old, for example under 45 minutes with
                        // "moderate".
                        if (background && forceHttpPull)
                        {
                            string lastHttpRequest = LocalStorage.lastHttpRequest();

                            if (lastHttpRequest != "")
                            {
                                // This parses with the invariant culture, like the parse used in
                                // the non-forced branch.
                                DateTime lastHttpRequestTime = Convert.ToDateTime(lastHttpRequest, System.Globalization.CultureInfo.InvariantCulture);

                                int minsSinceLastRequest = (int)(Convertor_Time.nowInvariantCulture() - lastHttpRequestTime).TotalMinutes;

                                double multiplier = 1;

                                try
                                {
                                    string freq = Settings.backgroundUpdateFrequency();

                                    switch (freq)
                                    {
                                        case "moderate":
                                            multiplier = 1.5;
                                            break;

                                        case "low":
                                            multiplier = 2;
                                            break;

                                        default:
                                            multiplier = 1;
                                            break;
                                    }
                                }
                                catch (Exception)
                                {
                                    multiplier = 1;
                                }

                                if (minsSinceLastRequest >= 0 && minsSinceLastRequest < (int)(30 * multiplier))
                                {
                                    bool s = await Load();

                                    if (s)
                                    {
                                        return s;
                                    }
                                }
                            }
                        }
                    }
                }
                
                // Bypasses any system proxy and lets the handler decompress gzip or deflate
                // response bodies on its own.
                HttpClientHandler httpClientHandler = new HttpClientHandler
                {
                    Proxy = null,
                    UseProxy = false,
                    AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip
                };
                
                using (HttpClient httpClient = new HttpClient(httpClientHandler))
                {
                    try
                    {
                        httpClient.Timeout = TimeSpan.FromSeconds(2000);

                        // Builds apiForecast + key + "/" + lat,lon + "?units=si&exclude=flags" +
                        // extend. With 51.5078 and -0.1277 the path ends
                        // "/51.5078,-0.1277?units=si&exclude=flags&extend=hourly". The invariant
                        // culture keeps a dot as the decimal separator, so it cannot be confused
                        // with the comma between latitude and longitude.
                        string url = Settings.apiForecast() + APIKEY + "/" + ViewModel.Locator()._latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + ViewModel.Locator()._longitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + "?units=si&exclude=flags" + extend;

                        // Only these language codes add a lang parameter. Any other language gets
                        // the service's default text.
                        switch (Settings.language())
                        {
                            case "de":
                                url = url + "&lang=de";
                                break;

                            case "es":
                                url = url + "&lang=es";
                                break;

                            case "fr":
                                url = url + "&lang=fr";
                                break;

                            case "it":
                                url = url + "&lang=it";
                                break;

                            case "pl":
                                url = url + "&lang=pl";
                                break;

                            case "zh":
                                url = url + "&lang=zh";
                                break;

                            case "nl":
                                url = url + "&lang=nl";
                                break;
                        }

                        DateTime httpRequest_started = DateTime.Now;
                        HttpResponseMessage response = await httpClient.GetAsync(url);
                        System.Console.WriteLine("HTTP request = " + DateTime.Now.Subtract(httpRequest_started).TotalMilliseconds.ToString() + "ms");

                        // A non-success status throws here, and the catch below then falls back to
                        // the cache for the default location.
                        response.EnsureSuccessStatusCode();

                        // Cleared before parsing, so it reports a network pull even if
                        // deserializing or post-processing then fails.
                        _usedCachedData = false;

                        DateTime jsonDeserialize_started = DateTime.Now;
                        _json = await response.Content.ReadAsStringAsync();

                        // Deserialize the JSON string into the ResponseCity object.
                        Response = JsonConvert.DeserializeObject<ResponseCity>(_json);
                        System.Console.WriteLine("JSON deserialisation = " + DateTime.Now.Subtract(jsonDeserialize_started).TotalMilliseconds.ToString() + "ms");
                        
                        // Post-processing runs before the method reports success. An exception in
                        // it also ends in the cache fallback.
                        Response.post(false);

                        return true;
                    }
                    catch (Exception w)
                    {
                        // The fallback calls Load with doPrecipChecks false, so any cached
                        // forecast that passes isCacheValid is accepted, even one showing rain.
                        if (ViewModel.Locator().isSelectedLocationDefault())
                        {
                            return await Load(false);
                        }

                        return false;
                    }
                }
            }
            catch (Exception r)
            {
                // Failures outside the HTTP block, such as in the cache-decision logic or in a
                // cached Load, end here with the same default-location fallback.
                if (ViewModel.Locator().isSelectedLocationDefault())
                {
                    return await Load(false);
                }

                return false;
            }
		}

        /// <summary>
        /// Changes only the value that Source() reports. Settings are not updated.
        /// </summary>
        public void SetSource(string source)
        {
            _source = source;
        }

        public static ViewModel_HttpRequestor Instance()
        {
            return _instance;
        }

        public bool UsedCachedData()
        {
            return _usedCachedData;
        }

        public string Source()
        {
            return _source;
        }
    }
    
}
