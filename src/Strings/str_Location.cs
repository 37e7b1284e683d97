/*
 * Returns localized labels for the location display, each method switching on the code from
 * Settings.language() at call time. currentLocation() gives a title-case label, while
 * redirecting() and usesGps() give all-capitals status texts. The methods share no state and can
 * be called in any order.
 */
using ralvetor.Models;

namespace ralvetor.Strings
{
    class str_Location
    {
        public static string currentLocation()
        {
            // An unlisted language code, including a listed one written with different letter
            // case, gets the English default.
            switch (Settings.language())
            {
                case "cz": return "Aktuální poloha";
                case "de": return "Aktueller standort";
                case "es": return "Ubicación actual";
                case "fr": return "Localisation actuelle";
                case "hu": return "Jelenlegi Helyzet";
                case "in": return "";
                case "it": return "Posizione attuale";
                case "nl": return "Huidige locatie";
                case "pl": return "Obenca lokalizacja";
                case "pt": return "Local atual";
                case "ro": return "";
                case "ru": return "Текущее положение";
                case "zh": return "当前位置";
                default: return "Current location";
            }
        }

        public static string redirecting()
        {
            // Most entries end in three dots, but ru and zh use Unicode ellipsis characters
            // instead, so code that trims or measures this text should not assume a fixed suffix.
            switch (Settings.language())
            {
                case "cz": return "PROBÍHÁ PŘESMĚROVÁVÁNÍ";
                case "de": return "ORTSWECHSEL...";
                case "es": return "REDIRECCIONANDO...";
                case "fr": return "REDIRECTION...";
                case "hu": return "ÁTIRÁNYÍTÁS...";
                case "in": return "";
                case "it": return "REINDIRIZZAMENTO...";
                case "nl": return "INFORMATIE OPHALEN...";
                case "pl": return "PRZEKIEROWUJĘ...";
                case "pt": return "REDIRECIONANDO...";
                case "ro": return "";
                case "ru": return "ПЕРЕНАПРАВЛЯЮ…";
                case "zh": return "正在重新定位⋯⋯";
                default: return "REDIRECTING...";
            }
        }

        public static string usesGps()
        {
            // The term GPS stays untranslated in every non-empty entry and in the default, so only
            // the words around it change with the language.
            switch (Settings.language())
            {
                case "cz": return "POUŽÍVÁ GPS";
                case "de": return "VERWENDET GPS";
                case "es": return "USA EL GPS";
                case "fr": return "UTILISE LE GPS";
                case "hu": return "GPS HASZNÁLATÁVAL";
                case "in": return "";
                case "it": return "USA IL GPS";
                case "nl": return "GEBRUIKT GPS";
                case "pl": return "UŻYWA GPS";
                case "pt": return "UTILIZE GPS";
                case "ro": return "";
                case "ru": return "ИСПОЛЬЗУЮ GPS";
                case "zh": return "使用 GPS";
                default: return "USES GPS";
            }
        }
    }
}
