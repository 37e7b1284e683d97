/*
 * Unit labels shown next to values. Fixed labels are returned as-is. The setting-dependent ones
 * switch on the stored unit setting and fall back to a default label for any value not listed.
 */
using ralvetor.Models;

namespace ralvetor.Strings
{
    /// <summary>
    /// Unit labels; the setting-dependent ones follow the chosen pressure, distance, wind speed and
    /// volume units.
    /// </summary>
    public class str_Unit
    {
        public static string cm() { return "cm"; }
        public static string cmPerHour() { return "cm/h"; }
        /// <summary>
        /// Only the inch label is localized, becoming the German word when the language setting is
        /// "de".
        /// </summary>
        public static string inch() { return Settings.language() == "de" ? "Zoll" : "in"; }
        public static string inchPerHour() { return "in/h"; }
        /// <summary>
        /// A plain double-quote mark, also used for inHg pressure.
        /// </summary>
        public static string inch_short() { return "\""; }
        public static string km() { return "km"; }
        public static string kmsPerHour() { return "km/h"; }
        public static string metresPerSecond() { return "m/s"; }
        public static string miles() { return "mi"; }
        public static string milesPerHour() { return "mph"; }
        public static string mm() { return "mm"; }
        public static string mmPerHour() { return "mm/h"; }

        public static string precipIntensityPerHour()
        {
            switch (Settings.volume())
            {
                case "inches": return inchPerHour();
                case "mms": return mmPerHour();
                // Any volume setting other than "inches" or "mms" shows cm/h.
                default: return cmPerHour();
            }
        }

        public static string pressure()
        {
            switch (Settings.pressure())
            {
                // inHg is shown as a double-quote mark, the same as inch_short.
                case "inHg": return "\"";
                case "cmHg": return "cmHg";
                case "mmHg": return "mmHg";
                // Any unlisted pressure setting falls back to millibars.
                default: return "mb";
            }
        }

        public static string visibility()
        {
            // Only the exact string "miles" gives miles; anything else gives kilometres.
            return Settings.distance().Equals("miles") ? miles() : km();
        }

        public static string wind()
        {
            // The stored "km/hr" setting maps to the "km/h" label. Anything unlisted falls back to
            // metres per second.
            switch (Settings.windSpeed())
            {
                case "mph": return milesPerHour();
                case "km/hr": return kmsPerHour();
                case "beaufort": return "Bft";
                default: return metresPerSecond();
            }
        }
    }
}
