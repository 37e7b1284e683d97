/*
 * Classifies forecast readings into icon names, summary text and levels. IntegrityCheck corrects
 * the icon from cloud cover, rebuilds the summary through str_Weather, then finds wind, humidity
 * and dryness and joins one secondary condition into the summary. FindSecondaryWeather picks that
 * secondary condition alone. The remaining predicates test icon strings or readings against fixed
 * bands, and the intensity methods turn precipitation amounts into small levels, scaled to
 * Settings.volume() in getPrecipIntensityLevel.
 */
using System;
using ralvetor.Models;
using ralvetor.Strings;

namespace ralvetor.Classes
{
    public class Helper_Weather
    {
        /// <summary>
        /// Probability thresholds read by callers: a start level of 30, graded start levels of 50,
        /// 75 and 90 from low to high, and a stop level of 40.
        /// </summary>
        public static readonly int _MIN_PRECIP_PROBABILITY_START = 30;
        public static readonly int _MIN_PRECIP_HIGHPROBABILITY_START = 90;
        public static readonly int _MIN_PRECIP_MEDIUMPROBABILITY_START = 75;
        public static readonly int _MIN_PRECIP_LOWPROBABILITY_START = 50;
        public static readonly int _MIN_PRECIP_PROBABILITY_STOP = 40;
        
        /// <summary>
        /// Returns the corrected icon, the corrected summary and the squall, which is empty when
        /// none applies; entries 0 and 1 fall back to the inputs when empty. Example:
        /// "partly-cloudy-day" with cloud cover 60 becomes "cloudy", and any icon without rain or
        /// snow becomes "overcast" at 97.
        /// </summary>
        public static string[] IntegrityCheck(string icon, string summary, string precipIntensity, int cloudCover, double dewPoint, double humidity, double windSpeed)
        {
            var results = new string[3];

            string secIcon = icon;
            string secSummary = summary;

            //**************************
            // CLOUD COVER
            //**************************

            // if precip icon has been set, no need to check cloud cover
            if (!isPrecip(icon))
            {
                // Overcast wins at 95 and above; 50 to 94 only turns partly cloudy icons into
                // cloudy.
                if (isOvercast(cloudCover))
                    secIcon = "overcast";
                else if (isMostlyCloudy(cloudCover) && icon.Contains("partly-cloudy"))
                    secIcon = "cloudy";
            }

            // update summary using icon
            secSummary = str_Weather.get(secIcon, precipIntensity);

            // humidity & dryness
            bool humid = isHumid(dewPoint);

            // humid
            if (!humid && summary.ToLower().Contains(str_Weather.humid()))
                humid = true;

            // dry
            bool dry = false;
            // Dryness is never tested for rain or snow icons, while humidity is tested for all.
            // Either flag is also set when the original summary already holds the localized word.
            if (!isPrecip(icon))
            {
                dry = isDry(icon, dewPoint, humidity);

                if (!dry && summary.ToLower().Contains(str_Weather.dry()))
                    dry = true;
            }

            //*************************
            // WIND
            //*************************

            string breeze = howWindy(windSpeed);
            string squall = ""; // secondary weather event
            // Only the breeze band is handled here. If the icon already shows wind, gale or storm,
            // it becomes the breeze icon with the same suffix, e.g. "wind-night" at 15 becomes
            // "breeze-night", and the summary is rebuilt; otherwise the breeze is the squall.
            // Other bands, or no wind, fall through to humid and then dry.
            if (breeze != "" && breeze == "breeze")
            {
                // early breeze
                if (icon.Contains("wind") || icon.Contains("gale") || icon.Contains("storm"))
                {
                    // if main icon shows wind then change icon to breeze, otherwise a squall
                    secIcon = breeze;
                    if (icon.EndsWith("day"))
                        secIcon = secIcon + "-day";
                    else if (icon.EndsWith("night"))
                        secIcon = secIcon + "-night";

                    secSummary = str_Weather.get(breeze);
                }
                else
                    squall = breeze;
            }
            else if (humid)
                squall = "humid";
            else if (dry)
                squall = "dry";

            // combine message
            if (!secSummary.Contains(str_Language.and()) && squall != "")
            {
                // Joining happens only when the summary holds no localized "and" and a squall
                // exists. A clear icon pairs humid or dry with the wind word from howWindy, or
                // uses it alone when there is none. Other icons get the squall appended with the
                // precipitation intensity.
                if (isClear(icon) && (humid || dry))
                {
                    if (breeze != "")
                    {
                        if (humid)
                            secSummary = str_Weather.getTwo(str_Weather.humid(), breeze);
                        else if (dry)
                            secSummary = str_Weather.getTwo(str_Weather.dry(), breeze);
                        else
                            secSummary = str_Weather.getTwo(secSummary, breeze);
                    }
                    else
                        secSummary = str_Weather.get(squall);
                }
                else
                    secSummary = str_Weather.getTwo(secSummary, squall, precipIntensity);
            }

            // return
            if (secIcon == "")
                results[0] = icon;
            else
                results[0] = secIcon;

            if (secSummary == "")
                results[1] = summary;
            else
                results[1] = secSummary;

            results[2] = squall;

            return results;

        }

        /// <summary>
        /// Chooses one extra condition beyond the icon's own summary, in order wind, humid, dry.
        /// Humid is skipped when the summary mentions it, and wind when
        /// Helper_String.ContainsReferencesToAllWind holds. Dry is never chosen for rain or snow
        /// icons or when the summary already mentions it. Returns an empty string when nothing
        /// applies.
        /// </summary>
        public static string FindSecondaryWeather(string icon, double dewPoint, double humidity, double windSpeed)
        {
            string summary = str_Weather.get(icon, null, true);

            // humidity
            bool humid = false;
            if (!summary.Contains(str_Weather.humid()))
                humid = isHumid(dewPoint);

            // dry
            bool dry = false;
            if (!isPrecip(icon) && !summary.Contains(str_Weather.dry()))
                dry = isDry(icon, dewPoint, humidity);

            // breeze?
            string breeze = "";
            if (!Helper_String.ContainsReferencesToAllWind(summary))
                breeze = howWindy(windSpeed);

            string secondSummary = "";
            if (breeze != "")
                secondSummary = str_Weather.get(breeze, null, true);
            else if (humid)
                secondSummary = str_Weather.humid(true);
            else if (!isPrecip(icon) && dry)
                secondSummary = str_Weather.dry(true);

            return secondSummary;
        }

        /// <summary>
        /// Dew point 60 to 64 is muggy and above 65 humid; exactly 65 matches neither and gives an
        /// empty string.
        /// </summary>
        public static string howHumid(int dewPoint, bool lowercase = false)
        {
            if (isMuggy(dewPoint))
                return str_Weather.muggy(lowercase);
            else if (isHumid(dewPoint))
                return str_Weather.humid(lowercase);
            else return "";
        }

        /// <summary>
        /// Bands are breeze 13 to under 24, wind 25 to under 32, gale 32 to under 64, and storm
        /// from 64. Speeds below 13, or from 24 to under 25, give an empty string. The results are
        /// icon keys used by IntegrityCheck and isWindy(string).
        /// </summary>
        public static string howWindy(double windSpeed, bool lowercase = false)
        {
            if (isBreezy(windSpeed))
                return "breeze";
            else if (isWindy(windSpeed))
                return "wind";
            else if (isGale(windSpeed))
                return "gale";
            else if (isStormy(windSpeed))
                return "storm";
            else return "";
        }

        public static bool isBreezy(double windSpeed)
        {
            if (windSpeed >= 13 && windSpeed < 24)
                return true;
            else return false;
        }

        public static bool isBreezyDayNight(string icon1, string icon2)
        {
            if (icon1 == "breeze-day" && icon2 == "breeze-night")
                return true;
            return false;
        }

        public static bool isClear(string icon)
        {
            if (icon == "clear-day" || icon == "clear-night")
                return true;
            return false;
        }

        /// <summary>
        /// The day-night pair checks hold only for the day icon first and the night icon second;
        /// the reverse order gives false.
        /// </summary>
        public static bool isClearDayNight(string icon1, string icon2)
        {
            if (icon1 == "clear-day" && icon2 == "clear-night")
                return true;
            return false;
        }

        /// <summary>
        /// Also accepts partly cloudy icons, while isMostlyCloudy(string) accepts only cloudy and
        /// overcast.
        /// </summary>
        public static bool isCloudy(string icon)
        {
            if (icon == "cloudy" || icon.Contains("partly-cloudy") || icon == "overcast")
                return true;
            return false;
        }

        public static bool isMostlyCloudy(string icon)
        {
            if (icon == "cloudy" || icon == "overcast")
                return true;
            return false;
        }

        /// <summary>
        /// The dew-point floor is 32, passed through Convertor_Format.toCelsius unless the setting
        /// is Fahrenheit. Humidity from 0 to under 40 is dry for any icon, and a clear icon is also
        /// dry with a dew point from 0 to under that floor; negative readings never count.
        /// </summary>
        public static bool isDry(string icon, double dewPoint, double humidity)
        {
            int min_dewpoint = 32;
            if (!Settings.temperature().Equals("fahrenheit"))
                min_dewpoint = Convertor_Format.toCelsius(min_dewpoint);

            if ((humidity >= 0 && humidity < 40) || (dewPoint >= 0 && isClear(icon) && dewPoint < min_dewpoint))
                return true;
            else return false;
        }

        public static bool isGale(double windSpeed)
        {
            if (windSpeed >= 32 && windSpeed < 64)
                return true;
            else return false;
        }

        /// <summary>
        /// The cast truncates, so 65.9 is not humid while 66.0 is.
        /// </summary>
        public static bool isHumid(double dewPoint)
        {
            if ((int)dewPoint > 65)
                return true;
            else return false;
        }

        /// <summary>
        /// Covers 50 to 94 and leaves 95 up to isOvercast, so the two bands never overlap.
        /// </summary>
        public static bool isMostlyCloudy(int cloudCover)
        {
            if (cloudCover >= 50 && cloudCover < 95)
                return true;
            else return false;
        }

        /// <summary>
        /// No truncation here, so 64.9 is muggy.
        /// </summary>
        public static bool isMuggy(double dewPoint)
        {
            if (dewPoint >= 60 && dewPoint < 65)
                return true;
            return false;
        }

        public static bool isPartlyCloudy(string icon)
        {
            if (icon == "partly-cloudy-day" || icon == "partly-cloudy-night")
                return true;
            return false;
        }

        public static bool isPartlyCloudyDayNight(string icon1, string icon2)
        {
            if (icon1 == "partly-cloudy-day" && icon2 == "partly-cloudy-night")
                return true;
            return false;
        }

        public static bool isOvercast(int cloudCover)
        {
            if (cloudCover >= 95)
                return true;
            else return false;
        }

        /// <summary>
        /// Returns false for null; drizzle, rain, sleet and hail come through isRaining and snow
        /// through isSnowing, all matched as substrings.
        /// </summary>
        public static bool isPrecip(string icon)
        {
            if (icon == null)
                return false;

            if (isRaining(icon) || isSnowing(icon))
                return true;
            else return false;
        }

        /// <summary>
        /// The summary is lowercased first, so a match needs the str_Weather words in lowercase.
        /// </summary>
        public static bool containsPrecip(string summary)
        {
            if (summary == null)
                return false;

            summary = summary.ToLower();
            if (summary.Contains(str_Weather.drizzle()) || summary.Contains(str_Weather.rain("")) || summary.Contains(str_Weather.hail("")) ||
                summary.Contains(str_Weather.sleet("")) || summary.Contains(str_Weather.snow("")))
                return true;

            return false;
        }

        /// <summary>
        /// Ranks rain-thunder, drizzle-thunder, hail, sleet, rain_heavy, rain from strongest down,
        /// and is true when compareTo is not ranked above precip, so equal types count. Hail
        /// against rain is true, rain against hail false, sleet against sleet true, and an unlisted
        /// precip false.
        /// </summary>
        public static bool isPrecipMoreIntense(string precip, string compareTo)
        {
            if (precip == "rain-thunder")
                return true;
            else if (precip == "drizzle-thunder" && compareTo != "rain-thunder")
                return true;
            else if (precip == "hail" && compareTo != "rain-thunder" && compareTo != "drizzle-thunder")
                return true;
            else if (precip == "sleet" && compareTo != "rain-thunder" && compareTo != "drizzle-thunder" && compareTo != "hail")
                return true;
            else if (precip == "rain_heavy" && compareTo != "rain-thunder" && compareTo != "drizzle-thunder" && compareTo != "hail" && compareTo != "sleet")
                return true;
            else if (precip == "rain" && compareTo != "rain-thunder" && compareTo != "drizzle-thunder" && compareTo != "hail" && compareTo != "sleet" && compareTo != "rain_heavy")
                return true;
            else return false;
        }

        /// <summary>
        /// Matches only the rain substring, unlike isRaining, which also takes drizzle, sleet and
        /// hail.
        /// </summary>
        public static bool isRain(string icon)
        {
            if (icon == null)
                return false;

            if (icon.Contains("rain"))
                return true;
            else return false;
        }

        public static bool isRaining(string icon)
        {
            if (icon == null)
                return false;

            if (icon.Contains("drizzle") || icon.Contains("rain") || icon.Contains("sleet") || icon.Contains("hail"))
                return true;
            else return false;
        }

        public static bool isSnowing(string icon)
        {
            if (icon == null)
                return false;

            if (icon.Contains("snow"))
                return true;
            else return false;
        }

        public static bool isStormy(double windSpeed)
        {
            if (windSpeed >= 64)
                return true;
            else return false;
        }

        public static bool isWindy(double windSpeed)
        {
            if (windSpeed >= 25 && windSpeed < 32)
                return true;
            else return false;
        }

        /// <summary>
        /// Matches only the bare names from howWindy, not icons with a day or night suffix.
        /// </summary>
        public static bool isWindy(string icon)
        {
            if (icon == "breeze" || icon == "wind" || icon == "gale" || icon == "storm")
                return true;
            else return false;
        }

        public static bool isWindyDayNight(string icon1, string icon2)
        {
            if (icon1 == "wind-day" && icon2 == "wind-night")
                return true;
            return false;
        }

        /// <summary>
        /// Ranks stormy over gale over windy; a changed summary is stronger when the old one does
        /// not outrank the new. Breeze to gale is true, stormy to gale false, and a new breeze or
        /// unlisted value false.
        /// </summary>
        public static bool isNewIconStrongerWinds(string summaryOld, string summaryNew)
        {
            // need to also check if the previous summary has a stronger wind mentioned
            // e.g breeze & stormy, stormy stays and doesn't change to breeze, 
            // because breeze is first item in summary, but is later in strength
            if (summaryOld != summaryNew)
            {
                if (summaryNew == "stormy")
                    return true;
                else if (summaryNew == "gale" && summaryOld != "stormy")
                    return true;
                else if (summaryNew == "windy" && summaryOld != "stormy" && summaryOld != "gale")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Rain-type checks come first, so sleet and hail give rain, as does an icon matching both
        /// rain and snow words.
        /// </summary>
        public static string getTypeofPrecipitation(string icon)
        {
            if (isRaining(icon))
                return "rain";
            else if (isSnowing(icon))
                return "snow";
            else return "";
        }
        
        /// <summary>
        /// A positive probability scales the amount by 1 + probability / 5, e.g. 0.5 with
        /// probability 0.5 becomes 0.55. The "cms" bands are the "mms" bands divided by ten, and 0
        /// comes only from zero or negative amounts. In "mms", 3.0 gives level 3.
        /// </summary>
        public static int getPrecipIntensityLevel(double intensity, double probability = 0)
        {
            if (probability > 0)
                intensity = intensity + (intensity * (probability / 5));
            
            // return level 1 or 2 for cloud icon, otherwise 3 or 4 for precip icon
            if (Settings.volume() == "mms") // 0-7.6
            {
                if (intensity > 7.6)
                    return 4;
                else if (intensity >= 2.5)
                    return 3;
                else if (intensity >= 0.5)
                    return 2;
                else if (intensity > 0)
                    return 1;
                else
                    return 0;
            }
            else if (Settings.volume() == "cms") // 0-0.76
            {
                if (intensity > 0.76)
                    return 4;
                else if (intensity >= 0.25)
                    return 3;
                else if (intensity >= 0.05)
                    return 2;
                else if (intensity > 0)
                    return 1;
                else
                    return 0;
            }
            else // 0-0.3
            {
                // Any other volume setting uses this scale, where 0.1 gives level 3.
                if (intensity > 0.30)
                    return 4;
                else if (intensity >= 0.098)
                    return 3;
                else if (intensity >= 0.020)
                    return 2;
                else if (intensity > 0)
                    return 1;
                else
                    return 0;
            }
        }

        /// <summary>
        /// These bands do not follow the volume setting: 0.4 and up is 3, 0.1 to under 0.4 is 2,
        /// 0.017 to under 0.1 is 1, so 0.15 gives 2.
        /// </summary>
        public static int getPrecipIntensityLevelDifference(double intensityDifference)
        {
            if (intensityDifference >= 0.4)
                return 3;
            else if (intensityDifference >= 0.1)
                return 2;
            else if (intensityDifference >= 0.017)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Never goes below 1, so zero or negative intensity still gives 1; 0.05 gives 2 and 0.4
        /// gives 4.
        /// </summary>
        public static int getPrecipIcon(double intensity)
        {
            if (intensity >= 0.40)
                return 4;
            else if (intensity >= 0.10)
                return 3;
            else if (intensity >= 0.017)
                return 2;
            else
                return 1;
        }
    }
}
