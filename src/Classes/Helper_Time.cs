/*
 * Supplies date and time helpers for the forecast display: timestamp arithmetic in seconds,
 * countdowns to a clock time, day differences, rounding, and queries against the forecast held at
 * ViewModel.Http().Response. DateTimeNow and Offset build location-local time by adding hours to
 * UTC: the stored default-location offset first, then ResponseCity.Offset2 once _offsetInit is
 * set, else plain UTC. Weekend checks compare DayOfWeek numbers, with Sunday as 0, against the two
 * days from Settings.weekend(). Several queries read Daily.Today or the entry at _indexStartFrom,
 * so a response must be loaded first; some catch the failure and return false or 0.
 */
using System;
using System.Timers;
using System.Globalization;
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;

namespace ralvetor.Classes
{
    public class Helper_Time
    {
        /// <summary>
        /// Timestamps are seconds, so now 1000 and hours 2 gives 8200; the product is computed in
        /// int before it is added to the long.
        /// </summary>
        public static long timestampInHours(long now, int hours)
        {
            return now + (hours * 60 * 60);
        }

        public static long timestampInDays(long now, int days)
        {
            return now + (days * 60 * 60 * 24);
        }

        /// <summary>
        /// target holds an hour at index 0 and a minute at index 1, and the result is {hours,
        /// minutes} until that time next comes on the local clock. At 10:20 a target of 14:05 gives
        /// 4 hours, then 60 - 20 + 5 = 45 minutes with one hour borrowed, so {3, 45}. A target
        /// equal to now gives {24, 0}, and 10:30 to 10:20 gives {23, 50}.
        /// </summary>
        public static int[] timeTo(int[] target)
        {
            DateTime now = DateTime.Now;

            int targetHour = target[0];
            int targetMin = target[1];

            int hoursLeft = 0;
            int minsLeft = 0;

            if (now.Hour < targetHour)
                hoursLeft = (targetHour - now.Hour);
            else if (now.Hour > targetHour)
                hoursLeft = (24 - now.Hour) + targetHour;
            else if (now.Hour == targetHour && now.Minute < targetMin)
                hoursLeft = 0;
            else
                hoursLeft = 24;

            if (now.Minute < targetMin)
                minsLeft = (targetMin - now.Minute);
            else if (now.Minute > targetMin)
                minsLeft = (60 - now.Minute) + targetMin;

            if (now.Minute > targetMin)
                hoursLeft--;

            return new int[] { hoursLeft, minsLeft };
        }

        /// <summary>
        /// Compares calendar dates only, so 23:00 Monday to 01:00 Tuesday gives 1; the result is
        /// negative when date2 is the earlier day.
        /// </summary>
        public static int numDaysBetween(DateTime date1, DateTime date2)
        {
            if (date1 == date2)
                return 0;

            TimeSpan span = date2.Date.Subtract(date1.Date);
            return (int)span.TotalDays;
        }

        /// <summary>
        /// Uses the machine's local date, not DateTimeNow, so yesterday gives 1 and a future date a
        /// negative count.
        /// </summary>
        public static int numDaysAgo(DateTime date)
        {
            DateTime today = DateTime.Now;
            today = today.Date;

            TimeSpan span = today.Subtract(date.Date);
            return (int)span.TotalDays;
        }

        /// <summary>
        /// Rounds up to the next multiple of d by ceiling division on ticks: with five minutes,
        /// 10:07 becomes 10:10 and 10:05 stays. The Kind is unspecified, and a zero d throws
        /// DivideByZeroException.
        /// </summary>
        public static DateTime roundTime(DateTime dt, TimeSpan d)
        {
            return new DateTime((dt.Ticks + d.Ticks - 1) / d.Ticks * d.Ticks);
        }

        /// <summary>
        /// When rounding crosses into the next hour, 61 is returned so
        /// Convertor_Time.toString(hour, minute) adds an hour. With five minutes, 10:56 rounds to
        /// 11:00 and gives 61, while 10:51 gives 55.
        /// </summary>
        public static int nearestRoundedMinute(DateTime dt, TimeSpan d)
        {
            var round = roundTime(dt, d);
            if (dt.Minute > 50 && round.Minute < 5)
                return 61;
            else
                return round.Minute;
        }

        /// <summary>
        /// True while the sunset time of the daily entry at _indexStartFrom is at or after the
        /// current observation time, false once it lies before it; hasSunriseOccured does the same
        /// with sunrise.
        /// </summary>
        public static bool hasSunsetOccured()
        {
            if (ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunsetTime < ViewModel.Http().Response.Currently.TimeActual)
                return false;
            return true;
        }

        public static bool hasSunriseOccured()
        {
            if (ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].SunriseTime < ViewModel.Http().Response.Currently.TimeActual)
                return false;
            return true;
        }

        public static bool isAm(int hour)
        {
            if (hour < 12)
                return true;
            else return false;
        }

        public static bool isPm(int hour)
        {
            if (hour >= 12)
                return true;
            else return false;
        }

        public static bool isSameTimeOfDay(int hour1, int hour2)
        {
            if (isAm(hour1) && isAm(hour2))
                return true;
            if (isPm(hour1) && isPm(hour2))
                return true;

            return false;
        }

        /// <summary>
        /// A negative argument, including the default, is replaced by the hour of the hourly entry
        /// at _indexStartFrom. The test is strict, so the sunrise hour itself gives false, as does
        /// any exception from missing data.
        /// </summary>
        public static bool isAfterSunrise(int timeHour = -1)
        {
            try
            {
                if (timeHour < 0)
                    timeHour = ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].TimeHour;

                if (timeHour > ViewModel.Http().Response.Daily.Today.SunriseHour)
                    return true;
                else return false;
            }
            catch (Exception ex) {
                return false; }
        }

        public static bool isAfterSunset(int timeHour = -1)
        {
            try
            {
                if (timeHour < 0)
                    timeHour = ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].TimeHour;

                if (timeHour > ViewModel.Http().Response.Daily.Today.SunsetHour)
                    return true;
                else return false;
            }
            catch (Exception ex) { return false; }
        }

        public static bool isMorning()
        {
            if (ViewModel.Http().Response.Currently.TimeActual.Hour < 12)
                return true;
            else return false;
        }
        
        /// <summary>
        /// Today comes from ResponseCity.Offset2 alone, without the default-location preference
        /// that DateTimeNow applies.
        /// </summary>
        public static bool isToday(ResponseCityHourlyData day)
        {
            DateTime date1 = day.TimeActual.Date;
            DateTime date2 = UtcTimeNow().AddHours(ResponseCity.Offset2).Date;
            if (date1 == date2)
                return true;
            else return false;
        }

        public static bool isToday(DateTime day)
        {
            DateTime date1 = day.Date;
            DateTime date2 = UtcTimeNow().AddHours(ResponseCity.Offset2).Date;
            if (date1 == date2)
                return true;
            else return false;
        }

        /// <summary>
        /// Any date after today in the city's zone counts, so the day after tomorrow also gives
        /// true.
        /// </summary>
        public static bool isTomorrow(ResponseCityHourlyData day)
        {
            DateTime date1 = day.TimeActual.Date;
            DateTime date2 = DateTime.UtcNow.AddHours(ResponseCity.Offset2).Date;
            if (date1 > date2)
                return true;
            else return false;
        }

        public static bool isTomorrow(ResponseCityDailyData day)
        {
            if (day == ViewModel.Http().Response.Daily.Tomorrow)
                return true;
            else return false;
        }

        public static bool isSameDay(ResponseCityHourlyData day1, ResponseCityHourlyData day2)
        {
            DateTime date1 = day1.TimeActual.Date;
            DateTime date2 = day2.TimeActual.Date;
            if (date1 == date2)
                return true;
            else return false;
        }

        /// <summary>
        /// True whenever the TimeOfDay values differ, in either direction; isPmAm accepts only "pm"
        /// followed by "am".
        /// </summary>
        public static bool isAmPm(ResponseCityHourlyData hour1, ResponseCityHourlyData hour2)
        {
            if (hour1.TimeOfDay != hour2.TimeOfDay)
                return true;
            else return false;
        }

        public static bool isPmAm(ResponseCityHourlyData hour1, ResponseCityHourlyData hour2)
        {
            if (hour1.TimeOfDay == "pm" && hour2.TimeOfDay == "am")
                return true;
            return false;
        }

        public static bool isWeekend()
        {
            return isOnWeekend((int)ViewModel.Http().Response.Daily.Today.DateDayOfWeek);
        }

        /// <summary>
        /// day uses DayOfWeek numbers, e.g. Saturday is 6, and may match either configured weekend
        /// day.
        /// </summary>
        public static bool isOnWeekend(int day)
        {
            if (day == Settings.weekend()[0] || day == Settings.weekend()[1])
                return true;
            else return false;
        }

        public static bool isWeekendDay1()
        {
            if (isWeekend() && (int)ViewModel.Http().Response.Daily.Today.DateDayOfWeek == Settings.weekend()[0])
                return true;
            else return false;
        }

        public static bool isWeekendDay2()
        {
            if (isWeekend() && (int)ViewModel.Http().Response.Daily.Today.DateDayOfWeek == Settings.weekend()[1])
                return true;
            else return false;
        }

        /// <summary>
        /// Uses the location-adjusted DateTimeNow and needs a gap of exactly one calendar day.
        /// </summary>
        public static bool isYesterday(DateTime day)
        {
            DateTime date2 = DateTimeNow();
            date2 = date2.Date;

            TimeSpan span = date2.Subtract(day.Date);
            if (span.TotalDays == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The stored offset is used only when the selected location is the default and that offset
        /// is not -99; Offset returns the hours from the same choice, or 0.
        /// </summary>
        public static DateTime DateTimeNow()
        {
            if (LocalStorage.DefaultLocationOffset() != -99 && ViewModel.Locator().isSelectedLocationDefault())
                return UtcTimeNow().AddHours(LocalStorage.DefaultLocationOffset());
            else if (ResponseCity._offsetInit)
                return UtcTimeNow().AddHours(ResponseCity.Offset2);

            return UtcTimeNow();
        }

        public static double Offset()
        {
            if (LocalStorage.DefaultLocationOffset() != -99 && ViewModel.Locator().isSelectedLocationDefault())
                return LocalStorage.DefaultLocationOffset();
            else if (ResponseCity._offsetInit)
                return ResponseCity.Offset2;

            return 0;
        }

        /// <summary>
        /// Whole-hour gap from the current observation hour to today's sunset hour, negative after
        /// sunset; 0 also when the data cannot be read.
        /// </summary>
        public static int GetNumHoursBeforeSunset()
        {
            try
            {
                int sunset = ViewModel.Http().Response.Daily.Today.SunsetHour;
                int now = ViewModel.Http().Response.Currently.TimeActual.Hour;
                return sunset - now;
            }
            catch (Exception ex) { return 0; }
        }

        public static int GetNumHoursBeforeSunrise()
        {
            try
            {
                int sunrise = ViewModel.Http().Response.Daily.Today.SunriseHour;
                int now = ViewModel.Http().Response.Currently.TimeActual.Hour;
                return sunrise - now;
            }
            catch (Exception ex) { return 0; }
        }

        /// <summary>
        /// Counts days from the starting entry's weekday to the first weekend day, 0 within the
        /// weekend. With a Friday start, Sunday gives 5 and Thursday 1. With a Thursday start,
        /// Saturday is set to 5, since 4 - 6 would be negative. The Saturday default gives Monday
        /// 5.
        /// </summary>
        public static int numDaysToWeekend()
        {
            int today = (int)ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].DateDayOfWeek;

            if (Settings.weekend()[0] == 5)
            {
                // friday
                if (today == (int)DayOfWeek.Friday || today == (int)DayOfWeek.Saturday)
                    return 0;
                else
                    return (5 - today);
            }
            else if (Settings.weekend()[0] == 4)
            {
                // thursday
                if (today == (int)DayOfWeek.Thursday || today == (int)DayOfWeek.Friday)
                    return 0;
                else if (today == (int)DayOfWeek.Saturday)
                    return (5);
                else
                    return (4 - today);
            }
            else
            {
                // defaults to saturday
                if (today == (int)DayOfWeek.Sunday || today == (int)DayOfWeek.Saturday)
                    return 0;
                else
                    return (6 - today);
            }
        }

        /// <summary>
        /// The invariant string is parsed with the current culture; day and month are both 1, so
        /// either field order yields the same date.
        /// </summary>
        public static DateTime RootUnixTime()
        {
            var time = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return Convert.ToDateTime(time.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Same round-trip as Convertor_Time.nowInvariantCulture on UtcNow: fractional seconds go,
        /// the Kind becomes unspecified, and a failed parse returns raw UtcNow.
        /// </summary>
        public static DateTime UtcTimeNow()
        {
            DateTime date;
            try
            {
                date = DateTime.UtcNow;
                date = Convert.ToDateTime(date.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            catch (Exception) { date = DateTime.UtcNow; }
            return date;
        }

        /// <summary>
        /// Lists the five weekdays in order from the day after the weekend: Saturday to Wednesday
        /// for a Thursday start, Sunday to Thursday for Friday, else Monday to Friday.
        /// </summary>
        public static int[] Weekdays()
        {
            if (Settings.weekend()[0] == 4)
                return new int[] { 6, 0, 1, 2, 3 };
            else if (Settings.weekend()[0] == 5)
                return new int[] { 0, 1, 2, 3, 4 };
            else
                return new int[] { 1, 2, 3, 4, 5 };
        }
    }
}
