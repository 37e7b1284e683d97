/*
 * Builds the English titles and body lines of the precipitation alert. Titles start with a weather
 * word taken from a forecast point's icon and intensity, followed by a fixed phrase. Body lines
 * wrap a time that has already been formatted. peak joins the optional highest-chance and heaviest
 * parts into one line.
 */
using ralvetor.Models;

namespace ralvetor.Strings
{
    /// <summary>
    /// Titles and body lines of the precipitation alert; the weather word comes from the point's
    /// icon and intensity.
    /// </summary>
    public class str_Notification_Precipitation
    {
        /// <summary>
        /// Every title below starts with this word, so a point's icon and intensity decide how the
        /// alert begins.
        /// </summary>
        static string weather(ResponseCityBaseTimeData d) { return str_Weather.get(d.Icon, d.PrecipIntensity); }

        public static string precipContinuesLonger(ResponseCityBaseTimeData d) { return weather(d) + " continuing for longer"; }
        public static string precipContinues(ResponseCityBaseTimeData d) { return weather(d) + " continuing"; }
        public static string precipRestarted(ResponseCityBaseTimeData d) { return weather(d) + " starting again"; }
        public static string precipStarted(ResponseCityBaseTimeData d) { return weather(d) + " has started"; }
        /// <summary>
        /// The minute count is printed as given, so 15 gives the weather word plus " starting in 15
        /// min".
        /// </summary>
        public static string precipStart(int minutes, ResponseCityMinutelyData d) { return weather(d) + " starting in " + minutes + " min"; }
        public static string precipStart(ResponseCityHourlyData d) { return weather(d) + " starting at " + d.Time; }
        public static string precipStartingThisHour(ResponseCityHourlyData d) { return weather(d) + " starting this hour"; }
        public static string precipStartingNextHour(ResponseCityHourlyData d) { return weather(d) + " starting next hour"; }

        /// <summary>
        /// The SpecificTime variants put "at" before the time. The TimeOfDay variants below do not,
        /// so their argument must read on its own after the verb.
        /// </summary>
        public static string precipBecomingHeavyBeforeEndingSpecificTime(string time) { return "Becoming heavy before ending at " + time + "."; }
        public static string precipEndingSpecificTime(string time) { return "Ending at " + time + "."; }
        public static string precipBecomingHeavyBeforeEndingTimeOfDay(string time) { return "Becoming heavy before ending " + time + "."; }
        public static string precipEndingTimeOfDay(string time) { return "Ending " + time + "."; }
        public static string precipRestartingSpecificTime(string time) { return "Starting again at " + time + "."; }
        public static string precipRestartingTimeOfDay(string time) { return "Starting again " + time + "."; }

        /// <summary>
        /// Empty when neither peak is known.
        /// </summary>
        public static string peak(string probValue, string probTime, string intensityValue, string intensityTime)
        {
            string peak = "";
            // The probability part is added only when its value is non-empty, and its time is not
            // checked.
            if (!string.IsNullOrEmpty(probValue)) { peak = "Highest chance " + probValue + " at " + probTime + "."; }
            // The space is added only when both parts are present, for example "Highest chance 80%
            // at 4 PM. Heaviest 2 mm/h at 5 PM."
            if (!string.IsNullOrEmpty(intensityValue)) { peak += (peak == "" ? "" : " ") + "Heaviest " + intensityValue + " at " + intensityTime + "."; }
            return peak;
        }
    }
}
