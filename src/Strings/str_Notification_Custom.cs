/*
 * Turns stored custom-notification settings into English sentences. Conditions, timeframes and
 * matching hours are each turned into a list of phrases and joined by the shared list helper.
 * conditionsSuccess and conditionsFailed then wrap those joined strings into the final body, and
 * peakProperties adds the peak line.
 */
using ralvetor.Classes;
using ralvetor.Models;
using System;
using System.Collections.Generic;

namespace ralvetor.Strings
{
    /// <summary>
    /// Body text of a custom notification. Conditions are stored as "property,operator,value" and
    /// timeframes as "type,hour[,hour]".
    /// </summary>
    public class str_Notification_Custom
    {
        /// <summary>
        /// Puts commas between items and the localized "and" before the last. For example, [a, b,
        /// c] gives "a, b and c" and [a, b] gives "a and b". A single item comes back alone, and an
        /// empty list gives "".
        /// </summary>
        static string list(List<string> items)
        {
            string s = "";
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) { s += i == items.Count - 1 ? " " + str_Language.and() + " " : ", "; }
                s += items[i];
            }
            return s;
        }

        public static string peakPropertyValueAndTime(string value, string time) { return value + " at " + time; }

        public static string peakPropertyValueAndTime(string propertyName, string value, string time) { return propertyName + " " + value + " at " + time; }

        public static string properties(List<string> conditions, bool negative)
        {
            List<string> items = new List<string>();
            foreach (string condition in conditions)
            {
                // The fields are property, operator and threshold. A missing field or a
                // non-numeric part makes the indexing or the Convert calls throw.
                string[] c = condition.Split(',');
                int property = Convert.ToInt16(c[0]);
                items.Add(str_ResponseCity.property(property, negative) + " " + str_ResponseCity.operatorDescription(Convert.ToInt16(c[1])) + " " + str_ResponseCity.value(property, Convert.ToDouble(c[2])));
            }
            return list(items);
        }

        public static string hours(List<ResponseCityHourlyData> hours)
        {
            List<string> items = new List<string>();
            foreach (ResponseCityHourlyData hour in hours) { items.Add(hour.Time); }
            return list(items);
        }

        public static string timeframes(List<string> timeframes)
        {
            List<string> items = new List<string>();
            foreach (string timeframe in timeframes)
            {
                string[] t = timeframe.Split(',');
                string start = Convertor_Time.toString(Convert.ToInt16(t[1]));
                // Types 0, 1 and 2 mean after, at and before the first hour. Any other type is
                // read as a range and needs a third field for the end hour.
                switch (Convert.ToInt16(t[0]))
                {
                    case 0: items.Add(str_ResponseCity.after() + " " + start); break;
                    case 1: items.Add(str_ResponseCity.at() + " " + start); break;
                    case 2: items.Add(str_ResponseCity.before() + " " + start); break;
                    default: items.Add(str_ResponseCity.between() + " " + start + " " + str_Language.and() + " " + Convertor_Time.toString(Convert.ToInt16(t[2]))); break;
                }
            }
            return list(items);
        }

        public static string conditionsSuccess(string props, string hours, bool tomorrow, bool spans2days)
        {
            // The tomorrow flag wins over spans2days. For example, props "wind over 20", hours "2
            // PM and 3 PM", today gives "Wind over 20 today at 2 PM and 3 PM."
            return Convertor_String.upperCaseFirstLetter(props) + " " + (tomorrow ? "tomorrow" : spans2days ? "tonight" : "today") + " at " + hours + ".";
        }

        public static string conditionsFailed(string timeframes, string props, bool tomorrow, bool spans2days)
        {
            // An empty timeframes string adds nothing, so no double space appears before "with".
            return "No hours " + (tomorrow ? "tomorrow" : spans2days ? "tonight" : "today") + (timeframes == "" ? "" : " " + timeframes) + " with " + props + ".";
        }

        public static string peakProperties(string peaks) { return "Peak: " + peaks + "."; }
    }
}
