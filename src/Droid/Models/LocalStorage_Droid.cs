/*
 * Keeps app state in the default SharedPreferences. The constructor copies a fixed set of keys
 * into the base _values, and Update writes each change both there and to the preferences. The
 * static readers read the preferences directly through the last constructed instance, so an
 * instance must exist before any of them is called.
 */
using Android.Content;
using Android.Preferences;
using System;
using System.Globalization;

namespace ralvetor.Droid.Models
{
	/// <summary>
	/// Android app-state store backed by default SharedPreferences, mirrored in the base _values
	/// that the static LocalStorage readers use.
	/// </summary>
	public class LocalStorage_Droid : ralvetor.Models.LocalStorage
	{
		private static LocalStorage_Droid _instance;
		private ISharedPreferences _localStorage;
		private ISharedPreferencesEditor _editor;

		public LocalStorage_Droid() : base()
		{
			_instance = this;
			_localStorage = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
			_editor = _localStorage.Edit();

			foreach (string key in new string[] { "currentVersion", "lastAppLaunch", "lastHttpRequest", "lastHttpDRequest", "lastHttpARequest",
				"lastNotificationCheck", "lastForceWidgetUpdate", "lastMetNoRequestExpires", "lastMetNoRequestModified", "lastCurrentLocationUpdate",
				"lastPrecip", "notificationLastWarning", "iap_payment_pending", "sunrise", "sunset", "dailyDataToday", "dailyDataYesterday" })
			{
				// A missing key loads as "".
				_values[key] = _localStorage.GetString(key, "");
			}
			_values["currentLocationCoordinatesSet"] = _localStorage.GetBoolean("currentLocationCoordinatesSet", false);
			float offset;
			// The offset is stored as a string. "5.5" loads as 5.5f, while a missing or unreadable
			// value loads as -99.
			_values["defaultLocation_offset"] = float.TryParse(_localStorage.GetString("defaultLocation_offset", "-99"), NumberStyles.Float, CultureInfo.InvariantCulture, out offset) ? offset : -99f;
		}

		/// <summary>
		/// Ints and bools are stored as such, a float as its invariant string; anything else, dates
		/// included, as its string (null as ""), which is also what the base readers get back.
		/// </summary>
		public override void Update(string key, object value)
		{
			if (value is int) { _editor.PutInt(key, (int)value); }
			else if (value is bool) { _editor.PutBoolean(key, (bool)value); }
			else if (value is float) { _editor.PutString(key, ((float)value).ToString(CultureInfo.InvariantCulture)); }
			else { value = value == null ? "" : value.ToString(); _editor.PutString(key, (string)value); }
			// The float branch leaves value as the float, so _values gets the number while the
			// preferences get its string.
			base.Update(key, value);
			// Apply writes in the background, but the in-memory preferences already show the new
			// value.
			_editor.Apply();
		}

		public static LocalStorage_Droid Instance() { return _instance; }

		private static string Get(string key) { return Instance()._localStorage.GetString(key, ""); }

		private static DateTime GetDate(string key)
		{
			DateTime date;
			// A missing or unparsable value gives DateTime.MinValue; the text is parsed with the
			// current culture.
			return DateTime.TryParse(Get(key), out date) ? date : DateTime.MinValue;
		}

		private static string[] GetRecord(string key)
		{
			string record = Get(key);
			// An empty record gives null; otherwise "a,b" becomes ["a", "b"].
			return record == "" ? null : record.Split(',');
		}

		public static string Log() { return Get("log"); }
		public static string IAP_RalveTor_Plus() { return Get("iap_ralvetor_plus"); }
		public static string IAP_RalveTor_MPlus() { return Get("iap_ralvetor_mplus"); }
		public static string IAP_RalveTor_MPro() { return Get("iap_ralvetor_mpro"); }
		public static string IAP_RalveTor_MProLT() { return Get("iap_ralvetor_mproLT"); }
		public static string IAP_RalveTor_YPro() { return Get("iap_ralvetor_ypro"); }
		public static string IAP_RalveTor_YProLT() { return Get("iap_ralvetor_yproLT"); }
		public static string IAP_RalveTor_Sub_Id()
		{
			// The first non-empty id in this order wins; if all are empty, "" is returned.
			foreach (string key in new string[] { "iap_ralvetor_plus_id", "iap_ralvetor_mplus_id", "iap_ralvetor_mpro_id", "iap_ralvetor_ypro_id", "iap_ralvetor_mproLT_id", "iap_ralvetor_yproLT_id" })
			{
				if (Get(key) != "") { return Get(key); }
			}
			return "";
		}
		public static string IAP_Pending_Payment() { return Get("iap_payment_pending"); }
		public static string IAP_Last_Verification_Check() { return Get("iap_last_verification_check"); }
		/// <summary>
		/// Read as an int, which matches Update's int branch; 0 when absent.
		/// </summary>
		public static int IAP_Verification_Failed() { return Instance()._localStorage.GetInt("iap_verification_failed", 0); }
		public static DateTime IAP_Verification_First_Failed() { return GetDate("iap_verification_first_failed"); }
		public static string NotificationLastSummaryAm() { return Get("notificationLastSummaryAm"); }
		public static string NotificationLastSummaryPm() { return Get("notificationLastSummaryPm"); }
		public static string[] NotificationLastPrecip() { return GetRecord("notificationLastPrecip"); }
		public static string[] NotificationLastWarning() { return GetRecord("notificationLastWarning"); }
		public static DateTime TippedOn() { return GetDate("tippedOn"); }
	}
}
