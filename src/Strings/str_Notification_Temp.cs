/*
 * Builds the notification line that pairs a temperature with a place name, using the word order
 * and preposition of the current language.
 */
using ralvetor.Models;

namespace ralvetor.Strings
{
    public class str_Notification_Temp
    {
        public static string temperatureIn(string temp, string location)
        {
            // A name that matches the current-location label, ignoring case, is lowered so it
            // reads as ordinary text: a label "Current Location" would give "21° in current
            // location".
            if (location.ToLower() == str_Location.currentLocation().ToLower()) // Already there
            {
                location = location.ToLower();
            }

            switch (Settings.language())
            {
                case "cz": return temp + " v " + location;
                case "de": return temp + " in " + location;
                case "es": return temp + " en " + location;
                case "fr": return temp + " à " + location;
                case "hu": return "";
                case "in": return "";
                case "it": return temp + " a " + location;
                case "nl": return temp + " in " + location;
                case "pl": return temp + " w " + location;
                case "pt": return "";
                case "ro": return "";
                case "ru": return temp + " в " + location;
                // Chinese puts the place before the temperature, separated by a space.
                case "zh": return location + " " + temp;
                default: return temp + " in " + location;
            }
        }
    }
}
