/*
 * Builds the header's summary sentence and the primary and secondary icon names from the current
 * hourly and daily weather response. SetString reads a positional list of hourly icon statistics.
 * It lets precipitation or snow replace the most frequent icon when it covers enough hours, and
 * otherwise falls back to clouds or clear sky. It then picks one of three summary formats and may
 * append a precipitation chance and a comparison with yesterday. Results stay in private fields
 * read through the getters. SetString contains no await, so the constructor's call runs to
 * completion synchronously before the object is returned.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.Views;

namespace ralvetor.ViewModels
{
    public class ViewModel_Header : ObservableObject
    {
        private View_Header _view = null;
        private string _string;
        /// <summary>
        /// Set to true only after a run of SetString reaches its end without an exception, and
        /// never reset to false afterwards.
        /// </summary>
        private bool _stringCompleted = false;
        /// <summary>
        /// Both icon names start empty, so GetIcon and GetIconSecondary return "" until a run
        /// succeeds.
        /// </summary>
        private string _icon = "";
        private string _iconSecondary = "";

        /// <summary>
        /// Passing setString as false leaves _string null and the icons empty until SetString is
        /// called explicitly.
        /// </summary>
        public ViewModel_Header(View_Header v = null, bool setString = true)
        {
            if (v != null)
            {
                _view = v;
            }

            if (setString)
            {
                SetString();
            }
        }

        /// <summary>
        /// True once any run has succeeded; a later failing run still reports true, while the text
        /// may have been rewritten in part.
        /// </summary>
        public bool isStringCompleted()
        {
            return _stringCompleted;
        }

        /// <summary>
        /// Returns false on any exception, such as a missing occurrence key, a short hd list or an
        /// unparsable number. _string may already have been reassigned before a late failure, while
        /// the icons keep their previous values.
        /// </summary>
        public async Task<bool> SetString()
        {
            try
            {
                List<object> hd = View_Card_Range_Hour.GetIconOccurrences(ViewModel.Http().Response.Hourly._indexStartFrom);

                // 5x the same icon than the most frequent is overkill
                // if 1 icon have the most occurences, will be used here
                string _primary = hd[0].ToString();

                // Indexes into hd are positional: 0 primary icon, 1 counts, 2 and 3 hour spans, 4
                // tomorrow's icon, 8 and 9 precip start and end hours, 10 precip intensity.
                string tomorrowSub12AM = hd[4].ToString();

                // The cast yields null if hd[1] is not this dictionary type; the indexers below
                // then throw, and the catch turns that into a false result.
                SortedDictionary<string, int> occurences = hd[1] as SortedDictionary<string, int>;

                int timeToMax = Int32.Parse(hd[2].ToString());
                int timeToMin = Int32.Parse(hd[3].ToString());

                // Time indexes
                int hourPrecipStarts = Int32.Parse(hd[8].ToString());
                int hourPrecipEnds = Int32.Parse(hd[9].ToString());

                string precipIntensity = hd[10].ToString();

                // Default to this
                string primary = _primary;
                string secondary = "";

                int secondaryAmount = 0;
                int primaryAmount = 0;
                int hoursCovered = 0;

                // isTimePrioriSet is passed to the yesterday comparison; isTempMmaxMinSet selects
                // the summaryWeatherChanges format further down.
                bool isTimePrioriSet = false;
                bool isTempMmaxMinSet = false;

                // Check for precip first, it will dominate any clouds
                if (!Helper_Weather.isPrecip(_primary))
                {
                    // A negative hourPrecipStarts skips the precipitation analysis and only checks
                    // whether tomorrow's icon should take over.
                    if (hourPrecipStarts >= 0)
                    {
                        isTimePrioriSet = true;

                        // Sleet and hail count as precipitation here, while snow is kept separate.
                        // When the two totals tie, control goes to the snow branch whenever snow
                        // is above zero.
                        int precipOccurences = occurences["drizzle"] + occurences["drizzle-thunder"] + occurences["rain"] + occurences["rain_heavy"] + occurences["rain-thunder"] + occurences["sleet"] + occurences["hail"];
                        int snowOccurences = occurences["snow"];

                        // Because snowOccurences is never negative, passing this test guarantees
                        // precipOccurences is at least 1, so the division below cannot be by zero.
                        if (precipOccurences > snowOccurences)
                        {
                            string precip = "";

                            // Sleet wins only if it at least equals all other precipitation
                            // combined. For example, 3 sleet, 2 rain and 1 drizzle gives 3 >= 3,
                            // so sleet is chosen. Hail is tested the same way against the rest,
                            // and the thunder kinds come before heavy rain, rain and drizzle.
                            if (occurences["sleet"] >= occurences["hail"] + occurences["rain"] + occurences["rain_heavy"] + occurences["rain-thunder"] + occurences["drizzle"] + occurences["drizzle-thunder"])
                            {
                                precip = "sleet";
                            }
                            else if (occurences["hail"] >= occurences["rain"] + occurences["rain_heavy"] + occurences["rain-thunder"] + occurences["drizzle"] + occurences["drizzle-thunder"])
                            {
                                precip = "hail";
                            }
                            else if (occurences["rain-thunder"] > 0)
                            {
                                precip = "rain-thunder";
                            }
                            else if (occurences["drizzle-thunder"] > 0)
                            {
                                precip = "drizzle-thunder";
                            }
                            else if (occurences["rain_heavy"] > 0)
                            {
                                precip = "rain_heavy";
                            }
                            else if (occurences["rain"] >= occurences["drizzle"])
                            {
                                precip = "rain";
                            }
                            else
                            {
                                precip = "drizzle";
                            }

                            // Integer division spreads the hours up to the maximum over the
                            // precipitation hours. With timeToMax 12 and 6 wet hours the result is
                            // 2, so precipitation becomes the primary icon. With 4 wet hours the
                            // result is 3, so it becomes the secondary icon with its count.
                            hoursCovered = timeToMax / precipOccurences;

                            // A single wet hour never takes over the primary icon, whatever the
                            // spread.
                            if (precipOccurences > 1 && hoursCovered <= 2)
                            {
                                primary = precip;
                            }
                            else
                            {
                                secondary = precip;

                                // TryGetValue writes 0 into secondaryAmount when the key is
                                // absent.
                                occurences.TryGetValue(precip, out secondaryAmount);
                            }
                        }
                        else if (snowOccurences > 0)
                        {
                            hoursCovered = timeToMax / snowOccurences;

                            if (snowOccurences > 1 && hoursCovered <= 2)
                            {
                                primary = "snow";
                            }
                            else
                            {
                                secondary = "snow";

                                occurences.TryGetValue("snow", out secondaryAmount);
                            }
                        }

                        // When tomorrow's first icon is also precipitation and the current
                        // precipitation ends after sunset, the summary switches to the
                        // weather-changes wording.
                        if (Helper_Weather.isPrecip(tomorrowSub12AM) && Helper_Time.isAfterSunset(hourPrecipEnds))
                        {
                            isTempMmaxMinSet = true;
                        }
                    }
                    else if (_primary != tomorrowSub12AM && !Helper_Weather.isPartlyCloudyDayNight(tomorrowSub12AM, _primary)
                             && !Helper_Weather.isClearDayNight(tomorrowSub12AM, _primary)
                             && !Helper_Weather.isBreezyDayNight(tomorrowSub12AM, _primary) && !Helper_Weather.isWindyDayNight(tomorrowSub12AM, _primary))
                    {
                        // Load now night/weather, but switch to tomorrow at 12AM
                        isTempMmaxMinSet = true;

                        // Reached only when tomorrow's icon really differs from today's. A mere
                        // day/night variant of partly cloudy, clear, breezy or windy does not
                        // count. In that case tomorrow's icon takes the primary place and the
                        // current icon becomes secondary.
                        primary = tomorrowSub12AM;
                        secondary = _primary;
                    }
                }

                // No precip, look for only clouds, clear, and wind
                if (secondary == "")
                {
                    // Only runs when no secondary was chosen above. Clouds are checked before
                    // clear sky, and the clear branch is skipped whenever the cloud branch is
                    // entered.
                    int cloudAmount = occurences["cloudy"] + occurences["overcast"];
                    int clearAmount = occurences["clear-day"] + occurences["clear-night"];

                    if (!Helper_Weather.isCloudy(primary) && cloudAmount > 0)
                    {
                        // With timeToMax 9 and 3 cloudy hours the result is 3, which qualifies.
                        // With only 2 cloudy hours nothing is set, regardless of spread.
                        hoursCovered = timeToMax / cloudAmount;

                        if (cloudAmount >= 3 && hoursCovered <= 3)
                        {
                            // A tie between overcast and cloudy goes to overcast.
                            if (occurences["overcast"] >= occurences["cloudy"])
                            {
                                secondary = "overcast";
                                secondaryAmount = occurences["overcast"];
                            }
                            else
                            {
                                secondary = "cloudy";
                                secondaryAmount = occurences["cloudy"];
                            }
                        }
                    }
                    else if (!Helper_Weather.isClear(primary) && clearAmount > 0)
                    {
                        hoursCovered = timeToMax / clearAmount;

                        if (clearAmount >= 3 && hoursCovered <= 3)
                        {
                            // Clear-night hours help the branch qualify, but only clear-day hours
                            // are counted. With no clear-day hours the amount stays 0, so the
                            // plain summary is used below.
                            secondary = "clear-day";
                            secondaryAmount = occurences["clear-day"];
                        }
                    }
                }

                // This second, lowercase-prefixed secondary comes from today's dew point, humidity
                // and wind speed. It is separate from the secondary icon chosen above.
                string _secondary = Helper_Weather.FindSecondaryWeather
                (
                    primary,
                    ViewModel.Http().Response.Daily.Today.DewPointRaw,
                    ViewModel.Http().Response.Daily.Today.HumidityInt,
                    ViewModel.Http().Response.Daily.Today.WindSpeedRaw
                );

                // x expected, but y happening At/At
                if (isTempMmaxMinSet)
                {
                    // The argument order swaps when tomorrow brings precipitation: secondary is
                    // passed first and primary second.
                    if (Helper_Weather.isPrecip(tomorrowSub12AM))
                    {
                        _string = str_View_Header.summaryWeatherChanges
                        (
                            secondary,
                            primary,
                            View_Card_Range_Hour.GetHourWithTempHigh(ViewModel.Http().Response.Hourly._indexStartFrom),
                            View_Card_Range_Hour.GetHourWithTempLow(ViewModel.Http().Response.Hourly._indexStartFrom),
                            _secondary,
                            precipIntensity
                        );
                    }
                    else
                    {
                        _string = str_View_Header.summaryWeatherChanges
                        (
                            primary,
                            secondary,
                            View_Card_Range_Hour.GetHourWithTempHigh(ViewModel.Http().Response.Hourly._indexStartFrom),
                            View_Card_Range_Hour.GetHourWithTempLow(ViewModel.Http().Response.Hourly._indexStartFrom),
                            _secondary,
                            precipIntensity
                        );
                    }
                }
                else if (secondaryAmount > 0 && primary != secondary)
                {
                    // Used when a secondary icon was counted and differs from the primary. The
                    // precipitation start and end hours go along for the wording.
                    _string = str_View_Header.summaryExtended
                    (
                        primary,
                        secondary,
                        secondaryAmount,
                        View_Card_Range_Hour.GetHourWithTempHigh(ViewModel.Http().Response.Hourly._indexStartFrom),
                        View_Card_Range_Hour.GetHourWithTempLow(ViewModel.Http().Response.Hourly._indexStartFrom),
                        _secondary,
                        hourPrecipStarts,
                        hourPrecipEnds,
                        precipIntensity
                    );
                }
                else
                {
                    // Fallback wording when no weather change is flagged and no counted secondary
                    // exists.
                    _string = str_View_Header.summary
                    (
                        primary,
                        View_Card_Range_Hour.GetHourWithTempHigh(ViewModel.Http().Response.Hourly._indexStartFrom),
                        View_Card_Range_Hour.GetHourWithTempLow(ViewModel.Http().Response.Hourly._indexStartFrom),
                        hourPrecipStarts,
                        _secondary,
                        precipIntensity
                    );
                }

                // Persist [stable] for long string, but allow time/cloud string to change on the fly
                if (!Helper_Weather.isPrecip(primary))
                {
                    // The precipitation chance is appended only when the primary icon is not
                    // precipitation and either icon is mostly cloudy.
                    if (Helper_Weather.isMostlyCloudy(primary) || Helper_Weather.isMostlyCloudy(secondary))
                    {
                        _string += str_View_Header.chanceOfPrecip(ViewModel.Http().Response.Daily.Today.PrecipProbability);
                    }
                }

                // The comparison with yesterday applies only to the default location, and only
                // when cached data for yesterday exists.
                if (ViewModel.Locator().isSelectedLocationDefault())
                {
                    string[] yesterday = LocalStorage.CachedWeatherYesterday();

                    if (yesterday != null)
                    {
                        _string += str_View_Header.comparedToYesterday
                        (
                            View_Link.GetWeatherComparison("today", yesterday, ViewModel.Http().Response.Daily.Today.TemperatureHighCInt,
                                                           ViewModel.Http().Response.Daily.Today.ApparentTemperatureHighCInt, isTimePrioriSet)
                        );
                    }
                }

                // _icon is always overwritten, but _iconSecondary changes only when a secondary
                // was found. A secondary from an earlier run therefore stays when the current run
                // finds none.
                _icon = primary;

                if (secondary != "")
                {
                    _iconSecondary = secondary;
                }

                _stringCompleted = true;

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null until a run has assigned the text.
        /// </summary>
        public string GetString()
        {
            return _string;
        }

        public string GetIcon()
        {
            return _icon;
        }

        public string GetIconSecondary()
        {
            return _iconSecondary;
        }
    }
}
