/*
 * Turns hour and minute values into display text and back, picking 12- or 24-hour output from
 * Settings.time() and leaving the final wording to str_Time. The int overloads of toString first
 * normalise negative and past-midnight hours, then branch on midnight, midday, afternoon and
 * morning. getTimeOfDay and getTimeOfDayInt place an hour against a forecast day's sunrise and
 * sunset hours, and the two must follow the same decision tree.
 */
using System;
using System.Globalization;
using ralvetor.Models;
using ralvetor.Strings;

namespace ralvetor.Classes
{
    public class Convertor_Time
    {
        /// <summary>
        /// Round-trips DateTime.Now through an invariant-culture string, whose general format holds
        /// whole seconds only, so the result has no fractional seconds and an unspecified Kind; if
        /// parsing throws, the raw DateTime.Now is returned.
        /// </summary>
        public static DateTime nowInvariantCulture()
        {
            DateTime date;
            try
            {
                date = DateTime.Now;
                date = Convert.ToDateTime(date.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            catch (Exception) { date = DateTime.Now; }
            return date;
        }

        public static string nowInvariantCultureStr()
        {
            DateTime date;
            try
            {
                date = DateTime.Now;
                return date.ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception) { date = DateTime.Now; }
            return date.ToString();
        }

        /// <summary>
        /// Only the text before the first colon is read, as the hour, e.g. "14:30" gives today at
        /// 14:00:00. Non-numeric text makes Convert.ToInt16 throw, and an hour outside 0 to 23
        /// makes the DateTime constructor throw.
        /// </summary>
        public static DateTime toDateTime(string datetime)
        {
            var mstr = datetime.Split(':')[0];
            var hour = Convert.ToInt16(mstr);

            return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, 0, 0);
        }

        /// <summary>
        /// Pads single-digit values only when addLeadingZero is set, e.g. 7 gives "07".
        /// </summary>
        public static string toLeadingZero(int minute, bool addLeadingZero = true)
        {
            if (minute < 10 & addLeadingZero)
                return ("0" + minute.ToString());
            else
                return minute.ToString();
        }

        /// <summary>
        /// 24 becomes "00" and larger hours lose 24 without padding, e.g. 26 gives "2"; 0 to 9 get
        /// a leading zero, and anything else, including negatives, prints as is.
        /// </summary>
        public static string to24hourFormat(int hour)
        {
            if (hour == 24)
                return "00";
            else if (hour > 24)
                return (hour - 24).ToString();
            else if (hour >= 0 && hour < 10)
                return("0" + hour.ToString());
            else
                return hour.ToString();
        }

        /// <summary>
        /// Maps to the 1 to 12 clock face with no am/pm marker: 0 and 24 give 12, 12 stays 12, and
        /// 13 gives 1.
        /// </summary>
        public static int to12hourFormat(int hour)
        {
            if (hour == 24 || hour == 0)
                return 12;
            else if (hour == 12)
                return 12;
            else if (hour > 12)
                return hour - 12;
            else
                return hour;
        }

        /// <summary>
        /// In 24-hour mode this returns the full worded form from toString(int); any other setting
        /// returns only the bare 12-hour number.
        /// </summary>
        public static string toUserFormat(int hour)
        {
            if (Settings.time() == "24")
                return toString(hour);
            else
                return to12hourFormat(hour).ToString();
        }

        /// <summary>
        /// Hours 12 to 23 are pm; every other value, including 24 and negatives, falls to am.
        /// </summary>
        public static string getTimeOfDay(int hour)
        {
            if (hour >= 12 && hour < 24)
                return str_Time.pm();
            return str_Time.am();
        }

        /// <summary>
        /// Before sunrise is overnight, and the hour before noon is late morning. Hours up to 6
        /// within two hours after sunrise are early morning, e.g. sunrise 5 and hour 6. Afternoon
        /// hours within two of sunset are early evening from 18 on and late afternoon before it.
        /// Hours up to 14 with sunset at least four away are early afternoon, and from the sunset
        /// hour on it is evening.
        /// </summary>
        public static string getTimeOfDay(int hour, ResponseCityDailyData day, bool phraseIt = false)
        {
            if (hour < 12)
            {
                if (hour >= day.SunriseHour)
                {
                    if (12 - hour <= 1) 
                        return str_Time.late_morning(phraseIt);
                    if (12 - hour >= 6 && hour - day.SunriseHour <= 2) 
                        return str_Time.early_morning(phraseIt);
                    return str_Time.morning(phraseIt);
                }
                else
                {
                    return str_Time.overnight();
                }
            }
            else
            {
                if (hour < day.SunsetHour)
                {
                    if (day.SunsetHour - hour <= 2)
                    {
                        if (hour >= 18)
                            return str_Time.early_evening(false);
                        else
                            return str_Time.late_afternoon(phraseIt);
                    }
                    if (day.SunsetHour - hour >= 4 && hour - 12 <= 2)
                        return str_Time.early_afternoon(phraseIt);
                    return str_Time.afternoon(phraseIt);
                }
                else
                {
                    return str_Time.evening(phraseIt);
                }
            }
        }

        /// <summary>
        /// Same tree as getTimeOfDay(hour, day, phraseIt), with codes in daily order: 0 overnight,
        /// 1 early morning, 2 morning, 3 late morning, 4 early afternoon, 5 afternoon, 6 late
        /// afternoon, 7 early evening, 8 evening. Copy any threshold change to both. Example:
        /// sunset 20 and hour 19 gives 7.
        /// </summary>
        public static int getTimeOfDayInt(int hour, ResponseCityDailyData day)
        {
            if (hour < 12)
            {
                if (hour >= day.SunriseHour)
                {
                    if (12 - hour <= 1)
                        return 3;
                    if (12 - hour >= 6 && hour - day.SunriseHour <= 2)
                        return 1;
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                if (hour < day.SunsetHour)
                {
                    if (day.SunsetHour - hour <= 2)
                    {
                        if (hour >= 18)
                            return 7;
                        else
                            return 6;
                    }
                    if (day.SunsetHour - hour >= 4 && hour - 12 <= 2)
                        return 4;
                    return 5;
                }
                else
                {
                    return 8;
                }
            }
        }

        /// <summary>
        /// Reads the value as milliseconds after 1970-01-01 UTC, then converts it to the machine's
        /// local zone.
        /// </summary>
        public static DateTime toDate(long milliSeconds)
        {
            return DateTime.UnixEpoch.AddMilliseconds(milliSeconds).ToLocalTime();
        }

        /// <summary>
        /// Only the setting "12" selects the 12-hour form here, while the int overloads switch on
        /// "24". Minutes are dropped: 15:40 gives "15:00", or "3" and the pm text.
        /// </summary>
        public static string toString(DateTime d)
        {
            if (Settings.time() == "12")
                return to12hourFormat(d.Hour).ToString() + " " + getTimeOfDay(d.Hour);
            else
                return to24hourFormat(d.Hour) + ":00";
        }

        public static string toString(int hour, string time)
        {
            if (hour == 0)
                return str_Time.midnight();
            else if (hour == 12)
                return str_Time.midday();
            else
                return time;
        }

        public static string toString(int hour)
        {
            // Hours -1 to -13 wrap into the previous day, e.g. -3 becomes 21. Lower values become
            // 12 + hour, e.g. -15 becomes -3, which stays negative and reaches the last branch.
            // Each branch passes -99 as the minute.
            if (hour < 0)
            {
                if (hour >= -13)
                    hour = 24 - (-hour);
                else
                    hour = 12 - (-hour);
            }

            if (hour == 24 || hour == 0)
            {
                if (Settings.time() == "24")
                    return str_Time.time24(0, -99);
                else
                    return str_Time.timeAmPm(0, -99);
            }
            else if (hour == 12)
            {
                if (Settings.time() == "24")
                    return str_Time.time24(12, -99);
                else
                    return str_Time.timeAmPm(12, -99);
            }
            else if (hour > 12)
            {
                // In 24-hour mode hours past 23 are wrapped by subtracting 24; in 12-hour mode the
                // raw hour, such as 15, goes to timeAmPm.
                if (Settings.time() == "24")
                { 
                    if (hour > 23)
                        return str_Time.time24(hour - 24, -99);
                    else
                        return str_Time.time24(hour, -99); }
                else
                    return str_Time.timeAmPm(hour, -99);
            }
            else
            {
                if (Settings.time() == "24")
                    return str_Time.time24(hour, -99);
                else
                    return str_Time.timeAmPm(hour, -99);
            }
        }
        
        /// <summary>
        /// Same normalisation and branching as toString(int), but carries the minute; in 12-hour
        /// mode a zero minute is passed as -99, as the one-argument overload does.
        /// </summary>
        public static string toString(int hour, int minute)
        {
            // 61 is the roll-over value from Helper_Time.nearestRoundedMinute: 10 and 61 give
            // 11:00, and 23 and 61 reach 24, taking the midnight branch.
            if (minute == 61)
            {
                hour++;
                minute = 0;
            }

            if (hour < 0)
            {
                if (hour >= -13)
                    hour = 24 - (-hour);
                else
                    hour = 12 - (-hour);
            }

            if (hour == 24 || hour == 0)
            {
                if (Settings.time() == "24")
                    return str_Time.time24(0, minute);
                else
                {
                    if (minute == 0)
                        return str_Time.timeAmPm(0, -99);
                    else
                        return str_Time.timeAmPm(0, minute);
                }
            }
            else if (hour == 12)
            {
                if (Settings.time() == "24")
                    return str_Time.time24(12, minute);
                else
                {
                    if (minute == 0)
                        return str_Time.timeAmPm(12, -99);
                    else
                        return str_Time.timeAmPm(12, minute);
                }
            }
            else if (hour > 12)
            {
                if (Settings.time() == "24")
                {
                    if (hour > 23)
                        return str_Time.time24(hour - 24, minute);
                    else
                        return str_Time.time24(hour, minute);
                }
                else
                {
                    if (minute == 0)
                        return str_Time.timeAmPm(hour, -99);
                    else
                        return str_Time.timeAmPm(hour, minute);
                }
            }
            else
            {
                if (Settings.time() == "24")
                    return str_Time.time24(hour, minute);
                else
                {
                    if (minute == 0)
                        return str_Time.timeAmPm(hour, -99);
                    else
                        return str_Time.timeAmPm(hour, minute);
                }
            }
        }
    }
}
