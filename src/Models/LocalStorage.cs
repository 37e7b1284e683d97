/*
 * Keeps app state in a sorted key-value store held by the most recently constructed instance,
 * which every static getter reads through. Callers fill it with Add or Update, and each getter
 * fetches a key and casts it. A missing key therefore throws KeyNotFoundException, and a value of
 * another type throws InvalidCastException. Date stamps are stored as strings and parsed on read,
 * and several getters turn empty or unparseable stamps into fixed fallback values. The two
 * cached-weather readers check both the today and yesterday slots, since either slot may hold the
 * record for the day asked for.
 */
using ralvetor.Classes;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ralvetor.Models
{
    public class LocalStorage
    {
        /// <summary>
        /// Each constructor call sets this, so the last LocalStorage created serves all static
        /// reads. Before any instance exists, every getter throws NullReferenceException.
        /// </summary>
        private static LocalStorage _instance;
        protected SortedDictionary<string, object> _values = new SortedDictionary<string, object>();

        public LocalStorage()
        {
            _instance = this;
        }

        /// <summary>
        /// Add and Update both overwrite an existing key instead of failing on a duplicate, so the
        /// two are interchangeable.
        /// </summary>
        public virtual void Add(string key, object value)
        {
            _values[key] = value;
        }

        public virtual void Update(string key, object value)
        {
            _values[key] = value;
        }

        /// <summary>
        /// Each slot holds a comma-separated record whose first field is its date, and an empty
        /// slot is skipped. The today slot is checked first, then the yesterday slot, and the first
        /// record dated today is returned whole. Returns null when neither slot matches, and an
        /// unparseable date throws.
        /// </summary>
        public static string[] CachedWeatherToday()
        {
            string dailyData_today = (string)_instance._values["dailyDataToday"];
            string[] dailyDataComplete;
            if ((dailyData_today != "") == true)
            {
                dailyDataComplete = dailyData_today.Split(",");
                if (Helper_Time.isToday(Convert.ToDateTime(dailyDataComplete[0])) == true)
                {
                    return dailyDataComplete;
                }
            }

            string dailyData_yesterday = (string)_instance._values["dailyDataYesterday"];
            if ((dailyData_yesterday != "") == true)
            {
                dailyDataComplete = dailyData_yesterday.Split(",");
                if (Helper_Time.isToday(Convert.ToDateTime(dailyDataComplete[0])) == true)
                {
                    return dailyDataComplete;
                }
            }
            return null;
        }

        /// <summary>
        /// Works like CachedWeatherToday in the other order: the yesterday slot first, then the
        /// today slot. A record saved as today's that has aged by a day is still found here.
        /// Returns null when neither slot is dated yesterday.
        /// </summary>
        public static string[] CachedWeatherYesterday()
        {
            string dailyData_yesterday = (string)_instance._values["dailyDataYesterday"];
            string[] dailyDataComplete;
            if ((dailyData_yesterday != "") == true)
            {
                dailyDataComplete = dailyData_yesterday.Split(",");
                if (Helper_Time.isYesterday(Convert.ToDateTime(dailyDataComplete[0])) == true)
                {
                    return dailyDataComplete;
                }
            }

            string dailyData_today = (string)_instance._values["dailyDataToday"];
            if ((dailyData_today != "") == true)
            {
                dailyDataComplete = dailyData_today.Split(",");
                if (Helper_Time.isYesterday(Convert.ToDateTime(dailyDataComplete[0])) == true)
                {
                    return dailyDataComplete;
                }
            }

            return null;
        }

        public static bool CurrentLocationCoordinatesSet()
        {
            return (bool) _instance._values["currentLocationCoordinatesSet"];
        }
        public static string CurrentVersion()
        {
            return (string) _instance._values["currentVersion"];
        }
        public static float DefaultLocationOffset()
        {
            return (float) _instance._values["defaultLocation_offset"];
        }
        /// <summary>
        /// Parsed with the invariant culture. Any failure, including a missing key, returns
        /// midnight at the start of yesterday, so callers measuring elapsed time see an old launch
        /// instead of an exception.
        /// </summary>
        public static DateTime lastAppLaunch()
        {
            try
            {
                return Convert.ToDateTime((string)_instance._values["lastAppLaunch"], CultureInfo.InvariantCulture);
            }
            catch (Exception iEx)
            {
                return DateTime.Today.AddDays(-1);
            }
        }
        public static string lastAppLaunch_str()
        {
            return (string) _instance._values["lastAppLaunch"];
        }
        public static string lastHttpRequest()
        {
            return (string) _instance._values["lastHttpRequest"];
        }
        public static string lastHttpDRequest()
        {
            return (string) _instance._values["lastHttpDRequest"];
        }
        public static string lastHttpARequest()
        {
            return (string) _instance._values["lastHttpARequest"];
        }
        public static string lastNotificationCheck()
        {
            return (string) _instance._values["lastNotificationCheck"];
        }
        public static string lastForceWidgetUpdate()
        {
            return (string) _instance._values["lastForceWidgetUpdate"];
        }

        /// <summary>
        /// Parsed with the current culture rather than the invariant one, then converted implicitly
        /// to DateTimeOffset. Parse failures reach the caller; the Str variants return the stored
        /// text unparsed.
        /// </summary>
        public static DateTimeOffset lastMetNoRequestExpires()
        {
            return (DateTimeOffset)Convert.ToDateTime((string)_instance._values["lastMetNoRequestExpires"]);
        }
        public static string lastMetNoRequestExpiresStr()
        {
            return (string)_instance._values["lastMetNoRequestExpires"];
        }
        public static DateTimeOffset lastMetNoRequestModified()
        {
            return (DateTimeOffset)Convert.ToDateTime((string)_instance._values["lastMetNoRequestModified"]);
        }
        public static string lastMetNoRequestModifiedStr()
        {
            return (string)_instance._values["lastMetNoRequestModified"];
        }
        public static string lastCurrentLocationUpdate()
        {
            return (string) _instance._values["lastCurrentLocationUpdate"];
        }
        public static string lastPrecip()
        {
            return (string) _instance._values["lastPrecip"];
        }
        /// <summary>
        /// Reads the key notificationLastWarning, whose name differs from the method's.
        /// </summary>
        public static string notifiedWarnings()
        {
            return (string) _instance._values["notificationLastWarning"];
        }
        /// <summary>
        /// The cast truncates toward zero, so 90.7 elapsed minutes gives 90. Through lastAppLaunch,
        /// an unreadable stamp counts from yesterday's midnight.
        /// </summary>
        public static int minsSinceLastAppLaunch()
        {
            return (int)(Convertor_Time.nowInvariantCulture() - Convert.ToDateTime(lastAppLaunch(), CultureInfo.InvariantCulture)).TotalMinutes;
        }
        /// <summary>
        /// An empty stamp returns 1000 and a parse failure returns 999, so both read as long ago.
        /// Otherwise it returns the truncated minutes since the update, which is negative if the
        /// stamp lies ahead of now.
        /// </summary>
        public static int minsSinceLastCurrentLocationUpdate()
        {
            try
            {
                if ((lastCurrentLocationUpdate()=="") == true)
                {
                    return 1000;
                }
                TimeSpan time = Convertor_Time.nowInvariantCulture() - Convert.ToDateTime(lastCurrentLocationUpdate(), CultureInfo.InvariantCulture);
                return (int)time.TotalMinutes;
            }
            catch (Exception iEx)
            {
                return 999;
            }
        }
        /// <summary>
        /// Unlike the location counter, both an empty stamp and a failure return 999 here.
        /// </summary>
        public static int minsSinceLastHttpRequest()
        {
            try
            {
                string lastRequest = lastHttpRequest();
                if ((lastRequest != "") == true)
                {
                    TimeSpan time = Convertor_Time.nowInvariantCulture() - Convert.ToDateTime(lastRequest, CultureInfo.InvariantCulture);
                    return (int)time.TotalMinutes;
                }
                return 999;
            }
            catch (Exception iEx)
            {
                return 999;
            }
        }
        public static string PaymentPending()
        {
            return (string) _instance._values["iap_payment_pending"];
        }
        /// <summary>
        /// An empty or unparseable value yields the current moment instead of a stored time.
        /// </summary>
        public static DateTime Sunrise()
        {
            try
            {
                string sunriseStr = (string)_instance._values["sunrise"];
                if((sunriseStr == "")== true)
                {
                    return DateTime.Now;
                }
                return Convert.ToDateTime(sunriseStr, CultureInfo.InvariantCulture);
            }
            catch(Exception iEx)
            {
                return DateTime.Now; //failsafe refresh
            }
        }
        /// <summary>
        /// Same fallbacks as Sunrise, applied to the sunset key.
        /// </summary>
        public static DateTime Sunset()
        {
            try
            {
                string sunsetStr = (string)_instance._values["sunset"];
                if ((sunsetStr == "") == true)
                {
                    return DateTime.Now;
                }
                return Convert.ToDateTime(sunsetStr, CultureInfo.InvariantCulture);
            }
            catch (Exception iEx)
            {
                return DateTime.Now; //failsafe refresh
            }
        }

    }
}
