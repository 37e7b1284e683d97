/*
 * Builds the localized sentences that say when a precipitation spell in the hourly forecast starts
 * and stops. precipStartStop is the entry point. It sorts a start/stop pair into one of four
 * cases: several days apart, ending tomorrow, crossing from am to pm, or within one half of the
 * day. It then hands the pair to the private builder for that case. Each builder switches on
 * Settings.language(), with English in the default branch, takes the precipitation word from
 * str_Weather.get on the start hour, and checks whether start is the entry at _indexStartFrom of
 * the shared hourly list from ViewModel.Http(). precipStop_tomorrow is a separate public builder
 * that takes ready-made precipitation text and phrases only the end of the spell.
 */
using ralvetor.Models;
using ralvetor.ViewModels;
using System;

namespace ralvetor.Strings
{
    partial class str_View_Card_Range_Hour
    {
        /// <summary>
        /// Phrases the end of a spell, with precip as text the caller has already built and placed
        /// at the front of the sentence. The short form, with no word for tomorrow, is used only
        /// when start is a pm hour, stop is an am hour, and the TimeActual gap is under 12 hours.
        /// Every other pair gets the form that names tomorrow. The limit is strict, so 8 pm to 8 am
        /// (exactly 12 hours) still says tomorrow.
        /// </summary>
        public static string precipStop_tomorrow(string precip, ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            // Every case runs the same two tests and differs only in wording. An unlisted language
            // code falls to the English default, so a new language reads as English until it gets
            // its own case.
            switch (Settings.language()) {
                case "de": {
                    // Worked example: start 10 pm and stop 3 am give a gap of 5 hours, so both
                    // tests pass and only the stop time is named. Start 1 pm and stop 2 am give 13
                    // hours, so the code falls through to the tomorrow form. TimeOfDay must equal
                    // the lowercase strings exactly, and any other value skips the short form.
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        if (stop.TimeActual.Subtract(start.TimeActual).TotalHours < 12)
                            return $"{precip} dauert bis {stop.Time} an.";
                    // The nested ifs have no else, so a failed TimeOfDay test and a failed hour
                    // test both end up at this tomorrow form.
                    return $"{precip} dauert bis morgen um {stop.Time} an.";
                }
                // French places demain after the time in the long form.
                case "fr": {
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        if (stop.TimeActual.Subtract(start.TimeActual).TotalHours < 12)
                            return $"{precip} continue jusqu’à {stop.Time}.";
                    return $"{precip} continue jusqu’à {stop.Time} demain.";
                }
                // Dutch joins precip to the rest of the sentence with a comma and puts morgen
                // before the time.
                case "nl": {
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        if (stop.TimeActual.Subtract(start.TimeActual).TotalHours < 12)
                            return $"{precip}, houdt aan tot {stop.Time}.";
                    return $"{precip}, houdt aan tot morgen {stop.Time}.";
                }
                // Chinese attaches the continuation phrase directly to precip with no space and
                // puts 明天 before the time.
                case "zh": {
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        if (stop.TimeActual.Subtract(start.TimeActual).TotalHours < 12)
                            return $"{precip}仍在继续, 将持续到 {stop.Time}.";
                    return $"{precip}仍在继续, 将持续到明天 {stop.Time}.";
                }
                // Only the Spanish short form passes stop.Time through
                // Convertor_String.removeFullstop before the closing full stop. The mañana form
                // inserts stop.Time unchanged.
                case "es": {
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        if (stop.TimeActual.Subtract(start.TimeActual).TotalHours < 12)
                            return $"{precip} sigue hasta las {Classes.Convertor_String.removeFullstop(stop.Time)}.";
                    return $"{precip} sigue hasta las {stop.Time} mañana.";
                }
                // Italian places domani after the time, as French does with demain.
                case "it": {
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        if (stop.TimeActual.Subtract(start.TimeActual).TotalHours < 12)
                            return $"{precip} continua fino alle {stop.Time}.";
                    return $"{precip} continua fino alle {stop.Time} domani.";
                }
                // Hindi uses the same English sentences as the default branch, so a change to the
                // English wording has to be made in both places.
                case "hi": {
                        if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                            if (stop.TimeActual.Subtract(start.TimeActual).TotalHours < 12)
                                return $"{precip} continues till {stop.Time}.";
                        return $"{precip} continues till {stop.Time} tomorrow.";
                    }
                // Polish places jutro after the time in the long form.
                case "pl": {
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        if (stop.TimeActual.Subtract(start.TimeActual).TotalHours < 12)
                            return $"{precip} potrwa do {stop.Time}.";
                    return $"{precip} potrwa do {stop.Time} jutro.";
                }
                // English default, also reached for any language code not listed above.
                default: {
                    if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        if (stop.TimeActual.Subtract(start.TimeActual).TotalHours < 12)
                            return $"{precip} continues till {stop.Time}.";
                    return $"{precip} continues till {stop.Time} tomorrow.";
                    }
            }
        }

        /// <summary>
        /// Picks the sentence builder for a spell from start to stop. The tests run in a fixed
        /// order and the first match wins. First, a stop on a different Day that
        /// Helper_Time.numDaysBetween counts as more than one day away goes to the future builder.
        /// Next comes the tomorrow test, then the am/pm crossing, and the same half of the day is
        /// the fallback. A pair on different days with a count of one or less goes on to the
        /// tomorrow test. Reordering the tests would let an overnight or multi-day spell be phrased
        /// as if it ended today.
        /// </summary>
        public static string precipStartStop(ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            // Future date separated by more than a day
            if (start.Day != stop.Day)
                if(Classes.Helper_Time.numDaysBetween(start.TimeActual, stop.TimeActual) > 1)
                    return precipStartStop_future(start, stop);

            // Tomorrow
            if (Classes.Helper_Time.isTomorrow(stop))
                return precipStartStop_tomorrow(start, stop);

            // am/pm
            if (Classes.Helper_Time.isAmPm(start, stop))
                return precipStartStop_AmPm(start, stop);

            // am/am pm/pm
            return precipStartStop_AmAm_PmPm(start, stop);
        }

        /// <summary>
        /// Phrases a spell that Helper_Time.isAmPm reports as crossing between halves of the day,
        /// once the multi-day and tomorrow tests have failed. Every language has two forms. The
        /// till form applies when start is the entry at _indexStartFrom, so the spell is already
        /// under way at that hour and only the stop time is given. Otherwise the from-to form names
        /// both ends.
        /// </summary>
        private static string precipStartStop_AmPm(ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            // An unlisted language code falls to the English default.
            switch (Settings.language())
            {
                case "de":
                    {
                        // This test is repeated in every case of every builder: start is compared
                        // with the hourly entry at _indexStartFrom, read fresh through
                        // ViewModel.Http() each time.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} bis {stop.Time}.";
                        // From-to form: Convertor_String.stripTimeOfDay receives both start.Time
                        // and stop.Time and supplies the start part, while stop.Time goes into the
                        // sentence as given.
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} von {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} bis {stop.Time}.";
                    }
                case "fr":
                    {
                        // French till form: only jusqu’à and the stop time follow the
                        // precipitation word.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} jusqu’à {stop.Time}.";
                        // French from-to form repeats jusqu’à before the stop time. The same-half
                        // builder uses à there instead.
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} à partir de {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} jusqu’à {stop.Time}.";
                    }
                case "nl":
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} die duurt tot {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} die begint om {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} en duurt tot {stop.Time}.";
                    }
                case "zh":
                    {
                        // Chinese till form uses 到, while the from-to form and the same-half
                        // builder use 至.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)}将持续到 {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)}将从 {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} 持续至 {stop.Time}.";
                    }
                case "es":
                    {
                        // Spanish applies Convertor_String.removeFullstop to stop.Time in both
                        // forms here, because the time sits directly before the closing full stop.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} hasta las {Classes.Convertor_String.removeFullstop(stop.Time)}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} desde las {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} hasta las {Classes.Convertor_String.removeFullstop(stop.Time)}.";
                    }
                case "it":
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} fino alle {stop.Time}.";
                        // Italian from-to form keeps fino alle before the stop time. The same-half
                        // builder drops fino.
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} dalle {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} fino alle {stop.Time}.";
                    }
                case "hi":
                    {
                        // Hindi matches the default English sentences word for word.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} till {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} from {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} to {stop.Time}.";
                    }
                case "pl":
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} do {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} od {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} do {stop.Time}.";
                    }
                default:
                    {
                        // English default: till when start is the entry at _indexStartFrom,
                        // otherwise from ... to.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} till {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} from {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} to {stop.Time}.";
                    }
            }
        }

        /// <summary>
        /// Phrases a spell whose start and stop fall in the same half of the day; it is the
        /// fallback once the other three tests in precipStartStop fail. The sentences match
        /// precipStartStop_AmPm in every language except three: French and Italian from-to forms
        /// use à and alle before the stop time, and the Chinese till form uses 至 instead of 到. A
        /// wording change meant for both builders has to be copied by hand.
        /// </summary>
        private static string precipStartStop_AmAm_PmPm(ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            // An unlisted language code falls to the English default.
            switch (Settings.language())
            {
                case "de":
                    {
                        // When start is the entry at _indexStartFrom, the spell is treated as
                        // already under way, so only the stop time is named.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} bis {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} von {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} bis {stop.Time}.";
                    }
                case "fr":
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} jusqu’à {stop.Time}.";
                        // French from-to form here uses à before the stop time, not the jusqu’à of
                        // the am/pm builder.
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} à partir de {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} à {stop.Time}.";
                    }
                case "nl":
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} die duurt tot {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} die begint om {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} en duurt tot {stop.Time}.";
                    }
                case "zh":
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)}将持续至 {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)}将从 {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} 持续至 {stop.Time}.";
                    }
                case "es":
                    {
                        // Spanish strips the full stop from stop.Time in both forms before adding
                        // the closing full stop.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} hasta las {Classes.Convertor_String.removeFullstop(stop.Time)}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} desde las {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} hasta las {Classes.Convertor_String.removeFullstop(stop.Time)}.";
                    }
                case "it":
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} fino alle {stop.Time}.";
                        // Italian from-to form uses plain alle before the stop time, unlike fino
                        // alle in the am/pm builder.
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} dalle {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} alle {stop.Time}.";
                    }
                case "hi":
                    {
                        // Hindi repeats the default English sentences.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} till {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} from {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} to {stop.Time}.";
                    }
                case "pl":
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} do {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} od {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} do {stop.Time}.";
                    }
                default:
                    {
                        // English default, identical to the am/pm builder’s default.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} till {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} from {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} to {stop.Time}.";
                    }
            }
        }

        /// <summary>
        /// Sentence for a spell ending tomorrow. The caller reaches this method for any stop hour
        /// tomorrow. The inner pm/am test below picks the overnight forms, and the longer
        /// "tomorrow" forms serve every other spell.
        /// </summary>
        private static string precipStartStop_tomorrow(ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            // Each case first checks the pm-to-am pair and then the entry at _indexStartFrom,
            // giving four sentences per language. The overnight pair has no 12-hour limit here,
            // unlike precipStop_tomorrow. For example, a 2 pm start with an 11 am stop still takes
            // the short overnight branch.
            switch (Settings.language())
            {
                case "de":
                    {
                        // Overnight pm-to-am branch: same wording as the same-day builders, with
                        // no word for tomorrow.
                        if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        {
                            if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                                return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} bis {stop.Time}.";
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} von {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} bis {stop.Time}.";
                        }
                        // Any other pairing, for example 8 am today to 9 am tomorrow, reaches
                        // these forms, where German puts bis morgen um before the time.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} bis morgen um {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} von {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} bis morgen um {stop.Time}.";
                    }
                case "fr":
                    {
                        if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        {
                            if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                                return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} jusqu’à {stop.Time}.";
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} à partir de {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} jusqu’à {stop.Time}.";
                        }
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} jusqu’à {stop.Time} demain.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} à partir de {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} jusqu’à {stop.Time} demain.";
                    }
                case "nl":
                    {
                        if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        {
                            if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                                return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} die duurt tot {stop.Time}.";
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} die begint om {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} en duurt tot {stop.Time}.";
                        }
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} die duurt tot morgen {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} die begint om {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} en duurt tot morgen {stop.Time}.";
                    }
                case "zh":
                    {
                        if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        {
                            if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                                return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)}将持续至 {stop.Time}.";
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)}将从 {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} 持续至 {stop.Time}.";
                        }
                        // Chinese puts 明天 directly after 至 and before the time.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)}将持续至明天 {stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} 将从 {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} 持续至明天 {stop.Time}.";
                    }
                case "es":
                    {
                        if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        {
                            // Spanish strips the full stop from stop.Time only in the overnight
                            // forms. The mañana forms below insert stop.Time unchanged.
                            if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                                return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} hasta las {Classes.Convertor_String.removeFullstop(stop.Time)}.";
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} desde las {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} hasta las {Classes.Convertor_String.removeFullstop(stop.Time)}.";
                        }
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} hasta las {stop.Time} mañana.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} desde las {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} hasta las {stop.Time} mañana.";
                    }
                case "it":
                    {
                        if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        {
                            if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                                return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} fino alle {stop.Time}.";
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} dalle {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} fino alle {stop.Time}.";
                        }
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} fino alle {stop.Time} domani.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} dalle {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} fino alle {stop.Time} domani.";
                    }
                // Hindi repeats the default English sentences, both overnight and with tomorrow.
                case "hi":
                    {
                        if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        {
                            if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                                return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} till {stop.Time}.";
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} from {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} to {stop.Time}.";
                        }
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} till {stop.Time} tomorrow.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} from {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} to {stop.Time} tomorrow.";
                    }
                case "pl":
                    {
                        if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        {
                            if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                                return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} do {stop.Time}.";
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} od {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} do {stop.Time}.";
                        }
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} do {stop.Time} jutro.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} od {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} do {stop.Time} jutro.";
                    }
                default:
                    {
                        // English default: the overnight forms omit tomorrow, and all others
                        // append it after the stop time.
                        if (start.TimeOfDay == "pm" && stop.TimeOfDay == "am")
                        {
                            if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                                return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} till {stop.Time}.";
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} from {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} to {stop.Time}.";
                        }
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} till {stop.Time} tomorrow.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} from {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} to {stop.Time} tomorrow.";
                    }
            }
        }

        /// <summary>
        /// Phrases a spell that precipStartStop has found to end more than one day ahead. It
        /// appends stop.Day so the reader sees which day the spell ends. French, Dutch, Spanish,
        /// Italian and Polish lowercase the day with ToLower, which follows the current culture.
        /// German, Hindi and the default keep stop.Day as given. No branch checks am/pm here; the
        /// stop time and day alone carry the end point.
        /// </summary>
        private static string precipStartStop_future(ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            // An unlisted language code falls to the English default.
            switch (Settings.language())
            {
                case "de":
                    {
                        // The German till form puts the day straight after the time, while the
                        // from-to form inserts am before the day.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} bis {stop.Time} {stop.Day}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} von {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} bis {stop.Time} am {stop.Day}.";
                    }
                case "fr":
                    {
                        // French lowercases the day name placed after the stop time.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} jusqu’à {stop.Time} {stop.Day.ToLower()}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} à partir de {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} jusqu’à {stop.Time} {stop.Day.ToLower()}.";
                    }
                case "nl":
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} die duurt tot {stop.Time} {stop.Day.ToLower()}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} die begint om {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} en duurt tot {stop.Time} {stop.Day.ToLower()}.";
                    }
                case "zh":
                    {
                        // Chinese reverses the order to day then time, with no spaces between them
                        // after 至.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)}将持续至{stop.Day}{stop.Time}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)}将从 {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} 持续至{stop.Day}{stop.Time}.";
                    }
                case "es":
                    {
                        // Spanish keeps stop.Time unchanged here, without removeFullstop, because
                        // the day follows it.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} hasta las {stop.Time} {stop.Day.ToLower()}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} desde las {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} hasta las {stop.Time} {stop.Day.ToLower()}.";
                    }
                case "it":
                    {
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} fino alle {stop.Time} {stop.Day.ToLower()}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} dalle {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} fino alle {stop.Time} {stop.Day.ToLower()}.";
                    }
                case "hi":
                    {
                        // Hindi leaves the day name in its given case, like the English default.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} till {stop.Time} {stop.Day}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} from {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} to {stop.Time} {stop.Day}.";
                    }
                case "pl":
                    {
                        // Polish lowercases the day after the stop time.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} do {stop.Time} {stop.Day.ToLower()}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} od {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} do {stop.Time} {stop.Day.ToLower()}.";
                    }
                default:
                    {
                        // English default appends stop.Day unchanged after the stop time.
                        if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                            return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} till {stop.Time} {stop.Day}.";
                        return $"{str_Weather.get(start.Icon, start.PrecipIntensity, false)} from {Classes.Convertor_String.stripTimeOfDay(start.Time, stop.Time)} to {stop.Time} {stop.Day}.";
                    }
            }
        }
    }
}
