/*
 * Formats display text. It changes capitalisation, trims a trailing full stop, space or leading
 * zero, shortens a time pair to a shared format and truncates text. Most methods index the string
 * directly and expect non-empty input; only removeTrailingSpace catches the resulting exception.
 */
using System;
using ralvetor.Models;

namespace ralvetor.Classes
{
	public class Convertor_String
	{
		/// <summary>
		/// Lowercases the first character unless the whole string exactly equals one of the
		/// localised weather words below; those words are returned as given. The list is rebuilt on
		/// every call.
		/// </summary>
		public static string deToCapsOrNotToCaps(string str)
		{
			var notToCaps = new string[]{
					Strings.str_Weather.breeze(false),
					Strings.str_Weather.clouds(false),
					Strings.str_Weather.drizzle(false),
					Strings.str_Weather.fog(false),
					Strings.str_Weather.gale(false),
					Strings.str_Weather.hail(null, false),
					Strings.str_Weather.humidity(false),
					Strings.str_Weather.rain(null, false),
					Strings.str_Weather.sleet(null, false),
					Strings.str_Weather.snow(null, false),
					Strings.str_Weather.storm(false),
					Strings.str_Weather.storms(false),
					Strings.str_Weather.sunrise(),
					Strings.str_Weather.sunset(),
					Strings.str_Weather.thunder(false),
					Strings.str_Weather.wind(false),
				};
			foreach (var s in notToCaps)
			{
				if (str == s)
					return str;
			}
			return str[0].ToString().ToLower() + str.Substring(1);
		}

		public static string removeFullstop(string str)
		{
			if (str[str.Length - 1] == '.')
				return str.Substring(0, str.Length - 1);
			return str;
		}

		/// <summary>
		/// Only a leading "0." is shortened, so "0.5" becomes ".5" while "10.5" is unchanged.
		/// </summary>
		public static string removeOpeningZero(string number)
		{
			if (number.StartsWith("0."))
				return number.Substring(1);
			return number;
		}

		public static string removeTrailingSpace(string str)
		{
			// An empty or null string throws here and the catch returns it unchanged. Only one
			// trailing space is removed.
			try
			{
				if (str[str.Length - 1] == ' ')
					return str.Substring(0, str.Length - 1);
				return str;
			}
			catch (Exception)
			{
				return str;
			}
		}

		public static string upperCaseFirstLetter(string text)
		{
			return text[0].ToString().ToUpper() + text.Substring(1);
		}

		public static string upperCaseEveryFirstLetter(string text)
		{
			string[] words = text.Split(' ');
			string str = "";
			foreach (var word in words)
			{
				
				// Each word gets a capital first letter and the rest lowercase, so "hELLO world"
				// becomes "Hello World". Two spaces in a row make an empty word, and word[0] then
				// throws.
				str += char.ToUpper(word[0]).ToString() + word.Substring(1).ToLower() + " ";
			}
			return str.Trim();
		}

		public static string upperCaseFirstLetterOnly(string text)
		{
			return text[0].ToString().ToUpper() + text.Substring(1).ToLower();
		}

		/// <summary>
		/// On the 12-hour setting, if both times share a suffix the first is returned without it,
		/// so "9:00 AM" and "11:00 AM" give "9:00". Both strings need a space, because index 1 of
		/// each split is read.
		/// </summary>
		public static string stripTimeOfDay(string time1, string time2)
		{
			if (Settings.time() == "24")
				return time1;

			var s1 = time1.Split(' ');
			var s2 = time2.Split(' ');
			if (s1[1] != null && s1[1] == s2[1])
				return s1[0];
			return time1;
		}

		/// <summary>
		/// Throws if numCharsToShow is greater than the text length.
		/// </summary>
		public static string showFirstXChars(int numCharsToShow, string text)
		{
			return text.Substring(0,numCharsToShow);
		}
	}



}
