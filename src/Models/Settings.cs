/*
 * Holds user preferences in a sorted key-value store on the most recently constructed instance,
 * read by static getters that cast each value to its expected type. A missing key or a value of
 * another type throws, except for the two service addresses, which fall back to built-in ones.
 * Pairs of numbers such as send times and the weekend are stored as "a,b" strings: Update writes
 * that form from an int array, and the getters split it back. The is... helpers derive on/off
 * answers from the stored strings, ints and flags.
 */
using Android.Content;
using ralvetor.Classes;
using System;
using System.Collections.Generic;

namespace ralvetor.Models {
	public class Settings
	{
		/// <summary>
		/// Each constructor call sets this, so every static getter reads the last instance created
		/// and throws NullReferenceException if none exists yet.
		/// </summary>
		protected static Settings _instance;
		protected SortedDictionary<string, object> _prefs = new SortedDictionary<string, object>();

		public Settings(){
			_instance = this;
		}

		/// <summary>
		/// Stores the value as given with no array conversion, so keys read by the splitting
		/// getters must be added in their "a,b" string form.
		/// </summary>
		public virtual void Add(string key, object value){
			_prefs[key] = value;
		}

		public virtual void Update(string key, object value){
			// Only the first two elements are kept: {7, 30} is stored as "7,30", and
			// notificationAmSendAt later returns {7, 30}. An array shorter than two throws
			// IndexOutOfRangeException.
			if (value is int[]){
				int[] valIntArr = (int[])value;
				value = valIntArr[0] + "," + valIntArr[1];
			}
			_prefs[key] = value;
		}

		/* is? ----------
		--------------------- */
		public static bool isTime24hr(){
			// Compares against "24" only, while TimeRaw's check against "12" sends any other value
			// to its 24-hour branch.
			if (time() == "24"){
				return true;
			}
			return false;
		}
		public static bool isDefaultLocation_Current(){
			if (defaultLocation() == 1){
				return true;
			}
			return false;
		}
		public static bool isNotificationAmOn(){
			return notificationAm();
		}
		public static bool isNotificationPmOn(){
			return notificationPm();
		}
		public static bool isNotificationAlertOn(){
			return notificationAlert();
		}
		public static bool isNotificationSevereWeatherOn(){
			// Alert type 0 turns on both the severe-weather and precipitation checks; 2 turns on
			// only severe weather, and 1 only precipitation.
			if(notificationAlertType() == 0 || notificationAlertType() == 2)
            {
				return true;
            }
			return false;
		}
		public static bool isNotificationPrecipitationOn(){
			if (notificationAlertType() == 0 || notificationAlertType() == 1)
			{
				return true;
			}
			return false;
		}
		public static bool isNotificationCurrentTempOn(){
			// Anything other than "off" counts as on, including an empty string;
			// isWidgetSupplementaryDataOn follows the same rule.
			if (notificationCurrentTemp() == "off")
			{
				return false;
			}
			return true;
		}
		public static bool isNotificationCurrentTempOnLockScreen()
		{
			return (bool) _instance._prefs["notificationCurrentTemp_lockScreen"];
		}
		public static bool isNotificationCurrentTempInclChart()
		{
			return (bool) _instance._prefs["notificationCurrentTemp_inclChart"];
		}
		public static bool isViewsAnchored(){
			if (views() == "anchored"){
				return true;
			}
			return false;
		}
		public static bool isTabsVisible(){
			if (tabs() == "visible")
			{
				return true;
			}
			return false;
		}
		public static bool isWidgetClockOn(){
			return widgetClock();
		}
		public static bool isWidgetCompact(){
			if (widgetLayout() == "compact")
			{
				return true;
			}
			return false;
		}
		public static bool isWidgetSupplementaryDataOn(){
			if (widgetSupplementaryData() == "off")
			{
				return false;
			}
			return true;
		}
		public static bool isWidgetDateOn(){
			return widgetDate();
		}
		public static bool isWidgetLocationOn(){
			return widgetLocation();
		}
		public static bool isWidgetTranslucencyOn(){
			return widgetTranslucency();
		}
		public static bool isWidgetTransparencyOn(){
			return widgetTransparency();
		}
		
		/* Get All Settings ----------
		--------------------- */
		/// <summary>
		/// Addresses of the forecast and place-search services; the real services unless set.
		/// </summary>
		public static string apiForecast(){
			// Unlike the other getters, these look the key up with TryGetValue, so a missing key
			// gives the built-in address instead of throwing. A stored non-string still throws on
			// the cast.
			return _instance._prefs.TryGetValue("apiForecast", out object api) ? (string) api : "https://api.darksky.net/forecast/";
		}
		public static string apiGeocode(){
			return _instance._prefs.TryGetValue("apiGeocode", out object api) ? (string) api : "https://api.geocode.earth/v1/";
		}
		public static string backgroundUpdateFrequency(){
			return (string) _instance._prefs["backgroundUpdateFrequency"];
		}
		public static string currentLocationDisplay(){
			return (string) _instance._prefs["currentLocationDisplay"];
		}
		public static int defaultLocation(){
			return (int) _instance._prefs["defaultLocation"];
		}
		public static string defaultScreen(){
			return (string) _instance._prefs["defaultScreen"];
		}
		public static string defaultViewDaily(){
			return (string) _instance._prefs["defaultViewDaily"];
		}
		public static string distance(){
			return (string) _instance._prefs["distance"];
		}
		public static string font(){
			return (string) _instance._prefs["font"];
		}
		public static string language(){
			return (string) _instance._prefs["language"];
		}
		public static string layout(){
			return (string) _instance._prefs["layout"];
		}
		public static bool notificationAm(){
			return (bool) _instance._prefs["notificationAm"];
		}
		public static int[] notificationAmSendAt(){
			// Each part is parsed with Convert.ToInt16. A stored value without a comma throws
			// IndexOutOfRangeException, and a non-numeric part throws FormatException.
			string[] time = ((string)_instance._prefs["notificationAmSendAt"]).Split(",");
			return new int[] { Convert.ToInt16(time[0]), Convert.ToInt16(time[1]) };
		}
		public static bool notificationAlert()
		{
			return (bool)_instance._prefs["notificationAlert"];
		}
		public static int notificationAlertType()
		{
			return (int)_instance._prefs["notificationAlertType"];
		}
		public static int notificationAlertMinPrecipProbability()
        {
			return (int)_instance._prefs["notificationAlertMinPrecipProbability"];
		}
		public static int notificationAlertMinPrecipIntensity()
		{
			return (int)_instance._prefs["notificationAlertMinPrecipIntensity"];
		}
		public static bool notificationPm(){
			return (bool) _instance._prefs["notificationPm"];
		}
		public static string notificationCurrentTemp(){
			return (string) _instance._prefs["notificationCurrentTemp"];
		}
		public static int[] notificationPmSendAt(){
			string[] time = ((string)_instance._prefs["notificationPmSendAt"]).Split(",");
			return new int[] { Convert.ToInt16(time[0]), Convert.ToInt16(time[1]) };
		}
		public static bool notificationCustomSendWhenTrue(){
			return (bool) _instance._prefs["notificationCustomSendWhenTrue"];
		}
		public static string pressure(){
			return (string) _instance._prefs["pressure"];
		}
		public static string radarMapType()
		{
			return (string)_instance._prefs["radarMapType"];
		}
		public static string radarSource(){
			return (string) _instance._prefs["radarSource"];
		}
		public static int radarZoom()
		{
			return (int)_instance._prefs["radarZoom"];
		}
		public static int radarPlaybackInterval()
		{
			return (int)_instance._prefs["radarPlaybackInterval"];
		}
		public static int radarPlaybackSpeed()
		{
			return (int)_instance._prefs["radarPlaybackSpeed"];
		}
		public static string source(){
			return (string) _instance._prefs["source"];
		}
		public static string speed(){
			return (string) _instance._prefs["speed"];
		}
		public static string tabs(){
			return (string) _instance._prefs["tabs"];
		}
		public static string temperature(){
			return (string) _instance._prefs["temperature"];
		}
		public static string temperatureDisplay(){
			return (string) _instance._prefs["temperatureDisplay"];
		}
		/// <summary>
		/// Stored under the key "clock"; the values compared elsewhere are "12" and "24".
		/// </summary>
		public static string time(){
			return (string) _instance._prefs["clock"];
		}
		public static string views(){
			return (string) _instance._prefs["views"];
		}
		public static string volume(){
			return (string) _instance._prefs["volume"];
		}
		public static int[] weekend(){
			// Uses the same "a,b" format as the send times, so "6,0" becomes {6, 0}.
			string[] time = ((string)_instance._prefs["weekend"]).Split(",");
			return new int[]{ Convert.ToInt16(time[0]), Convert.ToInt16(time[1]) };
		}
		public static bool widgetTranslucency(){
			return (bool) _instance._prefs["widgetTranslucency"];
		}
		public static bool widgetTransparency(){
			return (bool) _instance._prefs["widgetTransparency"];
		}
		public static bool widgetClock(){
			return (bool) _instance._prefs["widgetClock"];
		}
		public static bool widgetDate(){
			return (bool) _instance._prefs["widgetDate"];
		}
		public static bool widgetLocation(){
			return (bool) _instance._prefs["widgetLocation"];
		}
		public static string widgetBackground(){
			return (string) _instance._prefs["widgetBackground"];
		}
		public static string widgetLayout(){
			return (string) _instance._prefs["widgetLayout"];
		}
		public static string widgetSupplementaryData(){
			return (string) _instance._prefs["widgetSupplementaryData"];
		}
		public static string windSpeed(){
			return (string) _instance._prefs["windSpeed"];
		}
    }
}
