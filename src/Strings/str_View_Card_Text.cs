/*
 * Returns localized card captions about sunrise and sunset, choosing the text by the code from
 * Settings.language(), with English as the fallback arm for any other code. Two methods splice a
 * caller-formatted time into the phrase, and two return fixed phrases for the event happening now.
 * The class holds no state.
 */
using ralvetor.Models;

namespace ralvetor.Strings
{
    class str_View_Card_Text
    {
        /// <summary>
        /// The time string is inserted unchanged at the end of every arm. For example, with the
        /// default arm and "06:12", the result is "Sunrise at 06:12".
        /// </summary>
        public static string sunrise(string time)
        {
            return Settings.language() switch
            {
                "de" => "Sonnenaufgang um " + time,
                "fr" => "Lever du jour à " + time,
                "nl" => "Zon op om " + time,
                "zh" => "日出于 " + time,
                "es" => "Amanece a las " + time,
                "it" => "Alba alle " + time,
                "hi" => "Sunrise at " + time,
                "pl" => "Wschód słońca o " + time,
                _ => "Sunrise at " + time,
            };
        }

        /// <summary>
        /// Mirrors sunrise, with the same language codes and the time again placed last.
        /// </summary>
        public static string sunset(string time)
        {
            return Settings.language() switch
            {
                "de" => "Sonnenuntergang um " + time,
                "fr" => "Coucher du soleil à " + time,
                "nl" => "Zon onder om " + time,
                "zh" => "日落于 " + time,
                "es" => "Ocaso a las " + time,
                "it" => "Tramonto alle " + time,
                "hi" => "Sunset at " + time,
                "pl" => "Zachód słońca o " + time,
                _ => "Sunset at " + time,
            };
        }

        /// <summary>
        /// Returns a fixed phrase with no time inserted. All four methods here name the same
        /// language codes, which differ from those in str_Notification, so a setting such as "cz"
        /// gets English captions here.
        /// </summary>
        public static string sunriseNow()
        {
            return Settings.language() switch
            {
                "de" => "Sonnenaufgang gerade jetzt",
                "fr" => "Aube à l'instant",
                "nl" => "Zon komt nu op",
                "zh" => "太阳正在升起",
                "es" => "Amanece justo ahora",
                "it" => "Alba adesso",
                "hi" => "Sunrise right now",
                "pl" => "Obecnie wschód słońca",
                _ => "Sunrise right now",
            };
        }

        public static string sunsetNow()
        {
            return Settings.language() switch
            {
                "de" => "Sonnenuntergang gerade jetzt",
                "fr" => "Crépuscule à l'instant",
                "nl" => "Zon gaat nu onder",
                "zh" => "太阳正在落下",
                "es" => "Ocaso justo ahora",
                "it" => "Tramonto adesso",
                "hi" => "Sunset right now",
                "pl" => "Obecnie zachód słońca",
                _ => "Sunset right now",
            };
        }
    }
}
