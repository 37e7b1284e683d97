/*
 * Turns stored setting codes into display labels for the Android settings screens. Each method
 * switches on a code string, or for the weekend an int array. Apart from the data-source names, it
 * fetches a localized resource through Activity_Main.Instance() and capitalizes the first letter
 * with Convertor_String.upperCaseFirstLetter. Matching is exact and case-sensitive, and every
 * string-based method has a fallback branch, so an unknown, misspelt or null code gets the default
 * label instead of an error.
 */
using Plugin.CurrentActivity;
using System;
using System.Text;

namespace ralvetor.Droid.Strings
{
	using Classes = ralvetor.Classes;
	class str_Settings_Droid
	{
		/// <summary>
		/// Returns fixed provider names, not resources, so they stay the same in every device
		/// language and need no main activity. Any code other than aw, fr or op, including null,
		/// shows as Dark Sky.
		/// </summary>
		public static string source(string t)
		{
			switch (t)
			{
				case "aw":
					return "Apple Weather";
				case "fr":
					return "Foreca";
				case "op":
					return "OpenWeather";
				default:
					return "Dark Sky";
			}
		}

		/// <summary>
		/// Dark and light get their own labels; anything else reuses the automatic-theme string
		/// that theme() also falls back to.
		/// </summary>
		public static string background(string t)
		{
			switch (t)
			{
				case "dark":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_display_background_current_dark));
				case "light":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_display_background_current_light));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_theme_auto));
			}
		}
		/// <summary>
		/// High and moderate are named; every other code, including an unset one, reads as low.
		/// </summary>
		public static string backgroundUpdateFrequency(string t)
		{
			switch (t)
			{
				case "high":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_backgroundUpdateFrequency_high));
				case "moderate":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_backgroundUpdateFrequency_moderate));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_backgroundUpdateFrequency_low));
			}
		}
		/// <summary>
		/// Low, medium and high map to their labels; any other value shows the off label, which
		/// supplementaryData() also uses as its fallback.
		/// </summary>
		public static string currentTemperature(string t)
		{
			switch (t)
			{
				case "low":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_currentTemperature_low));
				case "medium":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_currentTemperature_medium));
				case "high":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_currentTemperature_high));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_currentTemperature_off));
			}
		}
		/// <summary>
		/// Daily and hourly are named; the current screen is the label for any other code.
		/// </summary>
		public static string defaultScreen(string t)
		{
			switch (t)
			{
				case "daily":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_defaultScreen_daily));
				case "hourly":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_defaultScreen_hourly));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_defaultScreen_current));
			}
		}
		/// <summary>
		/// Only the exact code list gives the list label; everything else, including null, reads as
		/// grid.
		/// </summary>
		public static string defaultViewDaily(string t)
		{
			if (t == "list") return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_list));
			return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_grid));
		}
		/// <summary>
		/// Codes are matched as whole strings, so light_black and light_dark are separate entries;
		/// any value outside the five named codes reads as the automatic theme.
		/// </summary>
		public static string theme(string t)
		{
			switch (t)
			{
				case "black":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_theme_black));
				case "dark":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_theme_dark));
				case "light_black":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_theme_light_black));
				case "light_dark":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_theme_light_dark));
				case "light":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_theme_light));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_theme_auto));
			}
		}
		/// <summary>
		/// firaMerri, og and roboto are named; Noto Sans is the label for all other codes.
		/// </summary>
		public static string font(string t)
		{
			switch (t)
			{
				case "firaMerri":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_firaMerri));
				case "og":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_og));
				case "roboto":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_roboto));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_notoSans));
			}
		}
		/// <summary>
		/// Area and city are named; locality is the fallback for every other code.
		/// </summary>
		public static string currentLocationDisplay(string t)
		{
			switch (t)
			{
				case "area":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_display_currentLocation_display_area));
				case "city":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_display_currentLocation_display_city));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_display_currentLocation_display_locality));
			}
		}
		/// <summary>
		/// Only km gives kilometres; every other code, including an unset one, reads as miles.
		/// </summary>
		public static string distance(string t)
		{
			if (t == "km") return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_km));
			return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_mi));
		}
		/// <summary>
		/// Only dense gives the dense label; all other codes show airy.
		/// </summary>
		public static string layout(string t)
		{
			if (t == "dense") return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_display_layout_dense));
			return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_display_layout_airy));
		}
		/// <summary>
		/// Compact gets its own label; any other code shows the default detail label.
		/// </summary>
		public static string wlayout(string t)
		{
			if (t == "compact") return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_detailedContent_compact));
			return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_detailedContent_default));
		}
		/// <summary>
		/// Case matters: cmHg, mmHg and inHg are named, and anything else, for example mmhg in
		/// lower case, reads as hPa.
		/// </summary>
		public static string pressure(string t)
		{
			switch (t)
			{
				case "cmHg":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_cmHg));
				case "mmHg":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_mmHg));
				case "inHg":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_inHg));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_hPa));
			}
		}
		/// <summary>
		/// Uses the same m/s, km/hr and mi/hr resources as windSpeed(); unmatched codes give mi/hr.
		/// </summary>
		public static string speed(string t)
		{
			switch (t)
			{
				case "m/s":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_m_s));
				case "km/hr":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_km_hr));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_mi_hr));
			}
		}
		/// <summary>
		/// Only fahrenheit is named; celsius is the label for every other code.
		/// </summary>
		public static string temperature(string t)
		{
			if (t == "fahrenheit") return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_fahrenheit));
			return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_celsius));
		}
		/// <summary>
		/// Only feels_like gives the feels-like label; any other code reads as actual.
		/// </summary>
		public static string temperatureDisplay(string t)
		{
			if (t == "feels_like") return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_feels_like));
			return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_generic_actual));
		}
		/// <summary>
		/// Only the code 24 gives the 24-hour label; any other code, such as 12, gives the 12-hour
		/// label.
		/// </summary>
		public static string time(string t)
		{
			if (t == "24") return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_24h));
			return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_12h));
		}
		/// <summary>
		/// cms and mms each have a label; any other code shows the combined cms_mms label.
		/// </summary>
		public static string volume(string t)
		{
			switch (t)
			{
				case "cms":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_cms));
				case "mms":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_mms));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_cms_mms));
			}
		}
		/// <summary>
		/// Only the first array element decides the label, so {5, 6} gives the satMon label and {0,
		/// 6} the sunMon fallback. An empty array throws IndexOutOfRangeException and a null one
		/// NullReferenceException, and neither is caught here.
		/// </summary>
		public static string weekend(int[] w)
		{
			switch (w[0])
			{
				case 4:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_friSun));
				case 5:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_satMon));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_sunMon));
			}
		}
		/// <summary>
		/// Same mapping as speed(), plus beaufort, which must match exactly in lower case.
		/// </summary>
		public static string windSpeed(string t)
		{
			switch (t)
			{
				case "beaufort":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_beaufort));
				case "m/s":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_m_s));
				case "km/hr":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_km_hr));
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_mi_hr));
			}
		}
		/// <summary>
		/// Twelve named data codes each map to their own resource.
		/// </summary>
		public static string supplementaryData(string t)
		{
			switch (t)
			{
				case "cloud_cover":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_cloudCover));
				case "dew_point":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_dewPoint));
				case "feels_like":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_feelsLike));
				case "gust":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_gust));
				case "humidity":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_humidity));
				case "precipitation":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_display_data_precipitation));
				case "precipitation_intensity":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_precipIntensity));
				case "precipitation_probability":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_precipProb));
				case "pressure":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_pressure));
				case "uv":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_uv));
				case "visibility":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_visibility));
				case "wind":
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_settings_display_data_wind));
				// An unknown code gets the same label as the off setting of currentTemperature().
				default:
					return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_currentTemperature_off));
			}
		}
		/// <summary>
		/// Hidden maps to the disconnect string; any other code maps to connect.
		/// </summary>
		public static string tabs(string t)
		{
			if (t == "hidden") return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_disconnect));
			return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_connect));
		}
		/// <summary>
		/// Anchored maps to the details string; any other code maps to screenshot.
		/// </summary>
		public static string views(string t)
		{
			if (t == "anchored") return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_details));
			return Classes.Convertor_String.upperCaseFirstLetter(Activity_Main.Instance().GetString(Resource.String.ref_generic_screenshot));
		}
	}
}
