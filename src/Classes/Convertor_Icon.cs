/*
 * Turns weather data into the app's own icon names and display glyphs. The from... methods each
 * map one weather provider's condition code onto a shared set of names such as "clear-day",
 * "partly-cloudy-night", "rain_heavy" or "drizzle-thunder". factorPrecipIntensity and toDuo can
 * then refine or combine such a name. toInt scores an icon, the two toEmoji overloads and
 * toTextmoji turn an icon or a score into a mood face, and the parse overloads turn a moon phase
 * or a compass bearing into an icon name or an arrow. Every method is static and they share no
 * state.
 */
using System;
using System.Runtime;
using ralvetor.Models;
using ralvetor.Models.WeatherProviders.Apple;

namespace ralvetor.Classes
{
	public class Convertor_Icon
	{
		/// <summary>
		/// Maps a phase on a 0 to 1 scale to a moon icon. The quarter points match only by exact
		/// equality: 0.25 gives "moon-first-quarter", but 0.2500001 falls through to
		/// "moon-waxing-gibbous". Anything above 0.75, including 1.0, ends in
		/// "moon-waning-crescent", and a negative value gives "moon-waxing-crescent".
		/// </summary>
		public static string parse(double moonPhase)
		{
			string icon;

			if (moonPhase == 0)
				icon = "moon-new";
			else if (moonPhase < 0.25)
				icon = "moon-waxing-crescent";
			else if (moonPhase == 0.25)
				icon = "moon-first-quarter";
			else if (moonPhase < 0.5)
				icon = "moon-waxing-gibbous";
			else if (moonPhase == 0.5)
				icon = "moon-full";
			else if (moonPhase < 0.75)
				icon = "moon-waning-gibbous";
			else if (moonPhase == 0.75)
				icon = "moon-last-quarter";
			else
				icon = "moon-waning-crescent";

			return icon;
		}

		/// <summary>
		/// Maps a compass abbreviation to an arrow glyph pointing the same way, so "N" gives an up
		/// arrow. Only the eight listed points match, case-sensitively, and anything else, such as
		/// "NNE" or "n", gives an empty string.
		/// </summary>
		public static string parse(String windBearing)
		{
			switch (windBearing)
			{
				case "N":
					return "🡑";
				case "S":
					return "🡓";
				case "E":
					return "🡒";
				case "W":
					return "🡐";
				case "NE":
					return "🡕";
				case "SW":
					return "🡗";
				case "NW":
					return "🡔";
				case "SE":
					return "🡖 ";
				default:
					return "";
			}
		}

		/// <summary>
		/// Refines a rain icon by the intensity text, which is compared with the localised
		/// intensity strings. Heavy gives "rain_heavy", moderate and light both give "rain", and
		/// any other text gives "drizzle". If isRain rejects the icon, it is returned unchanged.
		/// </summary>
		public static string factorPrecipIntensity(string icon, string precipIntensity)
		{
			if (Helper_Weather.isRain(icon))
			{
				if (precipIntensity == Strings.str_ResponseCity.intensityHeavy()) return "rain_heavy";
				if (precipIntensity == Strings.str_ResponseCity.intensityModerate()) return "rain";
				if (precipIntensity == Strings.str_ResponseCity.intensityLight()) return "rain";
				return "drizzle";
			}
			return icon;
		}


		/// <summary>
		/// Joins the secondary icon onto the primary one only in two cases; otherwise the primary
		/// comes back alone.
		/// </summary>
		public static string toDuo(string icon, string iconSecondary)
		{
			if (iconSecondary == "")
				return icon;

			var convert = false;
			// First case: a "clear" icon with a "humid" secondary, so "clear-day" and "humid" give
			// "clear-day-humid".
			if (icon.Contains("clear") && iconSecondary.Contains("humid"))
				convert = true;
			else if (icon != "fog" &&
					 icon != "tornado" &&
					 icon != "thunder" &&
					 icon != "rain-thunder" &&
					 icon != "drizzle-thunder")
				if (iconSecondary == "wind" ||
					iconSecondary == "breeze")
					convert = true;

			if (convert)
				return icon + "-" + iconSecondary;

			return icon;

		}

		/// <summary>
		/// Reads only the sign of the score, so 5 and 1 both give the smiling face; toTextmoji
		/// below uses the same thresholds with ASCII faces.
		/// </summary>
		public static string toEmoji(int happiness)
		{
			if (happiness > 0)
				return "😃";
			else if (happiness < 0)
				return "😟";
			else
				return "😐";
		}

		public static string toTextmoji(int happiness)
		{
			if (happiness > 0)
				return ":)";
			else if (happiness < 0)
				return ":(";
			else
				return ":|";
		}

		/// <summary>
		/// Rates a day by its icon. good starts true, so any icon not listed below, such as
		/// "clear-day", gives the smiling face. Cloudy, fog, overcast and snow clear only good and
		/// give the neutral face, and the rest of the listed icons also set bad and give the
		/// worried face.
		/// </summary>
		public static string toEmoji(ResponseCityDailyData data)
		{
			bool good = true;
			bool bad = false;
			switch (data.Icon)
			{
				case "cloudy":
					good = false;
					break;
				case "cloudy-wind-day":
					good = false;
					bad = true;
					break;
				case "cloudy-wind-night":
					good = false;
					bad = true;
					break;
				case "drizzle":
					good = false;
					bad = true;
					break;
				case "fog":
					good = false;
					break;
				case "hail":
					good = false;
					bad = true;
					break;
				case "overcast":
					good = false;
					break;
				case "rain":
					good = false;
					bad = true;
					break;
				case "sleet":
					good = false;
					bad = true;
					break;
				case "snow":
					good = false;
					break;
				case "thunder":
					good = false;
					bad = true;
					break;
				case "tornado":
					good = false;
					bad = true;
					break;
				case "wind":
					good = false;
					bad = true;
					break;
			}

			if (good)
				return "😃";
			else if (bad)
				return "😟";
			else
				return "😐";
		}

		/// <summary>
		/// Scores an icon from +1 for clear down to -4 for thunder and tornado. Positive means
		/// favourable and negative unfavourable, the same sign scale toEmoji(int) reads. Unlisted
		/// names score 0, the same as partly cloudy and snow.
		/// </summary>
		public static int toInt(string icon)
		{
			switch (icon)
			{
				case "clear-day":
					return 1;
				case "clear-night":
					return 1;

				case "cloudy":
					return -1;

				case "drizzle":
					return -2;
				case "drizzle-day":
					return -2;

				case "fog":
					return -1;

				case "hail":
					return -3;

				case "partly-cloudy-day":
					return 0;
				case "partly-cloudy-night":
					return 0;

				case "overcast":
					return -1;

				case "rain":
					return -3;
				case "rain-day":
					return -3;

				case "sleet":
					return -3;

				case "snow":
					return 0;

				case "thunder":
					return -4;

				case "tornado":
					return -4;

				case "wind":
					return -1;

				default:
					return 0;
			}
		}


		#region AerisWeather

		/// <summary>
		/// ".png" is stripped first, so "clearn.png" becomes "clearn" and maps to "clear-night".
		/// Codes ending in n map to night icons only where a day and a night form exist: clear,
		/// fair, partly cloudy and sunny. The other families collapse to a single icon.
		/// </summary>
		public static string fromAerisWeather(string code)
		{
			var icon = code.Replace(".png", "");
			switch (icon)
			{
				//Blizzard
				case "blizzard":
					icon = "wind";
					break;
				case "blizzardn":
					icon = "wind";
					break;

				//Blowing Snow
				case "blowingsnow":
					icon = "snow";
					break;
				case "blowingsnown":
					icon = "snow";
					break;

				//Clear
				case "clear":
					icon = "clear-day";
					break;
				case "clearn":
					icon = "clear-night";
					break;

				//Cloudy
				case "cloudy":
					icon = "cloudy";
					break;
				case "cloudyn":
					icon = "cloudy";
					break;
				case "cloudyw":
					icon = "cloudy";
					break;
				case "cloudywn":
					icon = "cloudy";
					break;

				//Cold
				case "cold":
					icon = "cloudy";
					break;
				case "coldn":
					icon = "cloudy";
					break;

				//Drizzle
				case "drizzle":
					icon = "drizzle";
					break;
				case "drizzlen":
					icon = "drizzle";
					break;

				//Dust
				case "dust":
					icon = "fog";
					break;

				//Fair
				case "fair":
					icon = "mostly-clear-day";
					break;
				case "fairn":
					icon = "mostly-clear-night";
					break;

				//Freezing Drizzle
				case "fdrizzle":
					icon = "drizzle";
					break;
				case "fdrizzlen":
					icon = "drizzle";
					break;

				//Flurries
				case "flurries":
					icon = "snow";
					break;
				case "flurriesn":
					icon = "snow";
					break;
				case "flurriesw":
					icon = "snow";
					break;
				case "flurrieswn":
					icon = "snow";
					break;

				//Fog
				case "fog":
					icon = "fog";
					break;
				case "fogn":
					icon = "fog";
					break;

				//Freezing Rain
				case "freezingrain":
					icon = "rain";
					break;
				case "freezingrainn":
					icon = "rain";
					break;

				//Hazy
				case "hazy":
					icon = "fog";
					break;
				case "hazyn":
					icon = "fog";
					break;

				//Hot
				case "hot":
					icon = "clear-day";
					break;


				//Mostly Cloudy
				case "mcloudy":
					icon = "cloudy";
					break;
				case "mcloudyn":
					icon = "cloudy";
					break;
				case "mcloudyr":
					icon = "cloudy";
					break;
				case "mcloudyrn":
					icon = "cloudy";
					break;
				case "mcloudyrw":
					icon = "cloudy";
					break;
				case "mcloudyrwn":
					icon = "cloudy";
					break;
				case "mcloudys":
					icon = "cloudy";
					break;
				case "mcloudysn":
					icon = "cloudy";
					break;
				case "mcloudysf":
					icon = "cloudy";
					break;
				case "mcloudysfn":
					icon = "cloudy";
					break;
				case "mcloudysfw":
					icon = "cloudy";
					break;
				case "mcloudysfwn":
					icon = "cloudy";
					break;
				case "mcloudysw":
					icon = "cloudy";
					break;
				case "mcloudyswn":
					icon = "cloudy";
					break;
				case "mcloudyt":
					icon = "cloudy";
					break;
				case "mcloudytn":
					icon = "cloudy";
					break;
				case "mcloudytw":
					icon = "cloudy";
					break;
				case "mcloudytwn":
					icon = "cloudy";
					break;
				case "mcloudyw":
					icon = "cloudy";
					break;
				case "mcloudywn":
					icon = "cloudy";
					break;

				//Partly Cloudy
				case "pcloudy":
					icon = "partly-cloudy-day";
					break;
				case "pcloudyn":
					icon = "partly-cloudy-night";
					break;
				case "pcloudyr":
					icon = "partly-cloudy-day";
					break;
				case "pcloudyrn":
					icon = "partly-cloudy-night";
					break;
				case "pcloudyrw":
					icon = "partly-cloudy-day";
					break;
				case "pcloudyrwn":
					icon = "partly-cloudy-night";
					break;
				case "pcloudys":
					icon = "partly-cloudy-day";
					break;
				case "pcloudysn":
					icon = "partly-cloudy-night";
					break;
				case "pcloudysf":
					icon = "partly-cloudy-day";
					break;
				case "pcloudysfn":
					icon = "partly-cloudy-night";
					break;
				case "pcloudysfw":
					icon = "partly-cloudy-day";
					break;
				case "pcloudysfwn":
					icon = "partly-cloudy-night";
					break;
				case "pcloudysw":
					icon = "partly-cloudy-day";
					break;
				case "pcloudyswn":
					icon = "partly-cloudy-night";
					break;
				case "pcloudyt":
					icon = "partly-cloudy-day";
					break;
				case "pcloudytn":
					icon = "partly-cloudy-night";
					break;
				case "pcloudytw":
					icon = "partly-cloudy-day";
					break;
				case "pcloudytwn":
					icon = "partly-cloudy-night";
					break;
				case "pcloudyw":
					icon = "partly-cloudy-day";
					break;
				case "pcloudywn":
					icon = "partly-cloudy-night";
					break;

				//Rain
				case "rain":
					icon = "rain";
					break;
				case "rainn":
					icon = "rain";
					break;

				//Rain and Snow
				case "rainandsnow":
					icon = "sleet";
					break;
				case "rainandsnown":
					icon = "sleet";
					break;

				//Rain to Snow
				case "raintosnow":
					icon = "sleet";
					break;
				case "raintosnown":
					icon = "sleet";
					break;

				//Rain
				case "rainw":
					icon = "rain";
					break;
				case "rainwn":
					icon = "rain";
					break;

				//Showers
				case "showers":
					icon = "drizzle";
					break;
				case "showersn":
					icon = "drizzle";
					break;
				case "showersw":
					icon = "drizzle";
					break;
				case "showerswn":
					icon = "drizzle";
					break;

				//Sleet
				case "sleet":
					icon = "sleet";
					break;
				case "sleetn":
					icon = "sleet";
					break;

				//Sleet and Snow
				case "sleetsnow":
					icon = "sleet";
					break;
				case "sleetsnown":
					icon = "sleet";
					break;

				//Smoke
				case "smoke":
					// Smoke is the one listed code that maps to an empty icon name.
					icon = "";
					break;
				case "smoken":
					icon = "";
					break;

				//Snow
				case "snow":
					icon = "snow";
					break;
				case "snown":
					icon = "snow";
					break;
				case "snoww":
					icon = "snow";
					break;
				case "snowwn":
					icon = "snow";
					break;

				//Snow Showers
				case "snowshowers":
					icon = "snow";
					break;
				case "snowshowersn":
					icon = "snow";
					break;
				case "snowshowersw":
					icon = "snow";
					break;
				case "snowshowerswn":
					icon = "snow";
					break;

				//Snow to Rain
				case "snowtorain":
					icon = "snow";
					break;
				case "snowtorainn":
					icon = "snow";
					break;

				//Sunny
				case "sunny":
					icon = "clear-day";
					break;
				case "sunnyn":
					icon = "clear-night";
					break;

				//Sunny Wind
				case "sunnyw":
					icon = "clear-day";
					break;
				case "sunnywn":
					icon = "clear-night";
					break;

				//T-storm
				case "tstorm":
					icon = "thunder";
					break;
				case "tstormn":
					icon = "thunder";
					break;

				//T-storm Hail
				case "tstorms":
					icon = "thunder";
					break;
				case "tstormsn":
					icon = "thunder";
					break;
				case "tstormsw":
					icon = "thunder";
					break;
				case "tstormswn":
					icon = "thunder";
					break;

				//Wind
				case "wind":
					icon = "wind";
					break;
				case "windn":
					icon = "wind";
					break;

				//Wintry Mix
				case "wintrymix":
					icon = "sleet";
					break;
				case "wintrymixn":
					icon = "sleet";
					break;

				// An unrecognised code falls back to "clear-day" instead of an empty string.
				default:
					icon = "clear-day";
					break;
			}

			return icon;
		}

		#endregion

		#region Apple.WeatherProvider

		/// <summary>
		/// isDaylight picks the suffix only for the clear, mostly-clear and partly-cloudy icons.
		/// For example, Breezy at night gives "clear-night". Codes not handled by the switch leave
		/// icon as its initial empty string.
		/// </summary>
		public static string fromAppleWeather(ConditionCode code, bool isDaylight = true)
		{
			string icon = "";
			string day = isDaylight ? "day" : "night";
			
			switch (code)
			{
				/* Clear */
				case ConditionCode.Clear:
					icon = "clear-" + day;
					break;

				/* Cloudy */
				case ConditionCode.Cloudy:
					icon = "overcast";
					break;

				/* Haze */
				case ConditionCode.Haze:
					icon = "fog";
					break;

				/* Mostly Clear */
				case ConditionCode.MostlyClear:
					icon = "mostly-clear-" + day;
					break;

				/* Mostly Cloudy */
				case ConditionCode.MostlyCloudy:
					icon = "cloudy";
					break;

				/* Partly Cloudy */
				case ConditionCode.PartlyCloudy:
					icon = "partly-cloudy-" + day;
					break;

				/* ScatteredThunderstorms */
				case ConditionCode.ScatteredThunderstorms:
					icon = "thunder";
					break;

				/* Wind */
				case ConditionCode.Breezy:
					icon = "clear-" + day;
					break;
				case ConditionCode.Windy:
					icon = "wind";
					break;
				
				/* Rain */
				case ConditionCode.Drizzle:
					icon = "drizzle";
					break;
				case ConditionCode.HeavyRain:
					icon = "rain_heavy";
					break;
				case ConditionCode.Rain:
					icon = "rain";
					break;
				
				/* Snow */
				case ConditionCode.Flurries:
					icon = "snow";
					break;
				case ConditionCode.HeavySnow:
					icon = "snow";
					break;
				case ConditionCode.Sleet:
					icon = "sleet";
					break;
				case ConditionCode.Snow:
					icon = "snow";
					break;
				
				/* Winter */
				case ConditionCode.Blizzard:
					icon = "wind";
					break;
				case ConditionCode.BlowingSnow:
					icon = "snow";
					break;
				case ConditionCode.FreezingDrizzle:
					icon = "drizzle";
					break;
				case ConditionCode.FreezingRain:
					icon = "rain";
					break;
				case ConditionCode.Frigid:
					icon = "partly-cloudy-" + day;
					break;
				case ConditionCode.Hail:
					icon = "hail";
					break;
				
				/* Exceptional */
				case ConditionCode.Hot:
					icon = "clear-" + day;
					break;
				case ConditionCode.Hurricane:
					icon = "wind";
					break;
				case ConditionCode.IsolatedThunderstorms:
					icon = "thunder";
					break;
				case ConditionCode.TropicalStorm:
					icon = "wind";
					break;
				
				/* Atmosphere */
				case ConditionCode.BlowingDust:
					icon = "wind";
					break;
				case ConditionCode.Foggy:
					icon = "fog";
					break;
				case ConditionCode.Smoky:
					icon = "fog";
					break;
				case ConditionCode.StrongStorms:
					icon = "wind";
					break;
				
				/* Flurry */
				case ConditionCode.SunFlurries:
					icon = "snow";
					break;
				case ConditionCode.SunShowers:
					icon = "drizzle";
					break;
				case ConditionCode.Thunderstorms:
					icon = "thunder";
					break;
				case ConditionCode.WintryMix:
					icon = "sleet";
					break;
			}

			return icon;
		}

		#endregion

		#region Custom Weather Location

		public static string fromCustomWeather(string code)
		{
			return "clear-day";
		}
		#endregion

		#region Foreca

		#region Given by the Foreca Team

		/// <summary>
		/// Reads the symbol character by character. Index 0 of 'n' selects night, index 1 picks the
		/// cloud level, index 2 is the precipitation digit and index 3 picks sleet or snow. At
		/// least three characters are needed, and a fourth whenever index 2 is not '0'.
		/// </summary>
		public static string fromForeca(string symbol)
		{
			string timeOfDay = "day";
			if (symbol[0] == 'n')
				timeOfDay = "night";

			// non-precip
			if (symbol[2] == '0')
			{
				// Cloud digits 1 to 6 choose the icon. Any other digit, for example "d000",
				// reaches the clear icon on the final line.
				if (symbol[1] == '1')
					return "mostly-clear-" + timeOfDay;
				else if (symbol[1] == '2')
					return "partly-cloudy-" + timeOfDay;
				else if (symbol[1] == '3')
					return "cloudy";
				else if (symbol[1] == '4' || symbol[1] == '5')
					return "overcast";
				else if (symbol[1] == '6')
					return "fog";
				return "clear-" + timeOfDay;
			}

			// precip with rain
			if (symbol[3] == '1')
				return "sleet";

			if (symbol[3] == '2')
				return "snow";

			switch (symbol[2])
			{
				case '1':
					return "drizzle";
				case '2':
					return "rain";
				case '3':
					return "rain_heavy";
				// Intensity 4 with cloud digit 4 gives "rain-thunder", so "d440" does; any other
				// cloud digit, as in "d240", gives "drizzle-thunder".
				case '4':
					if (symbol[1] == '4')
						return "rain-thunder";
					return "drizzle-thunder";
			}
			// Any other intensity digit falls back to plain rain.
			return "rain";
		}
		#endregion


		#endregion

		#region OpenWeather


		/// <summary>
		/// The two-digit icon prefix chooses the group and the numeric id refines it. The prefixes
		/// are tested in order, and an unmatched prefix gives "clear-day".
		/// </summary>
		public static string fromOpenWeather(string icon, int id)
		{
			// Clear Sky
			if (icon.StartsWith("01"))
			{
				// The clear group checks for a trailing 'd', while the partly cloudy group below
				// checks for 'n', so an icon ending in neither is night here and day there.
				if (icon.EndsWith('d'))
					return "clear-day";
				return "clear-night";
			}

			// Cloud
			if (icon.StartsWith("02"))
			{
				if (icon.EndsWith('n'))
					return "partly-cloudy-night";
				return "partly-cloudy-day";
			}
			if (icon.StartsWith("03"))
				return "cloudy";
			if (icon.StartsWith("04"))
				return "overcast";

			// Rain
			if (icon.StartsWith("09"))
			{
				// An id up to 302 gives "drizzle" and anything higher gives "rain".
				if (id <= 302)
					return "drizzle";
				return "rain";
			}
			if (icon.StartsWith("10"))
			{
				// An id of 500 or 501 gives "rain", while 502 and above give "rain_heavy".
				if (id <= 501)
					return "rain";
				return "rain_heavy";
			}
			if (icon.StartsWith("11"))
			{
				// An id below 210, such as 200, gives "rain-thunder". From 210 to 221, such as
				// 211, it gives "thunder", and above that, such as 230, it gives
				// "drizzle-thunder".
				if (id < 210)
					return "rain-thunder";
				if (id >= 210 && id <= 221)
					return "thunder";
				return "drizzle-thunder";
			}

			// Snow
			if (icon.StartsWith("13"))
			{
				// Up to 602 is "snow", 603 to 613 is "sleet" and anything higher is "hail".
				if (id <= 602)
					return "snow";
				if (id <= 613)
					return "sleet";
				return "hail";
			}

			// Mist/Fog
			if (icon.StartsWith("50"))
			{
				// Every id up to 771 gives "fog", and only ids above 771 give "tornado".
				if (id <= 731)
					return "fog";
				if (id <= 771)
					return "fog";
				return "tornado";
			}

			return "clear-day";
		}
		#endregion

		#region Met No


		/// <summary>
		/// For example, "clearsky_day" becomes "clearsky-day", splits into ["clearsky", "day"] and
		/// returns "clear-day".
		/// </summary>
		public static string fromMetNo(string symbol)
		{
			symbol = symbol.Replace("_day", "-day"); //need to replace first as split removes the '-'
			symbol = symbol.Replace("_night", "-night");

			string[] list = symbol.Split('-');
			// Only the first segment is matched. Clearsky, fair and partlycloudy also read
			// list[1], so their symbols must carry a _day or _night suffix or indexing past the
			// array throws. Thunder forms of sleet and snow collapse to plain sleet or snow.
			switch (list[0])
			{
				case "clearsky":
					return "clear-" + list[1];
				case "cloudy":
					return "cloudy";
				case "fair":
					return "partly-cloudy-" + list[1];
				case "fog":
					return "fog";
				case "heavyrain":
					return "rain_heavy";
				case "heavyrainandthunder":
					return "rain-thunder";
				case "heavyrainshowers":
					return "rain_heavy";
				case "heavyrainshowersandthunder":
					return "rain-thunder";
				case "heavysleet":
					return "sleet";
				case "heavysleetandthunder":
					return "sleet";
				case "heavysleetshowers":
					return "sleet";
				case "heavysleetshowersandthunder":
					return "sleet";
				case "heavysnow":
					return "snow";
				case "heavysnowandthunder":
					return "snow";
				case "heavysnowshowers":
					return "snow";
				case "heavysnowshowersandthunder":
					return "snow";
				case "lightrain":
					return "drizzle";
				case "lightrainandthunder":
					return "drizzle-thunder";
				case "lightrainshowers":
					return "drizzle";
				case "lightrainshowersandthunder":
					return "drizzle-thunder";
				case "lightsleet":
					return "sleet";
				case "lightsleetandthunder":
					return "sleet";
				case "lightsleetshowers":
					return "sleet";
				case "lightsnow":
					return "snow";
				case "lightsnowandthunder":
					return "snow";
				case "lightsnowshowers":
					return "snow";
				case "lightssleetshowersandthunder":
					return "snow";
				case "lightssnowshowersandthunder":
					return "snow";
				case "partlycloudy":
					return "partly-cloudy-" + list[1];
				case "rain":
					return "rain";
				case "rainandthunder":
					return "rain-thunder";
				case "rainshowers":
					return "rain";
				case "rainshowersandthunder":
					return "rain-thunder";
				case "sleet":
					return "sleet";
				case "sleetandthunder":
					return "sleet";
				case "sleetshowers":
					return "sleet";
				case "sleetshowersandthunder":
					return "sleet";
				case "snow":
					return "snow";
				case "snowandthunder":
					return "snow";
				case "snowshowers":
					return "snow";
				case "snowshowersandthunder":
					return "snow";
			}
			// An unmatched name is returned as its bare first segment, without the day or night
			// suffix.
			return list[0];
		}


		#endregion
	}
}
