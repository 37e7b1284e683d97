/*
 * Supplies short localized weather phrases for a view card. Each public method switches on the
 * language code from Models.Settings.language() at call time and falls back to English for any
 * code it does not list. The methods share no state, so they can be called in any order, and each
 * result follows the setting in effect at that moment. The "_too" methods give the follow-on form
 * of each phrase. addRefsToSummary builds a suffix from str_Weather phrases based on three flags.
 */
namespace ralvetor.Strings
{
	class str_View_Card_Now
	{
		/// <summary>
		/// The language is read again on every call, so a changed setting shows up on the next call
		/// without any cached value to reset.
		/// </summary>
		public static string breezy()
			{
				switch (Models.Settings.language ())
				{
					case "de": return "Leichte Brise.";
					case "fr": return "Venteux.";
					case "nl": return "Matige wind.";
					case "zh": return "微风吹拂.";
					case "es": return "Ventoso.";
					case "it": return "Fresco.";
					case "hi": return "Breezy.";
					case "pl": return "Rześko.";
					// A null or unlisted code also lands here, because a C# string switch sends
					// null to default when there is no null case.
					default: return "Breezy.";
				}
			}

		public static string breezy_too()
			{
				switch (Models.Settings.language ())
				{
					case "de": return "Auch leichte Brise.";
					case "fr": return "Également venteux.";
					case "nl": return "Ook winderig.";
					case "zh": return "也会更加清爽.";
					case "es": return "Ventoso también.";
					case "it": return "Anche fresco.";
					case "hi": return "Breezy too.";
					case "pl": return "Również rześko.";
					default: return "Breezy too.";
				}
			}
		public static string humid_and_windy()
			{
				switch (Models.Settings.language ())
				{
					case "de": return "Feucht und windig.";
					case "fr": return "Humide et venteux.";
					case "nl": return "Drukkend warm met veel wind.";
					case "zh": return "潮湿多风.";
					case "es": return "Húmedo y ventoso.";
					case "it": return "Umido e ventoso.";
					case "hi": return "Humid and windy.";
					case "pl": return "Wilgotno i wietrznie.";
					default: return "Humid and windy.";
				}
			}

		public static string humid()
			{
				switch (Models.Settings.language ())
				{
					case "de": return "Feucht.";
					case "fr": return "Humide.";
					case "nl": return "Drukkend warm.";
					case "zh": return "潮湿.";
					case "es": return "Húmedo.";
					case "it": return "Umido.";
					case "hi": return "Humid.";
					case "pl": return "Wilgotno.";
					default: return "Humid.";
				}
			}

		public static string windy()
			{
				switch (Models.Settings.language ())
				{
					case "de": return "Windig.";
					case "fr": return "Venteux.";
					case "nl": return "Vrij krachtige wind.";
					case "zh": return "多风.";
					case "es": return "Ventoso.";
					case "it": return "Ventoso.";
					case "hi": return "Windy.";
					case "pl": return "Wietrznie.";
					default: return "Windy.";
				}
			}

		public static string humid_and_windy_too()
			{
				switch (Models.Settings.language ())
				{
					case "de": return "Feucht und auch windig.";
					case "fr": return "Humide et venteux également";
					case "nl": return "Drukkend warm, ook veel wind.";
					case "zh": return "也会更加潮湿多风.";
					case "es": return "Húmedo y ventoso también.";
					case "it": return "Umido ed anche ventoso.";
					case "hi": return "Humid and windy too.";
					case "pl": return "Również wilgotno i wietrznie.";
					default: return "Humid and windy too.";
				}
			}

		public static string humid_too()
			{
				switch (Models.Settings.language ())
				{
					case "de": return "Auch feucht.";
					case "fr": return "Humide également.";
					case "nl": return "Ook drukkend warm.";
					case "zh": return "也会更加潮湿.";
					case "es": return "Húmedo también.";
					case "it": return "Anche umido.";
					case "hi": return "Humid too.";
					case "pl": return "Również wilgotno.";
					default: return "Humid too.";
				}
			}

		public static string windy_too()
			{
				switch (Models.Settings.language ())
				{
					case "de": return "Auch windig.";
					case "fr": return "Venteux également.";
					case "nl": return "Ook vrij veel wind.";
					case "zh": return "也会更加多风.";
					case "es": return "Ventoso también.";
					case "it": return "Anche ventoso.";
					case "hi": return "Windy too.";
					case "pl": return "Również wietrznie.";
					default: return "Windy too.";
				}
			}

			/// <summary>
			/// Returns a suffix that begins with a space, so it can be appended directly to a
			/// summary, or an empty string when all three flags are false. Breeze is tested before
			/// wind, so when both are set the wind phrases are never chosen. For example, (true,
			/// true, false) gives " " + breezyToo().
			/// </summary>
			private static string addRefsToSummary(bool refWind , bool refBreeze , bool refHumidity)
            {
                if (refBreeze && !refHumidity)
				{
					return " " + str_Weather.breezyToo();
				}
                // This test is reached only when the first one failed, so a true refBreeze here
                // means refHumidity is also true.
                if (refBreeze & refHumidity)
				{
					return " " + str_Weather.humidBreezyToo();
				}
                if (refWind && !refHumidity)
				{
					return " " + str_Weather.windyToo();
				}
                if (refWind & refHumidity)
				{
					return " " + str_Weather.humidWindyToo();
				}
				else if(refHumidity)
				{
					return " " + str_Weather.humidToo();
				}
				return "";
			}
	}
}
