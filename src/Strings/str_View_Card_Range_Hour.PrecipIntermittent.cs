/*
 * Builds one localized sentence for an intermittent precipitation spell between a start hour and a
 * stop hour, and a separate sentence for precipitation starting again. The public
 * precipStartStop_intermittent picks one of four private builders from the two hours' day and
 * time-of-day. Each builder switches on Settings.language() and, on every path, compares start
 * with the hourly entry at ViewModel.Http().Response.Hourly._indexStartFrom to decide whether a
 * start time is named. That shared response therefore has to be loaded, with a usable
 * _indexStartFrom, before these builders run; precipRestart does not read it.
 */
using System;
using ralvetor.ViewModels;
using ralvetor.Models;
using ralvetor.Classes;

namespace ralvetor.Strings
{
    internal partial class str_View_Card_Range_Hour
    {
        /// <summary>
        /// The order of the tests sets precedence. The tomorrow test runs before the Day
        /// comparison, so a stop that Helper_Time.isTomorrow accepts gets the tomorrow wording even
        /// when start.Day and stop.Day differ. Only the remaining day changes reach the future
        /// wording, and only pairs with equal Day text reach the am/pm split.
        /// </summary>
        public static string precipStartStop_intermittent(ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            // Only stop is passed here, so where start falls plays no part in choosing the
            // tomorrow wording.
            if (Helper_Time.isTomorrow(stop))
            {
                return precipStartStop_intermittent_tomorrow(start, stop);
            }
            else if (start.Day != stop.Day)
            {
                return precipStartStop_intermittent_future(start, stop);
            }
            else if (Helper_Time.isAmPm(start, stop))
            {
                return precipStartStop_intermittent_AmPm(start, stop);
            }
            else
            {
                return precipStartStop_intermittent_AmAm_PmPm(start, stop);
            }
        }

        /// <summary>
        /// Same-day sentence for a pair that Helper_Time.isAmPm accepted. Each language returns one
        /// of two forms. The end-only form is used when start is the first entry shown. Otherwise a
        /// from/to form builds its start part with Convertor_String.stripTimeOfDay(start.Time,
        /// stop.Time) and appends stop.Time for the end.
        /// </summary>
        private static string precipStartStop_intermittent_AmPm (ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            // Language codes are matched exactly. Any code not listed, including a null result,
            // takes the English default branch.
            switch (Settings.language())
            {
                case "de":
                    // When start == the entry at _indexStartFrom, the spell counts as already
                    // under way, so only its end is given. The indexer lookup runs before any text
                    // is built, so an index outside Data fails here.
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        // German end-only form: the weather phrase, then " bis ", the stop time
                        // and a period.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " bis " + stop.Time + ".";
                    }
                    else
                    {
                        // stripTimeOfDay also receives stop.Time, so the start text it returns may
                        // depend on the stop hour. Its result sits between "von" and "bis".
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " von " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " bis " + stop.Time + ".";
                    }
                case "fr":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        // The French end-only form is the same in both same-day builders; only the
                        // from/to form differs.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " jusqu’à " + stop.Time + ".";
                    }
                    else
                    {
                        // The French from/to form repeats " jusqu’à " for the end. The AmAm_PmPm
                        // builder uses " à " there instead.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " à partir de " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " jusqu’à " + stop.Time + ".";
                    }
                case "nl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " die duurt tot " + stop.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " die begint om " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " en duurt tot " + stop.Time + ".";
                    }
                case "zh":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        // The Chinese text joins the weather phrase and the connective with no
                        // space and keeps an ASCII period at the end, like every other language.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + "将持续至 " + stop.Time + ".";
                    }
                    else
                    {
                        // Here 将从 is followed directly by the stripped start time. The AmAm_PmPm
                        // builder adds a space after it.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + "将从" + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " 持续至 " + stop.Time + ".";
                    }
                case "es":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        // In this method only the Spanish branches pass stop.Time through
                        // Convertor_String.removeFullstop before the closing "." is appended.
                        // Every other language appends stop.Time unchanged.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " hasta las " + Convertor_String.removeFullstop(stop.Time) + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " desde las " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " hasta las " + Convertor_String.removeFullstop(stop.Time) + ".";
                    }
                case "it":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " fino alle " + stop.Time + ".";
                    }
                    else
                    {
                        // The Italian from/to form repeats " fino alle " for the end. The
                        // AmAm_PmPm builder uses " alle " instead.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " dalle " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " fino alle " + stop.Time + ".";
                    }
                // hi returns exactly the same English text as the default branch.
                case "hi":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " till " + stop.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " from " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " to " + stop.Time + ".";
                    }
                case "pl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " do " + stop.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " od " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " do " + stop.Time + ".";
                    }
                default:
                    // Example for the default language: with W = str_Weather.get(start.Icon,
                    // start.PrecipIntensity) and stop.Time "5pm", a start that is the first shown
                    // entry gives W + " till 5pm.". Any other start gives W + " from " + S + " to
                    // 5pm.", where S is the stripped start time.
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " till " + stop.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " from " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " to " + stop.Time + ".";
                    }
            }
        }

        /// <summary>
        /// Same-day sentence for a pair that Helper_Time.isAmPm rejected. It follows the same
        /// two-form pattern as precipStartStop_intermittent_AmPm. The wording differs only in three
        /// from/to forms: French ends with " à ", Italian with " alle ", and Chinese puts a space
        /// after 将从.
        /// </summary>
        private static string precipStartStop_intermittent_AmAm_PmPm (ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            switch (Settings.language())
            {
                case "de":
                    // As in every builder here, the first-entry test is repeated inside each
                    // language case, so a new language case must repeat it too.
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " bis " + stop.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " von " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " bis " + stop.Time + ".";
                    }
                case "fr":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " jusqu’à " + stop.Time + ".";
                    }
                    else
                    {
                        // French from/to form: the end uses " à " rather than the " jusqu’à " of
                        // the AmPm builder.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " à partir de " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " à " + stop.Time + ".";
                    }
                case "nl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " die duurt tot " + stop.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " die begint om " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " en duurt tot " + stop.Time + ".";
                    }
                case "zh":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + "将持续至 " + stop.Time + ".";
                    }
                    else
                    {
                        // Unlike the AmPm builder, a space follows 将从 before the stripped start
                        // time.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + "将从 " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " 持续至 " + stop.Time + ".";
                    }
                case "es":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        // As in the AmPm builder, stop.Time goes through removeFullstop before the
                        // final "." is added.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " hasta las " + Convertor_String.removeFullstop(stop.Time) + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " desde las " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " hasta las " + Convertor_String.removeFullstop(stop.Time) + ".";
                    }
                case "it":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " fino alle " + stop.Time + ".";
                    }
                    else
                    {
                        // Italian from/to form: the end uses " alle " rather than " fino alle ".
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " dalle " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " alle " + stop.Time + ".";
                    }
                case "hi":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " till " + stop.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " from " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " to " + stop.Time + ".";
                    }
                case "pl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " do " + stop.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " od " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " do " + stop.Time + ".";
                    }
                default:
                    // Default English text is identical to the AmPm builder's default branch.
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " till " + stop.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " from " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " to " + stop.Time + ".";
                    }
            }
        }

        /// <summary>
        /// Sentence for a stop hour that Helper_Time.isTomorrow accepted. Each language first
        /// checks for a "pm" start with an "am" stop. That overnight pair gets wording without any
        /// word for tomorrow. Every other pair adds one: morgen, demain, mañana, domani, jutro, 明天
        /// or tomorrow. Within each half, the first-entry test again picks the end-only form or the
        /// from/to form.
        /// </summary>
        private static string precipStartStop_intermittent_tomorrow(ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            switch (Settings.language())
            {
                case "de":
                    // TimeOfDay is compared with the exact lowercase literals. Any other casing or
                    // value, null included, takes the branch that mentions tomorrow.
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " bis " + stop.Time + ".";
                        }
                        else
                        {
                            // The German overnight from/to form introduces the start with " ab ",
                            // where the same-day builders use " von ".
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " ab " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " bis " + stop.Time + ".";
                        }
                    }
                    else
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " bis morgen um " + stop.Time + ".";
                        }
                        else
                        {
                            // Outside the overnight case, the German from/to form labels the start
                            // "heute ab" and the end "bis morgen um".
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " heute ab " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " bis morgen um " + stop.Time + ".";
                        }
                    }
                case "fr":
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " jusqu’à " + stop.Time + ".";
                        }
                        else
                        {
                            // The French overnight from/to form uses " de " for the start, where
                            // the same-day builders use " à partir de ".
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " de " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " jusqu’à " + stop.Time + ".";
                        }
                    }
                    else
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            // French puts " demain" after the stop time, before the period. For
                            // example, stop.Time "9am" gives W + " jusqu’à 9am demain.".
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " jusqu’à " + stop.Time + " demain.";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " de " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " jusqu’à " + stop.Time + " demain.";
                        }
                    }
                case "nl":
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " die duurt tot " + stop.Time + ".";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " die begint om " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " en duurt tot " + stop.Time + ".";
                        }
                    }
                    else
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            // Dutch puts "morgen" before the stop time, unlike French and Italian,
                            // which add the day word after it.
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " die duurt tot morgen " + stop.Time + ".";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " die begint om " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " en duurt tot morgen " + stop.Time + ".";
                        }
                    }
                case "zh":
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + "将持续至 " + stop.Time + ".";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + "将从 " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " 持续至 " + stop.Time + ".";
                        }
                    }
                    else
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            // Chinese puts 明天 directly before the stop time, after the connective.
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + "将持续至明天 " + stop.Time + ".";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + "将从 " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " 持续至明天 " + stop.Time + ".";
                        }
                    }
                case "es":
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            // Only the Spanish overnight half uses removeFullstop. In the half
                            // that names tomorrow, stop.Time is appended unchanged.
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " hasta las " + Convertor_String.removeFullstop(stop.Time) + ".";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " desde las " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " hasta las " + Convertor_String.removeFullstop(stop.Time) + ".";
                        }
                    }
                    else
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            // The Spanish end-only form here writes " hasta " and closes with "
                            // mañana.".
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " hasta " + stop.Time + " mañana.";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " desde las " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " hasta las " + stop.Time + " mañana.";
                        }
                    }
                case "it":
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " fino alle " + stop.Time + ".";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " dalle " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " fino alle " + stop.Time + ".";
                        }
                    }
                    else
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            // Italian appends " domani." after the stop time in both forms of this
                            // half.
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " fino alle " + stop.Time + " domani.";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " dalle " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " fino alle " + stop.Time + " domani.";
                        }
                    }
                case "hi":
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " till " + stop.Time + ".";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " from " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " to " + stop.Time + ".";
                        }
                    }
                    else
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " till " + stop.Time + " tomorrow.";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " from " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " to " + stop.Time + " tomorrow.";
                        }
                    }
                case "pl":
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " do " + stop.Time + ".";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " od " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " do " + stop.Time + ".";
                        }
                    }
                    else
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            // Polish appends " jutro." after the stop time in both forms of this
                            // half.
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " do " + stop.Time + " jutro.";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " od " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " do " + stop.Time + " jutro.";
                        }
                    }
                default:
                    // Example for the default language: with start "pm", stop "am" and stop.Time
                    // "6am", a first-entry start gives W + " till 6am.". With any other TimeOfDay
                    // pair the result is W + " till 6am tomorrow.".
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " till " + stop.Time + ".";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " from " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " to " + stop.Time + ".";
                        }
                    }
                    else
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " till " + stop.Time + " tomorrow.";
                        }
                        else
                        {
                            return str_Weather.get(start.Icon, start.PrecipIntensity) + " from " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " to " + stop.Time + " tomorrow.";
                        }
                    }
            }
        }

        /// <summary>
        /// Sentence for a stop on a different Day that isTomorrow did not accept, so stop.Day is
        /// written out. There is no am/pm split here; only the first-entry test chooses the form.
        /// fr, nl, es, it and pl lowercase stop.Day and place it after the time. de and zh place
        /// Day before the time. hi and the default keep Day's casing after the time.
        /// </summary>
        private static string precipStartStop_intermittent_future(ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            switch (Settings.language())
            {
                case "de":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        // German end-only form: " bis " + Day + " um " + time, so the day comes
                        // before the hour.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " bis " + stop.Day + " um " + stop.Time + ".";
                    }
                    else
                    {
                        // The German from/to form labels the start "heute ab", so it states that
                        // the spell begins today.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " heute ab " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " bis " + stop.Day + " um " + stop.Time + ".";
                    }
                case "fr":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        // ToLower() with no arguments uses the current culture's casing rules.
                        // Example: stop.Time "3pm" and stop.Day "Mardi" give W + " jusqu’à 3pm
                        // mardi.".
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " jusqu’à " + stop.Time + " " + stop.Day.ToLower() + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " de " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " jusqu’à " + stop.Time + " " + stop.Day.ToLower() + ".";
                    }
                case "nl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " die duurt tot " + stop.Time + " " + stop.Day.ToLower() + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " die begint om " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " en duurt tot " + stop.Time + " " + stop.Day.ToLower() + ".";
                    }
                case "zh":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        // Chinese joins Day and Time with no separator between them.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + "将持续至" + stop.Day + stop.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + "将从 " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " 持续至" + stop.Day + stop.Time + ".";
                    }
                case "es":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " hasta las " + stop.Time + " " + stop.Day.ToLower() + ".";
                    }
                    else
                    {
                        // The Spanish from/to form uses " a " before the stop time and does not
                        // pass it through removeFullstop.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " desde las " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " a " + stop.Time + " " + stop.Day.ToLower() + ".";
                    }
                case "it":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " fino alle " + stop.Time + " " + stop.Day.ToLower() + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " dalle " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " fino alle " + stop.Time + " " + stop.Day.ToLower() + ".";
                    }
                case "hi":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " till " + stop.Time + " " + stop.Day + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " from " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " to " + stop.Time + " " + stop.Day + ".";
                    }
                case "pl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " do " + stop.Time + " " + stop.Day.ToLower() + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " od " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " do " + stop.Time + " " + stop.Day.ToLower() + ".";
                    }
                default:
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        // Example for the default language: stop.Time "3pm" and stop.Day "Tuesday"
                        // give W + " till 3pm Tuesday.", with Day kept as received.
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " till " + stop.Time + " " + stop.Day + ".";
                    }
                    else
                    {
                        return str_Weather.get(start.Icon, start.PrecipIntensity) + " from " + Convertor_String.stripTimeOfDay(start.Time, stop.Time) + " to " + stop.Time + " " + stop.Day + ".";
                    }
            }
        }

        /// <summary>
        /// Sentence saying that precipitation starts again at restart's hour. Unlike the start/stop
        /// builders, it does not read the hourly response or test for the first entry. It formats
        /// the hour with Convertor_Time.toString(restart.TimeHour, restart.Time) instead of
        /// appending Time directly. The result is a sentence of its own, ending with a period.
        /// </summary>
        public static string precipRestart(ResponseCityHourlyData restart)
        {
            switch (Settings.language())
            {
                case "de":
                    // Only German places the weather phrase mid-sentence and passes true as a
                    // third argument to str_Weather.get. Every other language opens with the
                    // two-argument call.
                    return "Jedoch wird bis " + Convertor_Time.toString(restart.TimeHour, restart.Time) + " erneut " + str_Weather.get(restart.Icon, restart.PrecipIntensity, true) + " beginnen.";
                case "fr":
                    // In French the restart time follows " à ", so the formatted hour ends the
                    // sentence before the period.
                    return str_Weather.get(restart.Icon, restart.PrecipIntensity) + " cependant reprend à " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                case "nl":
                    return str_Weather.get(restart.Icon, restart.PrecipIntensity) + " maar begint opnieuw om " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                case "zh":
                    // Chinese wraps the formatted time in spaces between 在 and 会重新开始.
                    return str_Weather.get(restart.Icon, restart.PrecipIntensity) + "在 " + Convertor_Time.toString(restart.TimeHour, restart.Time) + " 会重新开始.";
                case "es":
                    return str_Weather.get(restart.Icon, restart.PrecipIntensity) + " sin embargo se reinicia a las " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                case "it":
                    return str_Weather.get(restart.Icon, restart.PrecipIntensity) + " ricomincia comunque per le " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                case "hi":
                    return str_Weather.get(restart.Icon, restart.PrecipIntensity) + " however restarts by " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                case "pl":
                    // Polish joins the weather phrase and the rest with a comma before "jednak".
                    return str_Weather.get(restart.Icon, restart.PrecipIntensity) + ", jednak wznowi się o " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                default:
                    // hi and the default give the same English text. For example, a formatted time
                    // T gives W + " however restarts by " + T + ".".
                    return str_Weather.get(restart.Icon, restart.PrecipIntensity) + " however restarts by " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
            }
        }
    }
}
