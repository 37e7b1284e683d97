/*
 * Loads every app preference from Android's default SharedPreferences into the inherited _prefs
 * dictionary at construction. Any key not yet stored gets a locale-based default, and a few stored
 * values are migrated once. The instance is kept in a static field that all static getters use, so
 * one must be constructed before any getter is called. Writes go through Add and Update, which
 * mirror each value into a shared editor. Getters read the persisted value and return either the
 * raw code or its display text, and theme() can restart the app when the effective theme changes.
 */
using Android.Content;
using Android.Preferences;
using ralvetor.Droid.Strings;
using ralvetor.Models;
using System;
using ralvetor.Droid.Classes;
using System.Linq;
using Java.Util;
using ralvetor.Classes;
using System.Diagnostics.CodeAnalysis;


namespace ralvetor.Droid.Models
{
	/// <summary>
	/// Overrides the base Add and Update so that every value placed in _prefs is also queued in
	/// SharedPreferences.
	/// </summary>
	public class Settings_Droid : ralvetor.Models.Settings
	{
        /// <summary>
        /// Holds the most recently constructed instance. It is null until the first construction,
        /// and every static getter dereferences it.
        /// </summary>
        private static Settings_Droid _instance;
        private ISharedPreferences _localStorage;
        /// <summary>
        /// A single editor is reused for every write. Add only queues values, while Update and the
        /// end of init call Apply.
        /// </summary>
        private ISharedPreferencesEditor _editor;
		/// <summary>
		/// The effective theme resolved once during init. theme() compares later resolutions
		/// against it.
		/// </summary>
		private string _theme;
        /// <summary>
        /// Set once a theme change has been detected, so theme() requests a restart at most once
        /// per instance.
        /// </summary>
        bool _restarting;
		
		public Settings_Droid() : base() { _init(); }
		
		void _init() {
            // _instance and _localStorage must be set before init runs, because setTheme and
            // Source() inside init reach them through the static instance.
            _instance = this;
			_localStorage = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
			_editor = _localStorage.Edit();
            init();
		}
		
		private void init()
		{
            // Unit and temperature formats are read from the locale once and used only to choose
            // defaults for keys not yet stored.
            var unit = Helper_Culture.GetUnitFormat();
            var temp = Helper_Culture.GetTempFormat();


            //Reset DarkSky Source
            if (!this._localStorage.Contains("source")) { Add("source", "aw"); }
            else {
                // The stored source is copied into _prefs first. A stored value of "ds" is then
                // overwritten with "aw" through Update, which also applies every Add queued so
                // far.
                this._prefs["source"] = this._localStorage.GetString("source", "aw");
                if (Source() == "ds") { Update("source", "aw");  }
            }

            // The language comes from the device locale on every start and is never persisted. Any
            // language outside the eight listed ones, for example "pt", becomes "en".
            var language = Java.Util.Locale.Default.Language.ToLower();
            this._prefs["language"] = language;
            if (language != "en" && language != "de" && language != "fr" && language != "es" && language != "it" && language != "pl" && language != "zh" && language != "nl") { this._prefs["language"] = "en"; }
            // The two API entries are copied only when present, so _prefs keeps whatever the base
            // class holds for them otherwise.
            foreach (string api in new string[] { "apiForecast", "apiGeocode" }) { if (this._localStorage.Contains(api)) { this._prefs[api] = this._localStorage.GetString(api, null); } }
            if (!this._localStorage.Contains("defaultLocation")) { Add("defaultLocation", 1); }
            else { this._prefs["defaultLocation"] = this._localStorage.GetInt("defaultLocation", 1); }
            if (!this._localStorage.Contains("distance")) { 
                switch (unit) {
                    case "imperial_us": Add("distance", "km"); break;
                    case "imperial": Add("distance", "miles"); break;
                    default: Add("distance", "km"); break;
                }
            }
            else {
                switch (unit) {
                    case "imperial_us": this._prefs["distance"] = this._localStorage.GetString("distance", "km"); break;
                    case "imperial": this._prefs["distance"] = this._localStorage.GetString("distance", "miles"); break;
                    default: this._prefs["distance"] = this._localStorage.GetString("distance", "km"); break;
                }
            }
            if (!this._localStorage.Contains("pressure")) { Add("pressure", "mb");  }
            else { this._prefs["pressure"] = this._localStorage.GetString("pressure", "mb"); }
            if (!this._localStorage.Contains("speed")) { 
                // With no stored speed, both imperial variants default to mph and metric defaults
                // to m/s. For example, a device whose country is GB gets mph. Volume and windSpeed
                // below follow the same split.
                switch (unit) {
                    case "imperial_us": Add("speed", "mph"); break;
                    case "imperial": Add("speed", "mph"); break;
                    default: Add("speed", "m/s"); break;
                }
            }
            else {
                switch (unit) {
                    case "imperial_us": this._prefs["speed"] = this._localStorage.GetString("speed", "mph"); break;
                    case "imperial": this._prefs["speed"] = this._localStorage.GetString("speed", "mph"); break;
                    default: this._prefs["speed"] = this._localStorage.GetString("speed", "m/s"); break;
                }
            }
            // The temperature default follows the locale: a US device gets fahrenheit and every
            // other device gets celsius.
            if (!this._localStorage.Contains("temperature")) { Add("temperature", temp); }
            else { this._prefs["temperature"] = this._localStorage.GetString("temperature", temp); }
            if (!this._localStorage.Contains("volume")) { 
                switch (unit) {
                    case "imperial_us": Add("volume", "inches"); break;
                    case "imperial": Add("volume", "inches"); break;
                    default: Add("volume", "cms"); break;
                }
            }
            else {
                switch (unit) {
                    case "imperial_us": this._prefs["volume"] = this._localStorage.GetString("volume", "inches"); break;
                    case "imperial": this._prefs["volume"] = this._localStorage.GetString("volume", "inches"); break;
                    default: this._prefs["volume"] = this._localStorage.GetString("volume", "cms"); break;
                }
            }
            if (!this._localStorage.Contains("windSpeed")) { 
                switch (unit) {
                    case "imperial_us": Add("windSpeed", "mph"); break;
                    case "imperial": Add("windSpeed", "mph"); break;
                    default: Add("windSpeed", "m/s"); break;
                }
            }
            else {
                switch (unit) {
                    case "imperial_us": this._prefs["windSpeed"] = this._localStorage.GetString("windSpeed", "mph"); break;
                    case "imperial": this._prefs["windSpeed"] = this._localStorage.GetString("windSpeed", "mph"); break;
                    default: this._prefs["windSpeed"] = this._localStorage.GetString("windSpeed", "m/s"); break;
                }
            }
            //Clock
            if (!this._localStorage.Contains("clock")) {
                //24h Clock
                if (Settings.language() == "de" || Settings.language() == "es" || Settings.language() == "fr" || Settings.language() == "it" || Settings.language() == "pl" || Settings.language() == "nl") { Add("clock", "24"); } else { Add("clock", "12"); }
            }
            else {
                if (Settings.language() == "de" || Settings.language() == "es" || Settings.language() == "fr" || Settings.language() == "it" || Settings.language() == "pl" || Settings.language() == "nl") { this._prefs["clock"] = this._localStorage.GetString("clock", "24"); } else { this._prefs["clock"] = this._localStorage.GetString("clock", "12"); }
            }
            // The weekend value is kept as a comma-joined pair of day numbers, the same "a,b" form
            // that Add and Update produce from an int[]. Weekend() splits it back into two parts.
            if (!this._localStorage.Contains("weekend")) { Add("weekend", "6,0"); }
            else { this._prefs["weekend"] = this._localStorage.GetString("weekend", "6,0"); }
            if (!this._localStorage.Contains("theme")) { Add("theme", "system"); }
            else { this._prefs["theme"] = this._localStorage.GetString("theme", "system"); }
            // Must run after the theme entry is in _prefs, because setTheme reads the effective
            // theme from there.
            this._theme = setTheme();

            if (!this._localStorage.Contains("font")) { Add("font", "fira"); }
            else { //Overrides font bug
                // Any exception while checking versions falls back to the stored font.
                try {
                    if (Activity_Main.Instance() != null) {
                        // Forces the font back to fira only when the release-version resource
                        // equals one specific string and differs from
                        // LocalStorage.CurrentVersion(). In every other case the stored font is
                        // kept.
                        if (LocalStorage.CurrentVersion() != Activity_Main.Instance().GetString(Resource.String.app_release_version) && Activity_Main.Instance().GetString(Resource.String.app_release_version) == "2020.07.01") { //Activating default Fira font on load-up 
                            this._prefs["font"] = "fira";
                            Update("font", "fira");
                        }
                        else { this._prefs["font"] = this._localStorage.GetString("font", "fira"); }
                    } else {
                        this._prefs["font"] = this._localStorage.GetString("font", "fira");
                    }
                }
                catch (Exception) {
                    this._prefs["font"] = this._localStorage.GetString("font", "fira");
                }
            }

            if (!this._localStorage.Contains("layout")) { Add("layout", "dense"); }
            else { this._prefs["layout"] = this._localStorage.GetString("layout", "dense"); }
            if (!this._localStorage.Contains("tabs")) { Add("tabs", "visible"); }
            else { this._prefs["tabs"] = this._localStorage.GetString("tabs", "visible"); }
            if (!this._localStorage.Contains("views")) { Add("views", "collapsed"); }
            else { this._prefs["views"] = this._localStorage.GetString("views", "collapsed"); }
            if (!this._localStorage.Contains("defaultScreen")) { Add("defaultScreen", "timeline"); }
            else { this._prefs["defaultScreen"] = this._localStorage.GetString("defaultScreen", "timeline"); }
            if (!this._localStorage.Contains("defaultViewDaily")) { Add("defaultViewDaily", "chart"); }
            else { this._prefs["defaultViewDaily"] = this._localStorage.GetString("defaultViewDaily", "chart"); }
            if (!this._localStorage.Contains("notificationAlert")) { Add("notificationAlert", false); }
            else { this._prefs["notificationAlert"] = this._localStorage.GetBoolean("notificationAlert", false); }
            if (!this._localStorage.Contains("notificationAlertType")) { Add("notificationAlertType", 0); }
            else { this._prefs["notificationAlertType"] = this._localStorage.GetInt("notificationAlertType", 0); }
            if (!this._localStorage.Contains("notificationAlertMinPrecipProbability")) { Add("notificationAlertMinPrecipProbability", 50); }
            else { this._prefs["notificationAlertMinPrecipProbability"] = this._localStorage.GetInt("notificationAlertMinPrecipProbability", 50); }
            if (!this._localStorage.Contains("notificationAlertMinPrecipIntensity")) { Add("notificationAlertMinPrecipIntensity", 1); }
            else { this._prefs["notificationAlertMinPrecipIntensity"] = this._localStorage.GetInt("notificationAlertMinPrecipIntensity", 1); }
            if (!this._localStorage.Contains("notificationAm")) { Add("notificationAm", false); }
            else { this._prefs["notificationAm"] = this._localStorage.GetBoolean("notificationAm", false); }
            // The AM and PM send times are stored as comma-joined pairs, in the same form as
            // weekend.
            if (!this._localStorage.Contains("notificationAmSendAt")) { Add("notificationAmSendAt", "6,30"); }
            else { this._prefs["notificationAmSendAt"] = this._localStorage.GetString("notificationAmSendAt", "6,30"); }
            if (!this._localStorage.Contains("notificationPm")) { Add("notificationPm", false); }
            else { this._prefs["notificationPm"] = this._localStorage.GetBoolean("notificationPm", false); }
            if (!this._localStorage.Contains("notificationPmSendAt")) { Add("notificationPmSendAt", "20,30"); }
            else { this._prefs["notificationPmSendAt"] = this._localStorage.GetString("notificationPmSendAt", "20,30"); }
            if (!this._localStorage.Contains("notificationCurrentTemp")) { Add("notificationCurrentTemp", "off"); }
            else { this._prefs["notificationCurrentTemp"] = this._localStorage.GetString("notificationCurrentTemp", "off"); }
            if (!this._localStorage.Contains("notificationCurrentTemp_lockScreen")) { Add("notificationCurrentTemp_lockScreen", false); }
            else { this._prefs["notificationCurrentTemp_lockScreen"] = this._localStorage.GetBoolean("notificationCurrentTemp_lockScreen", false); }
            if (!this._localStorage.Contains("notificationCurrentTemp_inclChart")) { Add("notificationCurrentTemp_inclChart", true); }
            else { this._prefs["notificationCurrentTemp_inclChart"] = this._localStorage.GetBoolean("notificationCurrentTemp_inclChart", true); }
            if (!this._localStorage.Contains("notificationCustomSendWhenTrue")) { Add("notificationCustomSendWhenTrue", false); }
            else { this._prefs["notificationCustomSendWhenTrue"] = this._localStorage.GetBoolean("notificationCustomSendWhenTrue", false); }
			if (!this._localStorage.Contains("widgetBackground")) { Add("widgetBackground", "dark"); }
            else { this._prefs["widgetBackground"] = this._localStorage.GetString("widgetBackground", "dark"); }
            if (!this._localStorage.Contains("widgetTranslucency")) { Add("widgetTranslucency", false); }
            else { this._prefs["widgetTranslucency"] = this._localStorage.GetBoolean("widgetTranslucency", false); }
            if (!this._localStorage.Contains("widgetTransparency")) { Add("widgetTransparency", false); }
            else { this._prefs["widgetTransparency"] = this._localStorage.GetBoolean("widgetTransparency", false); }
            if (!this._localStorage.Contains("widgetClock")) { Add("widgetClock", true); }
            else { this._prefs["widgetClock"] = this._localStorage.GetBoolean("widgetClock", true); }
            if (!this._localStorage.Contains("widgetDate")) { Add("widgetDate", true); }
            else { this._prefs["widgetDate"] = this._localStorage.GetBoolean("widgetDate", true); }
            if (!this._localStorage.Contains("widgetLocation")) { Add("widgetLocation", true); }
            else { this._prefs["widgetLocation"] = this._localStorage.GetBoolean("widgetLocation", true); }
            if (!this._localStorage.Contains("widgetLayout")) { Add("widgetLayout", "comfy"); }
            else { this._prefs["widgetLayout"] = this._localStorage.GetString("widgetLayout", "comfy"); }
            if (!this._localStorage.Contains("widgetSupplementaryData")) { Add("widgetSupplementaryData", "off"); }
            else { //Fix for renamed radar map from precipitation
                // This migration runs only when Activity_Main exists and the same kind of version
                // check matches. A stored "precipitation" is then rewritten to
                // "precipitation_probability" and persisted through Update.
                if (Activity_Main.Instance() != null) {
                    if (LocalStorage.CurrentVersion() != Activity_Main.Instance().GetString(Resource.String.app_release_version) && Activity_Main.Instance().GetString(Resource.String.app_release_version) == "2020.04.30") {
                        if (this._localStorage.GetString("widgetSupplementaryData", "off") == "precipitation") {
                            this._prefs["widgetSupplementaryData"] = "precipitation_probability";
                            Update("widgetSupplementaryData", "precipitation_probability");
                        }
                        else { this._prefs["widgetSupplementaryData"] = this._localStorage.GetString("widgetSupplementaryData", "off"); }
                    }
                    else { this._prefs["widgetSupplementaryData"] = this._localStorage.GetString("widgetSupplementaryData", "off"); }
                }
                else { this._prefs["widgetSupplementaryData"] = this._localStorage.GetString("widgetSupplementaryData", "off"); }
            }
            if (!this._localStorage.Contains("radarSource")) { Add("radarSource", "op"); } //osm, op
            else { this._prefs["radarSource"] = this._localStorage.GetString("radarSource", "op"); }
            if (!this._localStorage.Contains("radarZoom")) { Add("radarZoom", 6); }
            else { this._prefs["radarZoom"] = this._localStorage.GetInt("radarZoom", 6); }
            if (!this._localStorage.Contains("radarPlaybackInterval")) { Add("radarPlaybackInterval", 1); }
            else { //Fix for changed playback duration
                if (Activity_Main.Instance() != null) {
                    // When this version check matches, the stored playback interval is reset to 1
                    // and persisted.
                    if (LocalStorage.CurrentVersion() != Activity_Main.Instance().GetString(Resource.String.app_release_version) && Activity_Main.Instance().GetString(Resource.String.app_release_version) == "2020.09.09") { 
                        this._prefs["radarPlaybackInterval"] = 1;
                        Update("radarPlaybackInterval", 1);
                    }
                    else { this._prefs["radarPlaybackInterval"] = this._localStorage.GetInt("radarPlaybackInterval", 1); }
                }
                else { this._prefs["radarPlaybackInterval"] = this._localStorage.GetInt("radarPlaybackInterval", 1); }
            }
            if (!this._localStorage.Contains("radarPlaybackSpeed")) { Add("radarPlaybackSpeed", 1); }
            else { this._prefs["radarPlaybackSpeed"] = this._localStorage.GetInt("radarPlaybackSpeed", 1); }
            if (!this._localStorage.Contains("radarMapType")) { Add("radarMapType", "normal"); } //normal, satellite, terrain, hybrid
            else { this._prefs["radarMapType"] = this._localStorage.GetString("radarMapType", "normal"); }
            if (!this._localStorage.Contains("backgroundUpdateFrequency")) { Add("backgroundUpdateFrequency", "high"); }
            else { this._prefs["backgroundUpdateFrequency"] = this._localStorage.GetString("backgroundUpdateFrequency", "high"); }
            if (!this._localStorage.Contains("currentLocationDisplay")) { Add("currentLocationDisplay", "street"); }
            else { this._prefs["currentLocationDisplay"] = this._localStorage.GetString("currentLocationDisplay", "street"); }
            if (!this._localStorage.Contains("temperatureDisplay")) { Add("temperatureDisplay", "actual"); }
            else { this._prefs["temperatureDisplay"] = this._localStorage.GetString("temperatureDisplay", "actual"); }

			// Commits every value that Add queued during this pass. Any earlier Update has already
			// applied its own write together with whatever was queued before it.
			this._editor.Apply();
		}
		
		/// <summary>
		/// Stores the value in the base dictionary, then queues it by type: int and bool go in as
		/// typed values, and everything else as a string. Nothing is applied here, so callers must
		/// call Apply themselves.
		/// </summary>
		public override void Add(string key, object value)
		{
			base.Add(key, value);
			// A null value matches none of the type tests and throws at ToString, after base.Add
			// has already run.
			if (value is int) { this._editor.PutInt(key, (int)value); return; }
			else if (value is bool) { this._editor.PutBoolean(key, (bool)value); return; }
			else if (value is int[]) { var array = (int[])value; value = array[0].ToString() + "," + array[1].ToString(); } //IntToString
			this._editor.PutString(key, value.ToString());
        }

		public override void Update(string key, object value)
		{
			base.Update(key, value);

            // Numbers pass through Convert.ToInt16, so a value outside −32768..32767 throws
            // OverflowException after base.Update has run but before the editor sees the value.
            if (Helper_Math.IsNumber(value)) { int intValue = Convert.ToInt16(value); this._editor.PutInt(key, intValue); }
            else if (value is bool) { this._editor.PutBoolean(key, (bool)value); }
			else { 
				if (value is int[]) { var array = (int[])value; value = array[0].ToString() + "," + array[1].ToString(); } //IntToString
                this._editor.PutString(key, value.ToString()); 
			}
			// Applies immediately, which also commits any Add writes still queued on the shared
			// editor.
			this._editor.Apply();

			//Refresh Settings if currently relevant activities running
			if (Activity_Settings.Instance() != null && Activity_Settings.Section() != null) { Activity_Settings.Section().Update(key); }
        }

        /// <summary>
        /// Resolves the stored theme code to the theme actually in effect. "system" asks
        /// Helper_Colour_Droid for the system theme. light_dark and light_black give light between
        /// sunrise and sunset inclusive, and dark or black otherwise. Any other code is returned
        /// unchanged, and any exception, such as no instance yet, gives "light".
        /// </summary>
        public static string setTheme() 
		{
            try
            {
                string theme = (string)(_instance._prefs["theme"]);
                if (theme == "system") {
                    return ralvetor.Droid.Classes.Helper_Colour_Droid.GetSystemTheme();
                }
                else if (theme == "light_dark") {
                    // For example, with sunrise at 06:00, sunset at 20:00 and the time now 21:00,
                    // light_dark resolves to dark.
                    if (DateTime.Now <= LocalStorage.Sunset() && DateTime.Now >= LocalStorage.Sunrise()) { return "light"; }
                    else { return "dark"; }
				}
                else if (theme == "light_black") {
                    if (DateTime.Now <= LocalStorage.Sunset() && DateTime.Now >= LocalStorage.Sunrise()) { return "light"; }
                    else { return "black"; }
				}
                else { return theme; }
            } catch (Exception) { 
                return "light"; 
			}
		}

        /// <summary>
        /// Exposes the same SharedPreferences object that init loaded from and the editor writes
        /// to.
        /// </summary>
        public ISharedPreferences GetPrefs()
		{
			return this._localStorage;
		}
		
		public static Settings_Droid Instance() { return _instance; }
		/// <summary>
		/// Maps a preference key to its display text by calling the matching getter with value
		/// false. Clock and weekend use getters that always return display text. Any unlisted key
		/// gives an empty string.
		/// </summary>
		public static string Preference(string pref)
		{
			switch (pref)
			{
				case "backgroundUpdateFrequency": return BackgroundUpdateFrequency(false);
				case "currentLocationDisplay": return CurrentLocationDisplay(false);
				case "distance": return Distance(false);
                case "clock": return Time();
                case "defaultScreen": return DefaultScreen(false);
                case "defaultViewDaily": return DefaultViewDaily(false);
                case "font": return Font(false);
                case "layout": return Layout(false);
                case "notificationCurrentTemp": return CurrentTemperature(false);
                case "pressure": return Pressure(false);
                case "speed": return Speed(false);
                case "tabs": return Tabs(false);
                case "temperature": return Temperature(false);
                case "temperatureDisplay": return TemperatureDisplay(false);
                case "theme": return Theme(false);
                case "views": return Views(false);
                case "volume": return Volume(false);
                case "weekend": return Weekend();
				case "widgetLayout": return WidgetLayout(false);
                case "widgetSupplementaryData": return WidgetSupplementaryData(false);
                case "widgetBackground": return WidgetBackground(false);
                case "windSpeed": return WindSpeed(false);
				default: return "";
			}
		}
		/// <summary>
		/// Each getter of this shape reads the persisted SharedPreferences value rather than
		/// _prefs. With value true, the default, it returns the stored code. With false it returns
		/// the text that str_Settings_Droid gives for that code.
		/// </summary>
		public static string BackgroundUpdateFrequency(bool value = true) {
			var setting = Instance()._localStorage.GetString("backgroundUpdateFrequency", "high");
			if (value) { return setting; }
			return str_Settings_Droid.backgroundUpdateFrequency(setting); }
		public static string CurrentLocationDisplay(bool value = true) {
			var setting = Instance()._localStorage.GetString("currentLocationDisplay", "street");
			if (value) { return setting; }
			return str_Settings_Droid.currentLocationDisplay(setting); }
		public static string CurrentTemperature(bool value = true) {
			var setting = Instance()._localStorage.GetString("notificationCurrentTemp", "off");
			if (value) { return setting; }
			return str_Settings_Droid.currentTemperature(setting); }
		public static string DefaultScreen(bool value = true) {
			var setting = Instance()._localStorage.GetString("defaultScreen", "timeline");
			if (value) { return setting; }
			return str_Settings_Droid.defaultScreen(setting); }
		public static string DefaultViewDaily(bool value = true) {
			var setting = Instance()._localStorage.GetString("defaultViewDaily", "chart");
			if (value) { return setting; }
			return str_Settings_Droid.defaultViewDaily(setting); }
		public static string Distance(bool value = true) {
			var setting = Instance()._localStorage.GetString("distance", "miles");
			if (value) { return setting; }
			return str_Settings_Droid.distance(setting); }
		public static string Font(bool value = true) {
            var setting = Instance()._localStorage.GetString("font", "og");
			if (value) { return setting; }
			return str_Settings_Droid.font(setting); }
		public static string Layout(bool value = true) {
			var setting = Instance()._localStorage.GetString("layout", "dense");
			if (value) { return setting; }
			return str_Settings_Droid.layout(setting); }
		public static string Pressure(bool value = true) {
			var setting = Instance()._localStorage.GetString("pressure", "mb");
			if (value) { return setting; }
			return str_Settings_Droid.pressure(setting); }
        public static string Source(bool value = true) {
            var setting = Instance()._localStorage.GetString("source", "aw");
            if (value) { return setting; }
            return str_Settings_Droid.source(setting); }
        public static string Speed(bool value = true) {
			var setting = Instance()._localStorage.GetString("speed", "mph");
			if (value) { return setting; }
			return str_Settings_Droid.speed(setting); }
		public static string Tabs(bool value = true) {
			var setting = Instance()._localStorage.GetString("tabs", "visible");
			if (value) { return setting; }
			return str_Settings_Droid.tabs(setting); }
		public static string Temperature(bool value = true) {
			var setting = Instance()._localStorage.GetString("temperature", "celsius");
			if (value) { return setting; }
			return str_Settings_Droid.temperature(setting); }
		public static string TemperatureDisplay(bool value = true) {
			var setting = Instance()._localStorage.GetString("temperatureDisplay", "actual");
			if (value) { return setting; }
			return str_Settings_Droid.temperatureDisplay(setting); }
		public static string Theme(bool value = true) {
			var setting = Instance()._localStorage.GetString("theme", "system");
			if (value) { return setting; }
			return str_Settings_Droid.theme(setting); }
		/// <summary>
		/// Compares the cached theme with a fresh resolution. On the first difference it sets
		/// _restarting, and it restarts the app only if Activity_Main is active. The flag is set
		/// even when no restart happens, so no later change triggers one for this instance.
		/// </summary>
		public static string theme() {
			try {
				if (!_instance._restarting) {
					if (_instance._theme != setTheme()) {
						_instance._restarting = true;
						if (Activity_Main.isActive()) {
							Helper_App.Restart();
						}
					}
                }
				// Returns the theme cached at init, not the newly resolved one. For example, with
				// light_dark cached as light, after sunset this still returns light while the
				// restart is requested.
				return _instance._theme;
			}
			catch (Exception) { return "light"; }
		}
		public static string Time()
		{
			string setting = "";
            // The fallback is 24 for these four languages and 12 otherwise. The result is always
            // display text.
            if (Settings.language() == "de" || Settings.language() == "es" || Settings.language() == "fr" || Settings.language() == "it") { setting = Instance()._localStorage.GetString("clock", "24"); } else { setting = Instance()._localStorage.GetString("clock", "12"); }
            return str_Settings_Droid.time(setting); }
		public static string Volume(bool value = true) {
			var setting = Instance()._localStorage.GetString("volume", "cms");
			if (value) { return setting; }
			return str_Settings_Droid.volume(setting); }
		public static string Views(bool value = true) {
			var setting = Instance()._localStorage.GetString("views", "collapsed");
			if (value) { return setting; }
			return str_Settings_Droid.views(setting); }
		public static string Weekend() {
			// Reads from _prefs rather than SharedPreferences. For example, "6,0" becomes {6, 0}.
			// Fewer than two parts throws IndexOutOfRangeException, and non-numeric parts throw
			// FormatException.
			var setting = (string)Instance()._prefs["weekend"];
			var set = setting.Split(',');
            return str_Settings_Droid.weekend(new Int32[] { Convert.ToInt16(set[0]), Convert.ToInt16(set[1]) }); }
		public static string WidgetBackground(bool value = true)
		{
			var setting = Instance()._localStorage.GetString("widgetBackground", "dark");
			// Only the raw-value path resolves "system" to the system theme. The display path
			// passes "system" through unchanged.
			if (value) { if (setting == "system") { setting = ralvetor.Droid.Classes.Helper_Colour_Droid.GetSystemTheme(); } return setting; }
			return str_Settings_Droid.background(setting); }
		public static string WidgetForeground(bool value = true)
        {
            var setting = Instance()._localStorage.GetString("widgetBackground", "dark");
            //An ugly hack, for ugly circumstances.
            if (value) { if (setting == "system") { setting = ralvetor.Droid.Classes.Helper_Colour_Droid.GetSystemTheme(); } if (setting == "light") { setting = "dark"; } else { setting = "light"; } return setting; }
            return str_Settings_Droid.background(setting); }
        public static string widgetForegroundFlipValue()
        {
            var setting = Instance()._localStorage.GetString("widgetBackground", "dark");
            //An ugly hack, for ugly circumstances.
            if (setting == "system") { setting = ralvetor.Droid.Classes.Helper_Colour_Droid.GetSystemTheme(); } if (setting == "light") { setting = "dark"; } else { setting = "light"; }
			return setting; }
        public static string widgetForeground()
        {
            // Returns the background setting itself, not inverted: the system theme when it is set
            // to system, otherwise the value cached in _prefs.
            if (Instance()._localStorage.GetString("widgetBackground", "dark") == "system") { return ralvetor.Droid.Classes.Helper_Colour_Droid.GetSystemTheme(); }
            return (string)_instance._prefs["widgetBackground"];
        }
        public static string widgetNowForeground()
        {
            // Same as widgetForeground, except "system" resolves through GetSystemThemeWidgetNow.
            if (Instance()._localStorage.GetString("widgetBackground", "dark") == "system") { return ralvetor.Droid.Classes.Helper_Colour_Droid.GetSystemThemeWidgetNow(); }
            return (string)_instance._prefs["widgetBackground"];
        }

        public static string WidgetLayout(bool value = true) {
			var setting = Instance()._localStorage.GetString("widgetLayout", "comfy");
			if (value) { return setting; }
			return str_Settings_Droid.wlayout(setting); }
		public static string WidgetSupplementaryData(bool value = true) {
			var setting = Instance()._localStorage.GetString("widgetSupplementaryData", "off");
			if (value) { return setting; }
			return str_Settings_Droid.supplementaryData(setting); }
		public static string WindSpeed(bool value = true) {
			var setting = Instance()._localStorage.GetString("windSpeed", "mph");
			if (value) { return setting; }
			return str_Settings_Droid.windSpeed(setting); }

		

		public static bool isThemeCustom() {
			// Tests the theme cached at init, so a change made after construction is not seen
			// here.
			if (_instance._theme == "custom") { return true; }
			return false;
        }
	}
	public class Settings_Notifs_Droid
	{
		/// <summary>
		/// Holds the last constructed instance, which is null before any construction.
		/// </summary>
		private static Settings_Notifs_Droid _instance;

		public Settings_Notifs_Droid() : base() { _init(); }
		void _init()
		{
			_instance = this;
			// Constructs a Db_Notifs object without keeping a reference, so any effect comes from
			// its constructor.
			new Db_Notifs();
        }
		
		public static Settings_Notifs_Droid Instance() { return _instance; }
	}
}
