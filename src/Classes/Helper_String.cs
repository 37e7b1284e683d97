/*
 * Checks text for weather words. Each method lowercases its input and looks for localised words
 * from Strings.str_Weather as substrings, so "Windy" also matches "wind".
 * ContainsReferencesToAllWind combines the wind, gale, storm and breeze checks. ContainsInt uses
 * Char.IsDigit, which also accepts non-ASCII Unicode decimal digits, unlike
 * Helper_Math.IsCharDigit.
 */
using System;

namespace ralvetor.Classes
{
	public class Helper_String
	{
		public static bool ContainsInt(string str)
		{
			foreach (Char c in str)
			{
				if (Char.IsDigit(c))
					return true;
			}
			return false;
		}

		public static bool ContainsReferencesToDryness(string str)
		{
			str = str.ToLower();
			if (str.Contains(Strings.str_Weather.dry(true))
				)
				return true;

			return false;
		}

		public static bool ContainsReferencesToHumidity(string str)
		{
			str = str.ToLower();
			if (str.Contains(Strings.str_Weather.humid(true))
				|| str.Contains(Strings.str_Weather.muggy(true))
				)
				return true;

			return false;
		}

		public static bool ContainsReferencesToStorm(string str)
		{
			str = str.ToLower();
			// Thunder counts as a storm reference as well as the word storm itself.
			if (str.Contains(Strings.str_Weather.storm(true))
				|| str.Contains(Strings.str_Weather.thunder(true))
				)
				return true;

			return false;
		}

		public static bool ContainsReferencesToGale(string str)
		{
			str = str.ToLower();
			if (str.Contains(Strings.str_Weather.gale(true)))
				return true;

			return false;
		}

		public static bool ContainsReferencesToWind(string str)
		{
			str = str.ToLower();
			if (str.Contains(Strings.str_Weather.wind(true))
				|| str.Contains(Strings.str_Weather.windy(true))
				)
				return true;

			return false;
		}

		public static bool ContainsReferencesToAllWind(string str)
		{
			str = str.ToLower();
			// Returns true if any of the four checks matches. The lowercasing above is repeated
			// inside each check.
			if (Helper_String.ContainsReferencesToWind(str)
				|| Helper_String.ContainsReferencesToGale(str)
				|| Helper_String.ContainsReferencesToStorm(str)
				|| Helper_String.ContainsReferencesToBreeze(str)
				)
				return true;

			return false;
		}

		public static bool ContainsReferencesToBreeze(string str)
		{
			str = str.ToLower();
			if (str.Contains(Strings.str_Weather.breezy(true))
				|| str.Contains(Strings.str_Weather.breeze(true))
				)
				return true;

			return false;
		}

	}
}
