/*
 * Supplies the chart tooltip heading for chance of precipitation, one method for rain and one for
 * snow. Each picks its text by the language code that Settings.language() returns at call time,
 * and any code not listed falls through to English.
 */
using ralvetor.Models;

namespace ralvetor.Strings
{
    class str_Chart
    {
        /// <summary>
        /// Reads the language on every call, so a changed setting shows on the next tooltip without
        /// the chart being rebuilt.
        /// </summary>
        public static string tooltip_precipTitle_rain()
        {
            switch (Settings.language())
            {
                case "cz": return "Možnost deště";
                case "de": return "Regenwahrscheinlichkeit";
                case "es": return "Probabilidad de Lluvia";
                case "fr": return "Probabilité de Pluie";
                case "hu": return "Esély az Esőre";
                case "in": return "";
                case "it": return "Probabilità di pioggia";
                case "nl": return "Kans op regen";
                case "pl": return "Prawd. Deszczu";
                case "pt": return "Chance de chover";
                case "ro": return "";
                case "ru": return "Вероятность дождя";
                case "zh": return "降雨概率";
                default: return "Chance of Rain";
            }
        }

        /// <summary>
        /// Uses the same language cases as the rain version, so both lists should change together
        /// when a language is added.
        /// </summary>
        public static string tooltip_precipTitle_snow()
        {
            switch (Settings.language())
            {
                case "cz": return "Možnost sněhu";
                case "de": return "Wahrscheinlichkeit für Schneefall";
                case "es": return "Probabilidad de Nieve";
                case "fr": return "Probabilité de Neige";
                case "hu": return "Esély a Havazásra";
                case "in": return "";
                case "it": return "Probabilità di neve";
                case "nl": return "Kans op sneeuw";
                case "pl": return "Prawd. Śniegu";
                case "pt": return "Chance de nevar";
                case "ro": return "";
                case "ru": return "Вероятность снега";
                case "zh": return "降雪概率";
                default: return "Chance of Snow";
            }
        }
    }
}
