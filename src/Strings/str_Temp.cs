/*
 * Turns a temperature change into a localized comparative phrase such as 'slightly warmer' or
 * 'much cooler'. howMuchWarmer and howMuchCooler read the unit from Settings.temperature() to
 * choose one of three strength bands. They then call the matching phrase method, which reads
 * Settings.language() to choose the wording. The startsSentence flag is passed through unchanged
 * to the phrase methods, and only their Polish entries use it.
 */
using ralvetor.Models;

namespace ralvetor.Strings
{
    class str_Temp
    {
        /// <summary>
        /// Chooses a warming phrase by band. In Fahrenheit, above 10 is much warmer, 5 to 10 is
        /// warmer and below 5 is slightly warmer; in Celsius the cut points are 5 and 3. For
        /// example, a change of 7 gives warmer in Fahrenheit but much warmer in Celsius. The sign
        /// is not checked, so 0 or a negative value lands in slightly warmer.
        /// </summary>
        public static string howMuchWarmer(int temp_change, bool startsSentence = false)
        {
            // Only the exact, case-sensitive string fahrenheit selects the Fahrenheit bands; any
            // other value uses the Celsius bands.
            if (Settings.temperature().Equals("fahrenheit"))
            {
                if (temp_change > 10)
                {
                    return much_warmer(startsSentence);
                }
                else if (temp_change >= 5)
                {
                    return warmer(startsSentence);
                }
                else
                {
                    return slightly_warmer(startsSentence);
                }
            }
            else
            {
                if (temp_change > 5)
                {
                    return much_warmer(startsSentence);
                }
                else if (temp_change >= 3)
                {
                    return warmer(startsSentence);
                }
                else
                {
                    return slightly_warmer(startsSentence);
                }
            }
        }

        /// <summary>
        /// Mirrors howMuchWarmer for drops and expects temp_change as a negative number. In
        /// Fahrenheit, below -15 is much cooler, -15 to -8 is cooler and above -8 is slightly
        /// cooler; in Celsius the cut points are -5 and -3. The Fahrenheit bands are wider than on
        /// the warming side, so -12 gives cooler while +12 gives much warmer. A positive value
        /// lands in slightly cooler.
        /// </summary>
        public static string howMuchCooler(int temp_change, bool startsSentence = false)
        {
            if (Settings.temperature().Equals("fahrenheit"))
            {
                if (temp_change < -15)
                {
                    return much_cooler(startsSentence);
                }
                else if (temp_change <= -8)
                {
                    return cooler(startsSentence);
                }
                else
                {
                    return slightly_cooler(startsSentence);
                }
            }
            else
            {
                if (temp_change < -5)
                {
                    return much_cooler(startsSentence);
                }
                else if (temp_change <= -3)
                {
                    return cooler(startsSentence);
                }
                else
                {
                    return slightly_cooler(startsSentence);
                }
            }
        }

        /// <summary>
        /// Each phrase method switches on the language code at call time, and unlisted codes get
        /// the English default.
        /// </summary>
        public static string slightly_warmer(bool startsSentence)
        {
            switch (Settings.language())
            {
                case "cz": return "trochu tepleji";
                case "de": return "etwas wärmer";
                case "es": return "ligeramente más calurosas";
                case "fr": return "légèrement plus chaud";
                case "hu": return "";
                case "in": return "";
                case "it": return "leggermente più caldo";
                case "nl": return "iets warmer";
                // Polish is the only language whose text depends on startsSentence: true gives the
                // form ending in -ej, and false gives the form ending in -ejsze.
                case "pl": return startsSentence ? "nieco cieplej" : "nieco cieplejsze";
                case "pt": return "";
                case "ro": return "";
                case "ru": return "немного теплее";
                case "zh": return "略微上升";
                default: return "slightly warmer";
            }
        }

        public static string warmer(bool startsSentence)
        {
            switch (Settings.language())
            {
                case "cz": return "tepleji";
                case "de": return "wärmer";
                case "es": return "más calurosas";
                case "fr": return "plus chaud";
                case "hu": return "melegebbé";
                case "in": return "";
                case "it": return "più caldo";
                case "nl": return "warmer";
                case "pl": return startsSentence ? "cieplej" : "cieplejsze";
                case "pt": return "";
                case "ro": return "";
                case "ru": return "теплее";
                case "zh": return "上升";
                default: return "warmer";
            }
        }
        public static string much_warmer(bool startsSentence)
        {
            switch (Settings.language())
            {
                case "cz": return "mnohem tepleji";
                case "de": return "deutlich wärmer";
                case "es": return "mucho más calurosas";
                case "fr": return "beaucoup plus chaud";
                case "hu": return "sokkal melegebbé";
                case "in": return "";
                case "it": return "molto caldo";
                case "nl": return "veel warmer";
                case "pl": return startsSentence ? "dużo cieplej" : "dużo cieplejsze";
                case "pt": return "";
                case "ro": return "";
                case "ru": return "значительно теплее";
                case "zh": return "显著上升";
                default: return "much warmer";
            }
        }

        public static string slightly_cooler(bool startsSentence)
        {
            switch (Settings.language())
            {
                case "cz": return "trochu chladněji";
                case "de": return "etwas kühler";
                case "es": return "ligeramente frescas";
                case "fr": return "légèrement plus frais";
                case "hu": return "kissé hűvösebbé";
                case "in": return "";
                case "it": return "leggermente più fresco";
                case "nl": return "iets koeler";
                case "pl": return startsSentence ? "nieco chłodniej" : "nieco chłodniejsze";
                case "pt": return "";
                case "ro": return "";
                case "ru": return "слегка прохладнее";
                case "zh": return "略微下降";
                default: return "slightly cooler";
            }
        }

        /// <summary>
        /// This has the same structure as the warming methods; howMuchCooler picks among this
        /// cooling set using the same three-band scheme.
        /// </summary>
        public static string cooler(bool startsSentence)
        {
            switch (Settings.language())
            {
                case "cz": return "chladněji";
                case "de": return "kühler";
                case "es": return "más frescas";
                case "fr": return "plus froid";
                case "hu": return "hűvösebbé";
                case "in": return "";
                case "it": return "fresco";
                case "nl": return "koeler";
                case "pl": return startsSentence ? "chłodniej" : "chłodniejsze";
                case "pt": return "";
                case "ro": return "";
                case "ru": return "прохладнее";
                case "zh": return "下降";
                default: return "cooler";
            }
        }
        public static string much_cooler(bool startsSentence)
        {
            switch (Settings.language())
            {
                case "cz": return "mnohem chladněji";
                case "de": return "deutlich kühler";
                case "es": return "mucho más fresco";
                case "fr": return "beaucoup plus froid";
                case "hu": return "sokkal hűvösebbé";
                case "in": return "";
                case "it": return "molto fresco";
                case "nl": return "veel koeler";
                case "pl": return startsSentence ? "dużo chłodniej" : "dużo chłodniejsze";
                case "pt": return "";
                case "ro": return "";
                case "ru": return "намного прохладнее";
                case "zh": return "显著下降";
                default: return "much cooler";
            }
        }
    }
}
