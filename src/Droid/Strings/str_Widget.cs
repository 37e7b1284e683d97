/*
 * Builds the widgets' extra line. It looks up a localized label in the app's string resources,
 * capitalizes its first letter and appends a space and the value. Each public helper picks one
 * label resource.
 */
namespace ralvetor.Droid.Strings
{
	/// <summary>
	/// The widgets' supplementary line: the reading's label, then its value.
	/// </summary>
	class str_Widget
	{
		private static string also(int label, string value)
		{
			// The value is appended as given, so any unit must already be part of it.
			return ralvetor.Classes.Convertor_String.upperCaseFirstLetter(Android.App.Application.Context.GetString(label)) + " " + value;
		}

		public static string also_cloudCover(string v) { return also(Resource.String.ref_cloudCover, v); }
		public static string also_dewPoint(string v) { return also(Resource.String.ref_dewPoint, v); }
		public static string also_gust(string v) { return also(Resource.String.ref_generic_gust, v); }
		public static string also_humidity(string v) { return also(Resource.String.ref_generic_humidity, v); }
		public static string also_pressure(string v) { return also(Resource.String.ref_generic_pressure, v); }
		/// <summary>
		/// UV is the only reading taken as a number and is turned into text with ToString, so 7
		/// gives the label followed by " 7".
		/// </summary>
		public static string also_uv(int v) { return also(Resource.String.ref_uv, v.ToString()); }
		public static string also_visibility(string v) { return also(Resource.String.ref_generic_visibility, v); }
		public static string also_precipitation(string v) { return also(Resource.String.ref_precipProb, v); }
	}
}
