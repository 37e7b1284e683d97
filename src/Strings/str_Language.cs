/*
 * Picks the joining word for 'and' or 'or' from the language code returned by Settings.language().
 * Each call reads the setting again, so a changed language takes effect on the next call without
 * any caching.
 */
using ralvetor.Models;

namespace ralvetor.Strings
{
    class str_Language
    {
        public static string and()
        {
            // Codes must match exactly, including letter case; any code not listed here falls to
            // the default branch.
            switch (Settings.language())
            {
                case "cz": return "&";
                case "de": return "&";
                case "es": return "y";
                case "fr": return "et";
                case "hu": return "és";
                case "in": return "";
                case "it": return "&";
                case "nl": return "en";
                case "pl": return "i";
                case "pt": return "e";
                case "ro": return "";
                case "ru": return "и";
                case "zh": return "和";
                default: return "&";
            }
        }

        public static string or()
        {
            // Same code list as and(), so both words switch languages together; unlisted codes
            // fall back to the English word.
            switch (Settings.language())
            {
                case "cz": return "nebo";
                case "de": return "oder";
                case "es": return "o";
                case "fr": return "ou";
                case "hu": return "vagy";
                case "in": return "";
                case "it": return "o";
                case "nl": return "of";
                case "pl": return "lub";
                case "pt": return "ou";
                case "ro": return "sau";
                case "ru": return "или";
                case "zh": return "要么";
                default: return "or";
            }
        }
    }
}
