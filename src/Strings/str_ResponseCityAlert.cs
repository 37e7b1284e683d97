/*
 * Builds the localized sentence fragments for a city alert. One fragment gives the expiry time and
 * one points to a link for more details. Each method reads Settings.language() on every call and
 * switches on the code, and any code not listed gets the English text.
 */
using ralvetor.Models;

namespace ralvetor.Strings {
    internal class str_ResponseCityAlert {

        /// <summary>
        /// Joins a day and a time into an "until" phrase. French, Dutch, Spanish and Italian
        /// lowercase the day. Polish converts it through str_Time.to_dayOfWeek instead. German,
        /// Chinese and the English paths insert it unchanged. Example: day "Monday", time "18:00"
        /// in English gives "Up to Monday 18:00".
        /// </summary>
        public static string expires(string time, string day) {
            switch (Settings.language()) {
                case "de":
                    return $"Bis {day} {time}";
                case "fr":
                    return $"Jusqu'à {day.ToLower()} à {time}";
                case "nl":
                    return $"Tot {day.ToLower()} {time}";
                case "zh":
                    // The day is concatenated here without a space before it, unlike the other
                    // branches.
                    return $"至多" + day + $" {time}";
                case "es":
                    return $"Hasta el {day.ToLower()} a las {time}";
                case "it":
                    return $"Fino a {day.ToLower()} {time}";
                case "hi":
                    return $"Up to {day} {time}";
                case "pl":
                    return $"Potrwa {str_Time.to_dayOfWeek(day)} {time}";
                default: //english
                    return $"Up to {day} {time}";
            }
        }

        /// <summary>
        /// Inserts the url verbatim and closes the sentence with a full stop in every language.
        /// </summary>
        public static string moreInfo(string url) {
            switch (Settings.language()) {
                case "de":
                    return $"Erfahren Sie mehr unter {url}.";
                case "fr":
                    return $"En savoir plus sur {url}.";
                case "nl":
                    return $"Meer info op {url}.";
                case "zh":
                    return $"去 {url} 了解更多.";
                case "es":
                    return $"Lee más en {url}.";
                case "it":
                    return $"Leggi di più su {url}.";
                case "hi":
                    return $"Read more at {url}.";
                case "pl":
                    return $"Czytaj więcej na {url}.";
                default: //english
                    return $"Read more at {url}.";
            }
        }
    }
}
