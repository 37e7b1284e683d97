/*
 * Builds short localized sentences comparing the temperature of one period with another,
 * optionally followed by a precipitation clause, and holds the result as a link view's Summary.
 * Both GetWeatherComparison overloads take the same path: convert to Fahrenheit if that unit is
 * set, swap in feels-like values if that display is set, reject large differences, then choose
 * either a same-temperature phrase or a signed degree phrase keyed by linksTo. For "today" and
 * "tomorrow" they append a GetPrecipComparison clause built from yesterday's cached array or from
 * the shared daily forecast in ViewModel.Http().Response. Settings are read on every call, so the
 * wording follows the current unit, display and language.
 */
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;
using System;

namespace ralvetor.Views
{
    /// <summary>
    /// Link view whose only state set in this class is the inherited Summary; the comparison
    /// helpers are static, so callers can also build the same text without creating a view.
    /// </summary>
    public class View_Link : View_Base
    {
        /// <summary>
        /// Creates a link without assigning a summary here.
        /// </summary>
        public View_Link()
            : base(false)
        { }
        /// <summary>
        /// Inputs are in the stored unit, because any conversion happens inside
        /// GetWeatherComparison. The summary is computed once, with the precipitation clause
        /// enabled and full-length wording.
        /// </summary>
        public View_Link(string linksTo, int temp1, int temp2, int feelsLike1, int feelsLike2)
            : base(false)
        {
            Summary = GetWeatherComparison(linksTo, temp1, temp2, feelsLike1, feelsLike2, true, false);
        }

        /// <summary>
        /// Uses the given text as the summary unchanged.
        /// </summary>
        public View_Link(string s)
            : base(false)
        {
            Summary = s;
        }


        /// <summary>
        /// Array overload, used for "today": d1 is yesterday's cached record and d2 is today's
        /// daily entry. It returns "" unless both days have precipitation of the same kind.
        /// </summary>
        private static string GetPrecipComparison(String[] d1, ResponseCityDailyData d2, bool isNotification = false)
        {
            // Fields are read by position from the cached array: 3 says precipitation, 4
            // rain, 5 snow, 6 the raw intensity; an unparsable entry throws out of this method.
            bool isPrecip = Convert.ToBoolean(d1[3]);
            bool isRaining = Convert.ToBoolean(d1[4]);
            bool isSnowing = Convert.ToBoolean(d1[5]);
            double precipIntensity = Convert.ToDouble(d1[6]);

            if (isPrecip && d2.isPrecip())
            {
                // The difference is d2 minus d1, so a positive level means the later day is
                // heavier and the phrase reads from the later day's point of view.
                int levelDifference = Helper_Weather.getPrecipIntensityLevelDifference(d2.PrecipIntensityRaw - precipIntensity);
                String separator = " ";
                // When the later day is tomorrow the clause goes on a new line; otherwise a single
                // space follows the comma.
                if (Helper_Time.isTomorrow(d2))
                {
                    separator = System.Environment.NewLine;
                }
                // Rain is tested before snow, so if both days match on rain the snow branch is
                // never reached. Two days with different kinds, such as rain then snow, fall
                // through to "".
                if (isRaining && d2.isRaining())
                {
                    // There are five bands: above 1 gives much more, exactly 1 gives more, below
                    // -1 gives much less, exactly -1 gives less, and 0 gives same. For example, a
                    // level difference of 3 picks the much-more text and -2 the much-less text.
                    if (levelDifference > 1)
                    {
                        // Every clause starts with a comma so it can be appended straight after
                        // the temperature sentence; isNotification switches to the shortened
                        // wording.
                        return "," + separator + (isNotification ? str_View_Link.rainMuchMoreShortened() : str_View_Link.rainMuchMore());
                    }
                    else if (levelDifference == 1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.rainMoreShortened() : str_View_Link.rainMore());
                    }
                    else if (levelDifference < -1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.rainMuchLessShortened() : str_View_Link.rainMuchLess());
                    }
                    else if (levelDifference == -1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.rainLessShortened() : str_View_Link.rainLess());
                    }
                    else
                    {
                        return "," + separator + (isNotification ? str_View_Link.rainSameShortened() : str_View_Link.rainSame());
                    }
                }
                else if (isSnowing && d2.isSnowing())
                {
                    // Same five bands and separator as the rain branch, using the snow texts.
                    if (levelDifference > 1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.snowMuchMoreShortened() : str_View_Link.snowMuchMore());
                    }
                    else if (levelDifference == 1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.snowMoreShortened() : str_View_Link.snowMore());
                    }
                    else if (levelDifference < -1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.snowMuchLessShortened() : str_View_Link.snowMuchLess());
                    }
                    else if (levelDifference == -1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.snowLessShortened() : str_View_Link.snowLess());
                    }
                    else
                    {
                        return "," + separator + (isNotification ? str_View_Link.snowSameShortened() : str_View_Link.snowSame());
                    }
                }
            }
            // Reached when either day has no precipitation or the kinds do not match; the caller
            // then appends nothing visible.
            return "";
        }

        /// <summary>
        /// Object overload, used for "tomorrow" to compare two forecast entries. The banding,
        /// separator and rain-before-snow order are the same as in the array overload, but
        /// precipitation state and PrecipIntensityRaw come straight from d1 with no string parsing.
        /// </summary>
        private static string GetPrecipComparison(ResponseCityDailyData d1, ResponseCityDailyData d2, bool isNotification = false)
        {
            if (d1.isPrecip() && d2.isPrecip())
            {
                // Here d1 is the earlier entry, so, as above, a positive level means d2 has the
                // heavier precipitation.
                int levelDifference = Helper_Weather.getPrecipIntensityLevelDifference(d2.PrecipIntensityRaw - d1.PrecipIntensityRaw);
                String separator = " ";
                if (Helper_Time.isTomorrow(d2))
                {
                    separator = System.Environment.NewLine;
                }
                // As in the array overload, both days must share the kind; mixed rain and snow
                // ends in "".
                if (d1.isRaining() && d2.isRaining())
                {
                    if (levelDifference > 1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.rainMuchMoreShortened() : str_View_Link.rainMuchMore());
                    }
                    else if (levelDifference == 1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.rainMoreShortened() : str_View_Link.rainMore());
                    }
                    else if (levelDifference < -1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.rainMuchLessShortened() : str_View_Link.rainMuchLess());
                    }
                    else if (levelDifference == -1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.rainLessShortened() : str_View_Link.rainLess());
                    }
                    else
                    {
                        return "," + separator + (isNotification ? str_View_Link.rainSameShortened() : str_View_Link.rainSame());
                    }
                }
                else if (d1.isSnowing() && d2.isSnowing())
                {
                    if (levelDifference > 1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.snowMuchMoreShortened() : str_View_Link.snowMuchMore());
                    }
                    else if (levelDifference == 1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.snowMoreShortened() : str_View_Link.snowMore());
                    }
                    else if (levelDifference < -1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.snowMuchLessShortened() : str_View_Link.snowMuchLess());
                    }
                    else if (levelDifference == -1)
                    {
                        return "," + separator + (isNotification ? str_View_Link.snowLessShortened() : str_View_Link.snowLess());
                    }
                    else
                    {
                        return "," + separator + (isNotification ? str_View_Link.snowSameShortened() : str_View_Link.snowSame());
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Variant that takes yesterday's cached record as the first day: index 7 gives its
        /// temperature and index 1 its feels-like value, both in the stored unit. It always uses
        /// full-length phrases. It has no outer try block, so a malformed array or a missing daily
        /// entry throws to the caller instead of producing "".
        /// </summary>
        public static string GetWeatherComparison(string linksTo, string[] yesterday, int temp2, int feelsLike2, bool anyHoursOfPrecipitationRemaining = true)
        {
            int temp1 = Convert.ToInt16(yesterday[7]);
            int feelsLike1 = Convert.ToInt16(yesterday[1]);

            // The backups let the catch put every value back if conversion throws partway through,
            // so the four values never end up in mixed units.
            var bk_temp2 = temp2;
            var bk_feelsLike2 = feelsLike2;

            try
            {
                if (Settings.temperature().Equals("fahrenheit"))
                {
                    temp1 = Convertor_Format.toFahrenheit(temp1);
                    temp2 = Convertor_Format.toFahrenheit(temp2);
                    feelsLike1 = Convertor_Format.toFahrenheit(feelsLike1);
                    feelsLike2 = Convertor_Format.toFahrenheit(feelsLike2);
                }

            }
            catch (Exception)
            {
                // The first day is parsed again from the array instead of being restored from a
                // backup.
                temp1 = Convert.ToInt16(yesterday[7]);
                feelsLike1 = Convert.ToInt16(yesterday[1]);
                temp2 = bk_temp2;
                feelsLike2 = bk_feelsLike2;
            }


            // With any display setting other than "actual", feels-like values are compared.
            // Zeroing the feels-like pair then makes feelsLikeDiff 0, so equal readings give only
            // the as-cool or as-warm phrase.
            if (!Settings.temperatureDisplay().Equals("actual"))
            {
                temp1 = feelsLike1;
                temp2 = feelsLike2;
                feelsLike1 = 0;
                feelsLike2 = 0;
            }


            string summary = "";

            int diff = (temp2 - temp1);
            // A gap of 50 or more in either direction produces no sentence, whatever the unit.
            if (diff >= 50 || diff <= -50)
            {
                return "";
            }
            // In Celsius this overload also drops gaps of 10 or more: 18 then 28 gives diff 10 and
            // returns "". The int overload uses 20 instead.
            if (!Settings.temperature().Equals("fahrenheit"))
            {
                if(diff >= 10 || diff <= -10)
                {
                    return "";
                }
            }


            int feelsLikeDiff;
            // Equal temperatures: the wording depends on whether the feels-like value changed and,
            // if it did not, on whether the shared value is cool.
            if (diff == 0)
            {
                bool isCool = false;
                // Coolness is checked against 20°C, converted under the Fahrenheit setting; with
                // feels-like display this is the feels-like value.
                if (temp1 < (Settings.temperature().Equals("fahrenheit") ? Convertor_Format.toFahrenheit(20) : 20)) isCool = true;
                // Positive means the second day feels warmer even though the temperatures match.
                feelsLikeDiff = (feelsLike2 - feelsLike1);

                if (feelsLikeDiff == 0)
                {
                    if (isCool)
                    {
                        // A linksTo value other than these five adds nothing, so summary stays
                        // empty in this branch.
                        switch (linksTo)
                        {
                            case "next week":
                                summary += str_View_Link.asCoolNextWeek();
                                break;
                            case "next weekend":
                                summary += str_View_Link.asCoolNextWeekend();
                                break;
                            case "today":
                                summary += str_View_Link.asCoolToday();
                                break;
                            case "tomorrow":
                                summary += str_View_Link.asCoolTomorrow();
                                break;
                            case "weekend":
                                summary += str_View_Link.asCoolOverTheWeekend();
                                break;
                        }
                    }
                    else
                    {
                        switch (linksTo)
                        {
                            case "next week":
                                summary += str_View_Link.asWarmNextWeek();
                                break;
                            case "next weekend":
                                summary += str_View_Link.asWarmNextWeekend();
                                break;
                            case "today":
                                summary += str_View_Link.asWarmToday();
                                break;
                            case "tomorrow":
                                summary += str_View_Link.asWarmTomorrow();
                                break;
                            case "weekend":
                                summary += str_View_Link.asWarmOverTheWeekend();
                                break;
                        }
                    }
                }
                else
                if (feelsLikeDiff > 0)
                {
                    switch (linksTo)
                    {
                        case "next week":
                            summary += str_View_Link.sameTempFeelsWarmerNextWeek();
                            break;
                        case "next weekend":
                            summary += str_View_Link.sameTempFeelsWarmerNextWeekend();
                            break;
                        case "today":
                            summary += str_View_Link.sameTempFeelsWarmerToday();
                            break;
                        case "tomorrow":
                            summary += str_View_Link.sameTempFeelsWarmerTomorrow();
                            break;
                        case "weekend":
                            summary += str_View_Link.sameTempFeelsWarmerOverTheWeekend();
                            break;
                    }
                }
                else
                {
                    switch (linksTo)
                    {
                        case "next week":
                            summary += str_View_Link.sameTempFeelsCoolerNextWeek();
                            break;
                        case "next weekend":
                            summary += str_View_Link.sameTempFeelsCoolerNextWeekend();
                            break;
                        case "today":
                            summary += str_View_Link.sameTempFeelsCoolerToday();
                            break;
                        case "tomorrow":
                            summary += str_View_Link.sameTempFeelsCoolerTomorrow();
                            break;
                        case "weekend":
                            summary += str_View_Link.sameTempFeelsCoolerOverTheWeekend();
                            break;
                    }
                }
            }
            else
            {
                // Only the magnitude is shown; the sign only chooses between the warmer and cooler
                // words.
                int diffAbs = diff;
                if (diff < 0) diffAbs = diff * -1;

                if (diff > 0)
                {
                    summary = str_View_Link.warmer() + " ";
                }
                else
                {
                    summary = str_View_Link.cooler() + " ";
                }

                // For example, in Celsius with temp1 16 and temp2 19, diff is 3 and summary
                // becomes "3° " + warmer() + " ". Outside Polish, the period text is then
                // appended, e.g. "3° " + warmer() + " " + tomorrow(). An unmatched linksTo keeps
                // the trailing space.
                summary = string.Format("{0}°", diffAbs) + " " + summary;
                switch (linksTo)
                {
                    case "next week":
                        // For Polish the period comes first, with its first letter uppercased,
                        // followed by a space and the degree phrase without its trailing space,
                        // e.g. upperCaseFirstLetter(nextWeek()) + " 3° " + cooler().
                        if (Settings.language() == "pl")
                        {
                            summary = Convertor_String.upperCaseFirstLetter(str_View_Link.nextWeek()) + " " + Convertor_String.removeTrailingSpace(summary);
                        }
                        else
                        {
                            summary += str_View_Link.nextWeek();
                        }
                        break;
                    case "next weekend":
                        if (Settings.language() == "pl")
                        {
                            summary = Convertor_String.upperCaseFirstLetter(str_View_Link.nextWeekend()) + " " + Convertor_String.removeTrailingSpace(summary);
                        }
                        else
                        {
                            summary += str_View_Link.nextWeekend();
                        }
                        break;
                    case "today":
                        if (Settings.language() == "pl")
                        {
                            summary = Convertor_String.upperCaseFirstLetter(str_View_Link.today()) + " " + Convertor_String.removeTrailingSpace(summary);

                        }
                        else
                        {
                            summary += str_View_Link.today();
                        }
                        break;
                    case "tomorrow":
                        if (Settings.language() == "pl")
                        {
                            summary = Convertor_String.upperCaseFirstLetter(str_View_Link.tomorrow()) + " " + Convertor_String.removeTrailingSpace(summary);
                        }
                        else
                        {
                            summary += str_View_Link.tomorrow();
                        }
                        break;
                    case "weekend":
                        if (Settings.language() == "pl")
                        {
                            summary = Convertor_String.upperCaseFirstLetter(str_View_Link.overTheWeekend()) + " " + Convertor_String.removeTrailingSpace(summary);
                        }
                        else
                        {
                            summary += str_View_Link.overTheWeekend();
                        }
                        break;
                }
            }
            // Precipitation is compared only for "today" and "tomorrow"; passing false skips the
            // clause entirely.
            if (anyHoursOfPrecipitationRemaining)
            {
                if (linksTo == "today")
                {
                    // Today is the daily entry at _indexStartFrom, compared with the same
                    // yesterday array already used for temperatures.
                    summary += GetPrecipComparison(yesterday, ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom], false);
                }
                else if (linksTo == "tomorrow")
                {
                    // Tomorrow compares the entries at _indexStartFrom and _indexStartFrom + 1, so
                    // Daily.Data needs at least two entries from that index on.
                    summary += GetPrecipComparison(
                        ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom],
                        ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1],
                        false
                        );
                }
            }
            return summary;
        }
        /// <summary>
        /// Main entry point taking temperatures in the stored unit. Any exception ends up in the
        /// outer catch and comes back as an empty summary, not thrown.
        /// </summary>
        public static string GetWeatherComparison(string linksTo, int temp1, int temp2, int feelsLike1, int feelsLike2, bool anyHoursOfPrecipitationRemaining = true, bool isNotification = false)
        {
            // The outer try also covers reading Settings, indexing the shared daily data and
            // parsing the cached yesterday array.
            try
            {
                // Same restore-on-failure pattern as the array overload. Here all four values have
                // backups because none of them comes from an array.
                var bk_temp1 = temp1;
                var bk_feelsLike1 = feelsLike1;
                var bk_temp2 = temp2;
                var bk_feelsLike2 = feelsLike2;

                try
                {
                    if (Settings.temperature().Equals("fahrenheit"))
                    {
                        temp1 = Convertor_Format.toFahrenheit(temp1);
                        temp2 = Convertor_Format.toFahrenheit(temp2);
                        feelsLike1 = Convertor_Format.toFahrenheit(feelsLike1);
                        feelsLike2 = Convertor_Format.toFahrenheit(feelsLike2);
                    }

                }
                catch (Exception)
                {
                    temp1 = bk_temp1;
                    feelsLike1 = bk_feelsLike1;
                    temp2 = bk_temp2;
                    feelsLike2 = bk_feelsLike2;
                }


                // As in the array overload, feels-like mode compares feels-like values and zeroes
                // the pair, so an unchanged reading gives only the as-cool or as-warm wording.
                if (!Settings.temperatureDisplay().Equals("actual"))
                {
                    temp1 = feelsLike1;
                    temp2 = feelsLike2;
                    feelsLike1 = 0;
                    feelsLike2 = 0;
                }


                string summary = "";

                int diff = (temp2 - temp1);
                // Gaps of 50 or more are dropped in both units; in Fahrenheit this is the only
                // limit.
                if (diff >= 50 || diff <= -50)
                {
                    return "";
                }
                // The Celsius limit here is 20: 5 then 24 (diff 19) still gets a sentence, while 5
                // then 25 (diff 20) returns "".
                if (!Settings.temperature().Equals("fahrenheit"))
                {
                    if (diff >= 20 || diff <= -20)
                    {
                        return "";
                    }
                }

                int feelsLikeDiff;
                if (diff == 0)
                {
                    bool isCool = false;
                    // The cool threshold is 20 in the displayed unit. For example, in Celsius an
                    // equal 19 on both days gives as-cool, while 20 gives as-warm.
                    if (temp1 < (Settings.temperature().Equals("fahrenheit") ? Convertor_Format.toFahrenheit(20) : 20)) isCool = true;
                    feelsLikeDiff = (feelsLike2 - feelsLike1);

                    if (feelsLikeDiff == 0)
                    {
                        if (isCool)
                        {
                            switch (linksTo)
                            {
                                case "next week":
                                    summary += str_View_Link.asCoolNextWeek();
                                    break;
                                case "next weekend":
                                    summary += str_View_Link.asCoolNextWeekend();
                                    break;
                                case "today":
                                    summary += str_View_Link.asCoolToday();
                                    break;
                                case "tomorrow":
                                    summary += str_View_Link.asCoolTomorrow();
                                    break;
                                case "weekend":
                                    summary += str_View_Link.asCoolOverTheWeekend();
                                    break;
                            }
                        }
                        else
                        {
                            switch (linksTo)
                            {
                                case "next week":
                                    summary += str_View_Link.asWarmNextWeek();
                                    break;
                                case "next weekend":
                                    summary += str_View_Link.asWarmNextWeekend();
                                    break;
                                case "today":
                                    summary += str_View_Link.asWarmToday();
                                    break;
                                case "tomorrow":
                                    summary += str_View_Link.asWarmTomorrow();
                                    break;
                                case "weekend":
                                    summary += str_View_Link.asWarmOverTheWeekend();
                                    break;
                            }
                        }
                    }
                    else
                    if (feelsLikeDiff > 0)
                    {
                        // Second day feels warmer at the same temperature; only the "tomorrow"
                        // phrase has a shortened notification form.
                        switch (linksTo)
                        {
                            case "next week":
                                summary += str_View_Link.sameTempFeelsWarmerNextWeek();
                                break;
                            case "next weekend":
                                summary += str_View_Link.sameTempFeelsWarmerNextWeekend();
                                break;
                            case "today":
                                summary += str_View_Link.sameTempFeelsWarmerToday();
                                break;
                            case "tomorrow":
                                // Only the "tomorrow" feels-like phrases have shortened forms; the
                                // other periods and the as-cool and as-warm phrases use full text
                                // even for notifications.
                                if (isNotification)
                                {
                                    summary += str_View_Link.sameTempFeelsWarmerTomorrowShortened();
                                }
                                else
                                {
                                    summary += str_View_Link.sameTempFeelsWarmerTomorrow();
                                }
                                break;
                            case "weekend":
                                summary += str_View_Link.sameTempFeelsWarmerOverTheWeekend();
                                break;
                        }
                    }
                    else
                    {
                        // Second day feels cooler at the same temperature; the shortened form
                        // again exists only for "tomorrow".
                        switch (linksTo)
                        {
                            case "next week":
                                summary += str_View_Link.sameTempFeelsCoolerNextWeek();
                                break;
                            case "next weekend":
                                summary += str_View_Link.sameTempFeelsCoolerNextWeekend();
                                break;
                            case "today":
                                summary += str_View_Link.sameTempFeelsCoolerToday();
                                break;
                            case "tomorrow":
                                if (isNotification)
                                {
                                    summary += str_View_Link.sameTempFeelsCoolerTomorrowShortened();
                                }
                                else
                                {
                                    summary += str_View_Link.sameTempFeelsCoolerTomorrow();
                                }
                                break;
                            case "weekend":
                                summary += str_View_Link.sameTempFeelsCoolerOverTheWeekend();
                                break;
                        }
                    }
                }
                else
                {
                    // Only the magnitude is shown, e.g. diff -4 is displayed as 4 with the cooler
                    // word.
                    int diffAbs = diff;
                    if (diff < 0) diffAbs = diff * -1;

                    if (diff > 0)
                    {
                        summary = str_View_Link.warmer() + " ";
                    }
                    else
                    {
                        summary = str_View_Link.cooler() + " ";
                    }

                    // For example, with diff -4, summary becomes "4° " + cooler() + " " before the
                    // period text is added by language as described for the array overload.
                    summary = string.Format("{0}°", diffAbs) + " " + summary;
                    switch (linksTo)
                    {
                        case "next week":
                            // For Polish the uppercased period leads and the degree phrase follows
                            // without its trailing space; other languages append the period after
                            // the degree phrase.
                            if(Settings.language() == "pl")
                            {
                                summary = Convertor_String.upperCaseFirstLetter(str_View_Link.nextWeek()) + " " + Convertor_String.removeTrailingSpace(summary);
                            }
                            else
                            {
                                summary += str_View_Link.nextWeek();
                            }
                            break;
                        case "next weekend":
                            if (Settings.language() == "pl")
                            {
                                summary = Convertor_String.upperCaseFirstLetter(str_View_Link.nextWeekend()) + " " + Convertor_String.removeTrailingSpace(summary);
                            }
                            else
                            {
                                summary += str_View_Link.nextWeekend();
                            }
                            break;
                        case "today":
                            if (Settings.language() == "pl")
                            {
                                summary = Convertor_String.upperCaseFirstLetter(str_View_Link.today()) + " " + Convertor_String.removeTrailingSpace(summary); 
                                
                            }
                            else
                            {
                                summary += str_View_Link.today();
                            }
                            break;
                        case "tomorrow":
                            if (Settings.language() == "pl")
                            {
                                summary = Convertor_String.upperCaseFirstLetter(str_View_Link.tomorrow()) + " " + Convertor_String.removeTrailingSpace(summary);
                            }
                            else
                            {
                                summary += str_View_Link.tomorrow();
                            }
                            break;
                        case "weekend":
                            if (Settings.language() == "pl")
                            {
                                summary = Convertor_String.upperCaseFirstLetter(str_View_Link.overTheWeekend()) + " " + Convertor_String.removeTrailingSpace(summary);
                            }
                            else
                            {
                                summary += str_View_Link.overTheWeekend();
                            }
                            break;
                    }
                }
                // Callers pass false when no precipitation hours remain, which leaves the
                // temperature sentence on its own.
                if (anyHoursOfPrecipitationRemaining)
                {
                    if (linksTo == "today")
                    {
                        // Yesterday comes from local storage. When nothing is cached, the
                        // precipitation clause is skipped and the temperature sentence is returned
                        // alone.
                        String[] yesterdaysData = LocalStorage.CachedWeatherYesterday();
                        if (yesterdaysData != null)
                        {
                            summary += GetPrecipComparison(yesterdaysData, ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom], isNotification);
                        }
                    }
                    else if(linksTo == "tomorrow")
                    {
                        // Compares today's entry at _indexStartFrom with the next one;
                        // isNotification is passed through so the clause matches the sentence's
                        // shortened or full wording.
                        summary += GetPrecipComparison(
                            ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom],
                            ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1],
                            isNotification
                            );

                    }
                }
                // Either a temperature sentence, possibly ending in a precipitation clause that
                // starts with a comma, or "" when no phrase applied.
                return summary;
            }
            catch(Exception exception)
            {
                // An empty summary means no sentence, as with the other early returns.
                return "";
            }
        }
    }
}
