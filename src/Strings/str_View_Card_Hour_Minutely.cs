/*
 * Builds localized one-sentence precipitation forecasts from the minutely part of the shared
 * weather response. Most methods switch on Settings.language() and send any code other than de,
 * fr, nl, zh, es, it, hi or pl to English text. Most of them also open with a phrase from
 * str_Weather.get, fed the Minutely icon and intensity read through ViewModel.Http().Response.
 * That phrase is joined with fixed text and, where needed, a minute count rounded to five, a clock
 * time formatted from a minutely record's TimeActual, or an Hourly entry's Time string. Nothing is
 * stored between calls, so the response must already hold Minutely data, and Hourly data for the
 * index-based methods.
 */
using System;

using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;

namespace ralvetor.Strings
{
    /// <summary>
    /// Holds only static methods and has no fields. Each call reads the language setting and the
    /// shared response again, so results follow whatever those hold at the moment of the call.
    /// </summary>
    class str_View_Card_Hour_Minutely
    {
        /// <summary>
        /// Returns the sentence for precipitation that begins in minute minutes. Values below 5,
        /// including zero or a negative value, give the "soon" wording. Larger values are rounded
        /// to a multiple of five: minute 12 gives 12/5 = 2.4, rounded to 2, times 5 = 10, and
        /// minute 13 gives 2.6, then 3, then 15.
        /// </summary>
        public static string precipStart(int minute, ResponseCityMinutelyData start)
        {
            // The switch compares the returned code by exact string equality, so a code with
            // different casing, such as "DE", is not matched and falls through to the English
            // default.
            switch (Settings.language())
            {
                // German: the soon form reads "beginnt bald" (starts soon); the counted form reads
                // "innerhalb der nächsten N Minuten" (within the next N minutes).
                case "de":
                    // The threshold is strict. Minute 4 still gets the soon wording, while minute
                    // 5 takes the counted form, where 5/5 = 1 gives 5.
                    if (minute < 5)
                    {
                        // The opening phrase comes from str_Weather.get with the Minutely icon,
                        // the Minutely intensity and false. Nearly every sentence here builds it
                        // the same way, so a change to that call's behaviour reaches all of them
                        // at once.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " beginnt bald.";
                    }
                    else
                    {
                        // Because minute is an integer, minute/5 always has a fractional part of
                        // .0, .2, .4, .6 or .8 and never exactly .5. Math.Round's default to-even
                        // rule for midpoints therefore never decides a result, and this is plain
                        // nearest-five rounding.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " innerhalb der nächsten " + (Math.Round((double)minute / 5) * 5).ToString() + " Minuten.";
                    }
                // French: "commence bientôt" for the soon case and "dans N minutes" (in N minutes)
                // otherwise.
                case "fr":
                    if (minute < 5)
                    {
                        // The French sentence starts with a space so that it joins the weather
                        // phrase as a separate word, as do the other non-Chinese texts.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " commence bientôt.";
                    }
                    else
                    {
                        // The rounded value is a double, but whole numbers such as 10 print as
                        // "10" without a decimal part, so no format string is needed.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dans " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes.";
                    }
                // Dutch: "begint zo" (starts shortly) and "binnen N minuten" (within N minutes).
                case "nl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " begint zo.";
                    }
                    else
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " binnen " + (Math.Round((double)minute / 5) * 5).ToString() + " minuten.";
                    }
                // Chinese: the text is joined to the weather phrase with no leading space, while
                // the number itself is padded with spaces.
                case "zh":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "就要开始了.";
                    }
                    else
                    {
                        // The counted Chinese form reads roughly "will begin within N minutes",
                        // with 分 as the minute unit after the number.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将在 " + (Math.Round((double)minute / 5) * 5).ToString() + " 分以内开始.";
                    }
                // Spanish: "empieza pronto" (starts soon) and "dentro de N minutos" (within N
                // minutes).
                case "es":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " empieza pronto.";
                    }
                    else
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dentro de " + (Math.Round((double)minute / 5) * 5).ToString() + " minutos.";
                    }
                // Italian: "inizierà presto" (will start soon) and "entro N minuti" (within N
                // minutes).
                case "it":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " inizierà presto.";
                    }
                    else
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " entro " + (Math.Round((double)minute / 5) * 5).ToString() + " minuti.";
                    }
                // The hi code produces exactly the same English text as the default branch.
                case "hi":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon.";
                    }
                    else
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes.";
                    }
                // Polish: "wkrótce się zacznie" (will start soon) and "w ciągu N minut" (within N
                // minutes).
                case "pl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie.";
                    }
                    else
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " w ciągu " + (Math.Round((double)minute / 5) * 5).ToString() + " minut.";
                    }
                // Reached for every language code not listed above. It uses the same English text
                // as hi, with the same minute threshold and rounding.
                default:
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon.";
                    }
                    else
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes.";
                    }
            }
        }

        /// <summary>
        /// This overload takes a ready-made upto string and pastes it as-is after the "settling by"
        /// wording, so its formatting is the caller's. Only the Spanish branch passes it through
        /// Convertor_String.removeFullstop first. The overload taking a ResponseCityMinutelyData
        /// stop formats the time itself; the compiler picks between the two by the type of the
        /// third argument.
        /// </summary>
        public static string precipStart_PossiblyStop(int minute, ResponseCityMinutelyData start, string upto)
        {
            switch (Settings.language())
            {
                // German: "legt sich voraussichtlich bis upto" means it probably eases by that
                // time.
                case "de":
                    // Each language case uses an if followed by a plain return, with no else. The
                    // second return is reached only when minute is 5 or more, matching the if/else
                    // layout of precipStart.
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " beginnt bald und legt sich voraussichtlich bis " + upto + ".";
                    }
                    // The counted German text joins the two parts with a comma, where the soon
                    // text uses "und".
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " innerhalb der nächsten " + (Math.Round((double)minute / 5) * 5).ToString() + " Minuten, legt sich voraussichtlich bis " + upto + ".";
                // French: the soon form says "se stabilise vers upto", and the counted form adds
                // "possiblement" (possibly) before "vers".
                case "fr":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " commence bientôt, se stabilise vers " + upto + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dans " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, se stabilise possiblement vers " + upto + ".";
                // Dutch: "stopt waarschijnlijk rond upto" means it probably stops around that
                // time. Both forms share this ending.
                case "nl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " begint zo, stopt waarschijnlijk rond " + upto + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " binnen " + (Math.Round((double)minute / 5) * 5).ToString() + " minuten, stopt waarschijnlijk rond " + upto + ".";
                // Chinese: "可能持续至 upto" means it may last until that time. The counted form uses
                // 将于 where precipStart uses 将在.
                case "zh":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "就要开始了, 可能持续至 " + upto + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将于 " + (Math.Round((double)minute / 5) * 5).ToString() + " 分钟内开始, 可能持续至 " + upto + ".";
                // Spanish: both forms end in "posiblemente estabilizándose hacia" (possibly
                // settling toward) followed by upto.
                case "es":
                    if (minute < 5)
                    {
                        // Here upto goes through Convertor_String.removeFullstop before the
                        // sentence's own closing "." is appended. The other languages concatenate
                        // upto unchanged.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " empieza pronto, posiblemente estabilizándose hacia " + Convertor_String.removeFullstop(upto) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dentro de " + (Math.Round((double)minute / 5) * 5).ToString() + " minutos, posiblemente estabilizándose hacia " + Convertor_String.removeFullstop(upto) + ".";
                // Italian: "assestandosi forse alle upto" means perhaps settling at that time.
                case "it":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " inizierà presto, assestandosi forse alle " + upto + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " entro " + (Math.Round((double)minute / 5) * 5).ToString() + " minuti, assestandosi forse alle " + upto + ".";
                // The hi branch again returns the same English text as default.
                case "hi":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon, possibly settling by " + upto + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, possibly settling by " + upto + ".";
                // Polish is the only language whose wording depends on the icon: the verb form
                // agrees with the noun the phrase describes.
                case "pl":
                    if (minute < 5)
                    {
                        // When Icon equals "drizzle" exactly, the feminine "powinna" is used; any
                        // other icon string, null included, gets the neuter "powinno". The
                        // comparison is ordinal and case-sensitive.
                        if (ViewModel.Http().Response.Minutely.Icon == "drizzle")
                        {
                            return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie, powinna uspokoić się o " + upto + ".";
                        }
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie, powinno uspokoić się o " + upto + ".";
                    }
                    else
                    {
                        // The counted branch repeats the same drizzle check, so both forms keep
                        // the verb agreement.
                        if (ViewModel.Http().Response.Minutely.Icon == "drizzle")
                        {
                            return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " w ciągu " + (Math.Round((double)minute / 5) * 5).ToString() + " minut, powinna uspokoić się o " + upto + ".";
                        }
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " w ciągu " + (Math.Round((double)minute / 5) * 5).ToString() + " minut, powinno uspokoić się o " + upto + ".";
                    }
                // Default English reads "starts soon, possibly settling by upto" or "within N
                // minutes, possibly settling by upto".
                default:
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon, possibly settling by " + upto + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, possibly settling by " + upto + ".";
            }
        }
        /// <summary>
        /// Like precipStart, but the end is an hourly entry: index_next selects an element of
        /// Response.Hourly.Data, and its Time string is printed unformatted. index_next must be a
        /// valid index into that collection. Unlike the stop-record overloads, no Convertor_Time
        /// call is made, so Time's text appears exactly as stored.
        /// </summary>
        public static string precipStart_IntermittentPossiblyStop(int minute, ResponseCityMinutelyData start, int index_next)
        {
            switch (Settings.language())
            {
                // German: "Wird wohl mit Unterbrechungen bis T dauern" means it will probably
                // last, with interruptions, until T. It is a second sentence after the start
                // clause.
                case "de":
                    if (minute < 5)
                    {
                        // Hourly.Data[index_next] is looked up through ViewModel.Http() afresh on
                        // each use, so every branch reads the element at the moment of the call.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " beginnt bald. Wird wohl mit Unterbrechungen bis " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " dauern.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " innerhalb der nächsten " + (Math.Round((double)minute / 5) * 5).ToString() + " Minuten. Wird wohl mit Unterbrechungen bis " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " dauern.";
                // French: "Devrait être intermittent, et se stabiliser vers T" means it should be
                // intermittent and settle around T.
                case "fr":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " commence bientôt. Devrait être intermittent, et se stabiliser vers " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dans " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes. Devrait être intermittent, et se stabiliser vers " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Dutch: "Af en toe neerslag, stopt waarschijnlijk rond T" means occasional
                // precipitation, probably stopping around T.
                case "nl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " begint zo. Af en toe neerslag, stopt waarschijnlijk rond " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " binnen " + (Math.Round((double)minute / 5) * 5).ToString() + " minuten. Af en toe neerslag, stopt waarschijnlijk rond " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Chinese: "将断断续续地下到 T" means it will fall on and off until T. The same text
                // appears in the next method.
                case "zh":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "就要开始了. 将断断续续地下到 " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将在 " + (Math.Round((double)minute / 5) * 5).ToString() + " 分钟内开始. 将断断续续地下到 " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Spanish: "Debería ser intermitente, posiblemente estabilizándose hacia las T".
                // The soon form starts with "comienza pronto", where precipStart uses "empieza
                // pronto".
                case "es":
                    if (minute < 5)
                    {
                        // The hourly Time string is passed through
                        // Convertor_String.removeFullstop, because a "." is appended right after
                        // it. Other languages paste Time unchanged.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " comienza pronto. Debería ser intermitente, posiblemente estabilizándose hacia las " + Convertor_String.removeFullstop(ViewModel.Http().Response.Hourly.Data[index_next].Time) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dentro de " + (Math.Round((double)minute / 5) * 5).ToString() + " minutos. Debería ser intermitente, posiblemente estabilizándose hacia las " + Convertor_String.removeFullstop(ViewModel.Http().Response.Hourly.Data[index_next].Time) + ".";
                // Italian: "Dovrebbe essere a tratti, assestandosi forse alle T" means it should
                // be patchy, perhaps settling at T.
                case "it":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " inizierà presto. Dovrebbe essere a tratti, assestandosi forse alle " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " entro " + (Math.Round((double)minute / 5) * 5).ToString() + " minuti. Dovrebbe essere a tratti, assestandosi forse alle " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // hi returns the default English text.
                case "hi":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon. Should be intermittent, possibly settling by " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes. Should be intermittent, possibly settling by " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Polish: the drizzle check for feminine "powinna" versus neuter "powinno" appears
                // only in the soon branch.
                case "pl":
                    if (minute < 5)
                    {
                        if (ViewModel.Http().Response.Minutely.Icon == "drizzle")
                        {
                            return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie. Prawdopodobnie przelotny, powinna uspokoić się o " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                        }
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie. Prawdopodobnie przelotny, powinno uspokoić się o " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    // The counted Polish branch has no icon check and always uses the masculine
                    // "powinien", whatever the icon.
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " w ciągu " + (Math.Round((double)minute / 5) * 5).ToString() + " minut. Prawdopodobnie przelotny, powinien uspokoić się o " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Default English: "Should be intermittent, possibly settling by T", after either
                // "starts soon." or "within N minutes.".
                default:
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon. Should be intermittent, possibly settling by " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes. Should be intermittent, possibly settling by " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
            }
        }
        /// <summary>
        /// Same shape as precipStart_IntermittentPossiblyStop, with the same index_next lookup and
        /// the same minute threshold. The wording differs: the precipitation settles after the
        /// hourly time rather than by it, using "nach", "après", "na", "después de las", "dopo le",
        /// "after" and "po".
        /// </summary>
        public static string precipStart_IntermittentLessPossiblyStop(int minute, ResponseCityMinutelyData start, int index_next)
        {
            switch (Settings.language())
            {
                // German: "bis nach T" means until after T, the only change from the previous
                // method's German text.
                case "de":
                    if (minute < 5)
                    {
                        // Both German branches read Hourly.Data[index_next].Time, so an
                        // out-of-range index fails in either one, not only in the counted case.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " beginnt bald. Wird wohl mit Unterbrechungen bis nach " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " dauern.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " innerhalb der nächsten " + (Math.Round((double)minute / 5) * 5).ToString() + " Minuten. Wird wohl mit Unterbrechungen bis nach " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " dauern.";
                // French: the soon form reads "dans quelques minutes" (in a few minutes) with
                // "Intermittent, mais devrait se stabiliser après T", rather than "commence
                // bientôt".
                case "fr":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dans quelques minutes. Intermittent, mais devrait se stabiliser après " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    // The counted French form follows the previous method's sentence, with "après"
                    // (after) in place of "vers".
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dans " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes. Devrait être intermittent, et se stabiliser après " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Dutch: "stopt waarschijnlijk na T" means it probably stops after T.
                case "nl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " begint zo. Af en toe neerslag, stopt waarschijnlijk na " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " binnen " + (Math.Round((double)minute / 5) * 5).ToString() + " minuten. Af en toe neerslag, stopt waarschijnlijk na " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // The Chinese branch returns the same text as in
                // precipStart_IntermittentPossiblyStop; it has no separate "after" wording.
                case "zh":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "就要开始了. 将断断续续地下到 " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将在 " + (Math.Round((double)minute / 5) * 5).ToString() + " 分钟内开始. 将断断续续地下到 " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Spanish: the soon form starts with "comenzará pronto" (will start soon), and
                // both forms end in "después de las" followed by the Time string.
                case "es":
                    if (minute < 5)
                    {
                        // The Time string again goes through Convertor_String.removeFullstop
                        // before the closing "." is added.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " comenzará pronto. Debería ser intermitente, posiblemente estabilizándose después de las " + Convertor_String.removeFullstop(ViewModel.Http().Response.Hourly.Data[index_next].Time) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dentro de " + (Math.Round((double)minute / 5) * 5).ToString() + " minutos. minutos. Debería ser intermitente, posiblemente estabilizándose después de las " + Convertor_String.removeFullstop(ViewModel.Http().Response.Hourly.Data[index_next].Time) + ".";
                // Italian: "assestandosi forse dopo le T" means perhaps settling after T.
                case "it":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " inizierà presto. Dovrebbe essere a tratti, assestandosi forse dopo le " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " entro " + (Math.Round((double)minute / 5) * 5).ToString() + " minuti. Dovrebbe essere a tratti, assestandosi forse dopo le " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // hi matches default word for word.
                case "hi":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon. Should be intermittent, possibly settling after " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes. Should be intermittent, possibly settling after " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Polish here has no drizzle check in either branch. Both use the masculine
                // "powinien uspokoić się po T" (should calm down after T).
                case "pl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie. Prawdopodobnie przelotny, powinien uspokoić się po " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " w ciągu " + (Math.Round((double)minute / 5) * 5).ToString() + " minut. Prawdopodobnie przelotny, powinien uspokoić się po " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Default English: "possibly settling after T".
                default:
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon. Should be intermittent, possibly settling after " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes. Should be intermittent, possibly settling after " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
            }
        }
        /// <summary>
        /// Appends a possibility clause to a caller-supplied summary. The clause names the Minutely
        /// _precipType through str_Weather.get with null intensity and true, unlike the icon,
        /// intensity and false form used elsewhere. The summary is joined unchanged, so any
        /// punctuation it ends with comes before the conjunction.
        /// </summary>
        public static string precipPossibly(string summary)
        {
            // There is no minute argument and no threshold here. The only branching is by
            // language, and each case is a single return.
            switch (Settings.language())
            {
                // German: "aber voraussichtlich mit X" means but probably with X.
                case "de":
                    return summary + " aber voraussichtlich mit " + str_Weather.get(ViewModel.Http().Response.Minutely._precipType, null, true) + ".";
                // French: "mais avec possiblement X" means but possibly with X.
                case "fr":
                    return summary + " mais avec possiblement " + str_Weather.get(ViewModel.Http().Response.Minutely._precipType, null, true) + ".";
                // Dutch: "maar met mogelijk X" means but with possibly X.
                case "nl":
                    return summary + " maar met mogelijk " + str_Weather.get(ViewModel.Http().Response.Minutely._precipType, null, true) + ".";
                // Chinese: "但可能伴有X" means but possibly accompanied by X. There are no spaces on
                // either side of the phrase.
                case "zh":
                    return summary + "但可能伴有" + str_Weather.get(ViewModel.Http().Response.Minutely._precipType, null, true) + ".";
                // Spanish: "pero posiblemente con X".
                case "es":
                    return summary + " pero posiblemente con " + str_Weather.get(ViewModel.Http().Response.Minutely._precipType, null, true) + ".";
                // Italian: "ma con la possibilità di X" means but with the chance of X.
                case "it":
                    return summary + " ma con la possibilità di " + str_Weather.get(ViewModel.Http().Response.Minutely._precipType, null, true) + ".";
                // hi uses the same English as default.
                case "hi":
                    return summary + " but with possibly " + str_Weather.get(ViewModel.Http().Response.Minutely._precipType, null, true) + ".";
                // Polish: "ale z możliwym X" means but with possible X.
                case "pl":
                    return summary + " ale z możliwym " + str_Weather.get(ViewModel.Http().Response.Minutely._precipType, null, true) + ".";
                // Default English: summary, then " but with possibly ", then the phrase and a full
                // stop.
                default:
                    return summary + " but with possibly " + str_Weather.get(ViewModel.Http().Response.Minutely._precipType, null, true) + ".";
            }
        }
        /// <summary>
        /// Start-then-end sentence where the end is a minutely record. The time is built by
        /// Convertor_Time.toString from stop.TimeActual.Hour and the minute returned by
        /// Helper_Time.nearestRoundedMinute with a five-minute step. The hour is read from the
        /// unrounded TimeActual, separately from whatever minute the helper returns. stop must be
        /// non-null in every branch, soon or counted.
        /// </summary>
        public static string precipStart_IntermittentStop(int minute, ResponseCityMinutelyData start, ResponseCityMinutelyData stop)
        {
            switch (Settings.language())
            {
                // German: "Wird wohl mit Unterbrechungen bis T dauern", as in the hourly variant,
                // but T is now formatted from stop.
                case "de":
                    if (minute < 5)
                    {
                        // The stop-time expression is identical in every branch of this method and
                        // the following stop-based ones. A change to how end times are shown has
                        // to be repeated in each.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " beginnt bald. Wird wohl mit Unterbrechungen bis " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + " dauern.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " innerhalb der nächsten " + (Math.Round((double)minute / 5) * 5).ToString() + " Minuten. Wird wohl mit Unterbrechungen bis " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + " dauern.";
                // French: the soon form says "s'arrêter à T" (stop at T), and the counted form
                // says "s'arrêter vers T" (stop around T).
                case "fr":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " commence bientôt. Devrait être intermittent et s'arrêter à " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dans " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes. Devrait être intermittent, et s'arrêter vers " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Dutch: "Af en toe neerslag, stopt rond T" means occasional precipitation,
                // stopping around T, with no "waarschijnlijk".
                case "nl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " begint zo. Af en toe neerslag, stopt rond " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " binnen " + (Math.Round((double)minute / 5) * 5).ToString() + " minuten. Af en toe neerslag, stopt rond " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Chinese: the text matches the hourly intermittent variant, with the formatted
                // stop time in place of the Time string.
                case "zh":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "就要开始了. 将断断续续地下到 " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将在 " + (Math.Round((double)minute / 5) * 5).ToString() + " 分钟内开始. 将断断续续地下到 " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Spanish: "deteniéndose sobre las T" means stopping around T. No removeFullstop
                // is applied to the formatted time.
                case "es":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " comenzará pronto. Debería ser intermitente, deteniéndose sobre las " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dentro de " + (Math.Round((double)minute / 5) * 5).ToString() + " minutos. Debería ser intermitente, deteniéndose sobre las " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Italian: "terminando alle T" means ending at T.
                case "it":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " inizierà presto. Dovrebbe essere a tratti, terminando alle " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " entro " + (Math.Round((double)minute / 5) * 5).ToString() + " minuti. Dovrebbe essere a tratti, terminando alle " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // hi equals default.
                case "hi":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon. Should be intermittent, stopping by " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes. Should be intermittent, stopping by " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Polish: "Powinien być przelotny, zakończy się o T" means it should be
                // intermittent and will end at T. There is no icon-dependent verb form here.
                case "pl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie. Powinien być przelotny, zakończy się o " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " w ciągu " + (Math.Round((double)minute / 5) * 5).ToString() + " minut. Powinien być przelotny, zakończy się o " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Default English: "Should be intermittent, stopping by T".
                default:
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon. Should be intermittent, stopping by " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes. Should be intermittent, stopping by " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
            }
        }
        /// <summary>
        /// Start-and-stop sentence. In the counted branch the end is the formatted stop time. In
        /// the minute &lt; 5 branch, stop is not read and the "in around N minutes" figure is the
        /// rounded minute: minute 0, 1 or 2 gives 0, and 3 or 4 gives 5, since 3/5 = 0.6 rounds to
        /// 1.
        /// </summary>
        public static string precipStart_Stop(int minute, ResponseCityMinutelyData start, ResponseCityMinutelyData stop)
        {
            switch (Settings.language())
            {
                // German: the soon form says "hört in ungefähr N Minuten wieder auf" (stops again
                // in about N minutes); the counted form says "hört bis T auf" (stops by T).
                case "de":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " beginnt bald und hört in ungefähr " + (Math.Round((double)minute / 5) * 5).ToString() + " Minuten wieder auf.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " innerhalb der nächsten " + (Math.Round((double)minute / 5) * 5).ToString() + " Minuten und hört bis " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + " auf.";
                // French: "devrait finir dans environ N minutes" for the soon case, and "s'arrête
                // vers T" otherwise.
                case "fr":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " commence bientôt, devrait finir dans environ " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dans " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, s'arrête vers " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Dutch: "stopt over ongeveer N minuten" (stops in about N minutes) or "stopt om
                // T" (stops at T).
                case "nl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " begint zo, stopt over ongeveer " + (Math.Round((double)minute / 5) * 5).ToString() + " minuten.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " binnen " + (Math.Round((double)minute / 5) * 5).ToString() + " minuten, stopt om " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Chinese: the counted form reads "will start within N minutes, will stop at T",
                // with 时 after the time.
                case "zh":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "就要开始了, 将于 " + (Math.Round((double)minute / 5) * 5).ToString() + " 内停止.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将在 " + (Math.Round((double)minute / 5) * 5).ToString() + " 分钟内开始, 将于 " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + " 时停止.";
                // Spanish: "deteniéndose en aproximadamente N minutos" or "deteniéndose sobre las
                // T".
                case "es":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " comienza pronto, deteniéndose en aproximadamente " + (Math.Round((double)minute / 5) * 5).ToString() + " minutos.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dentro de " + (Math.Round((double)minute / 5) * 5).ToString() + " minutos, deteniéndose sobre las " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Italian: "terminando entro N minuti" or "terminando alle T".
                case "it":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " inizierà presto, terminando entro " + (Math.Round((double)minute / 5) * 5).ToString() + " minuti.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " entro " + (Math.Round((double)minute / 5) * 5).ToString() + " minuti, terminando alle " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // hi equals default.
                case "hi":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon, stopping in around " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, stopping by " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Polish: "zakończy się za około N minut" (will end in about N minutes) or
                // "zakończy się o T" (will end at T).
                case "pl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie, zakończy się za około " + (Math.Round((double)minute / 5) * 5).ToString() + " minut.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " w ciągu " + (Math.Round((double)minute / 5) * 5).ToString() + " minut, zakończy się o " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Default English: "starts soon, stopping in around N minutes." or "within N
                // minutes, stopping by T.".
                default:
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon, stopping in around " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, stopping by " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
            }
        }
        /// <summary>
        /// Start-then-brief sentence. The text only says the precipitation stops shortly after
        /// starting, with no end time. minute selects the soon or counted form and fills the
        /// rounded count.
        /// </summary>
        public static string precipStart_StopSoon(int minute, ResponseCityMinutelyData start, ResponseCityMinutelyData stop)
        {
            switch (Settings.language())
            {
                // German: "hört aber nach kurzer Zeit wieder auf" means but stops again after a
                // short while.
                case "de":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " beginnt bald, hört aber nach kurzer Zeit wieder auf.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " innerhalb der nächsten " + (Math.Round((double)minute / 5) * 5).ToString() + " Minuten, hört aber nach kurzer Zeit wieder auf.";
                // French: "mais devrait s'arrêter peu de temps après" means but should stop
                // shortly after.
                case "fr":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " commence bientôt, mais devrait s'arrêter peu de temps après.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dans " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, mais devrait s'arrêter peu de temps après.";
                // Dutch: the soon form says "maar het is snel weer droog" (but it is soon dry
                // again); the counted form uses "zo" in place of "snel".
                case "nl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " begint zo, maar het is snel weer droog.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " binnen " + (Math.Round((double)minute / 5) * 5).ToString() + " minuten, maar het is zo weer droog.";
                // Chinese: "不过很快就会停止" means but it will stop very soon.
                case "zh":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "就要开始了, 不过很快就会停止.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将在 " + (Math.Round((double)minute / 5) * 5).ToString() + " 分钟内开始, 不过很快就会停止.";
                // Spanish: "sin embargo se detendrá poco después" means however it will stop
                // shortly after.
                case "es":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " comienza pronto, sin embargo se detendrá poco después.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dentro de " + (Math.Round((double)minute / 5) * 5).ToString() + " minutos, sin embargo se detendrá poco después.";
                // Italian: "ma terminerà in breve tempo" means but it will end shortly.
                case "it":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " inizierà presto, ma terminerà in breve tempo.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " entro " + (Math.Round((double)minute / 5) * 5).ToString() + " minuti, ma terminerà in breve tempo.";
                // hi equals default.
                case "hi":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon, however stopping shortly afterwards.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, however stopping shortly afterwards.";
                // Polish: "jednak zakończy się chwilę później" means however it will end a moment
                // later.
                case "pl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie, jednak zakończy się chwilę później.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " w ciągu " + (Math.Round((double)minute / 5) * 5).ToString() + " minut, jednak zakończy się chwilę później.";
                // Default English: "however stopping shortly afterwards".
                default:
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon, however stopping shortly afterwards.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, however stopping shortly afterwards.";
            }
        }
        /// <summary>
        /// Like precipStart_StopSoon, but the wording says the precipitation settles soon after
        /// rather than stops. Only minute affects the sentence beyond the shared phrase.
        /// </summary>
        public static string precipStart_PossiblyStopSoon(int minute, ResponseCityMinutelyData start)
        {
            switch (Settings.language())
            {
                // German: "legt sich nach kurzer Zeit wieder" means eases again after a short
                // while.
                case "de":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " beginnt bald und legt sich nach kurzer Zeit wieder.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " innerhalb der nächsten " + (Math.Round((double)minute / 5) * 5).ToString() + " Minuten und legt sich nach kurzer Zeit wieder.";
                // French: both forms describe stabilising shortly after; the soon form says "peu
                // de temps après", the counted form "peu après".
                case "fr":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " commence bientôt, et se stabilitse peu de temps après.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dans " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, et se stabilise peu après.";
                // Dutch: the soon form says "maar is snel voorbij" (but is soon over); the counted
                // form says "maar het is snel weer droog".
                case "nl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " begint zo, maar is snel voorbij.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " binnen " + (Math.Round((double)minute / 5) * 5).ToString() + " minuten, maar het is snel weer droog.";
                // Chinese: "很快会稳定下来" means will settle down soon.
                case "zh":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "就要开始了, 很快会稳定下来.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将在 " + (Math.Round((double)minute / 5) * 5).ToString() + " 分钟内开始, 很快会稳定下来.";
                // Spanish: "estabilizándose poco después" means settling shortly after.
                case "es":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " comienza pronto, estabilizándose poco después.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dentro de " + (Math.Round((double)minute / 5) * 5).ToString() + " minutos, estabilizándose poco después.";
                // Italian: "assestandosi subito dopo" means settling right after.
                case "it":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " inizierà presto, assestandosi subito dopo.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " entro " + (Math.Round((double)minute / 5) * 5).ToString() + " minuti, assestandosi subito dopo.";
                // hi equals default.
                case "hi":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon, settling shortly after.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, settling shortly after.";
                // Polish: "uspokoi się chwilę później" means will calm down a moment later.
                case "pl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie, uspokoi się chwilę później.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " w ciągu " + (Math.Round((double)minute / 5) * 5).ToString() + " minut, uspokoi się chwilę później.";
                // Default English: "settling shortly after".
                default:
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon, settling shortly after.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, settling shortly after.";
            }
        }
        /// <summary>
        /// Overload of precipStart_PossiblyStop that takes a stop record instead of an upto string.
        /// The settling time is formatted from stop.TimeActual in both branches, so stop must be
        /// non-null even when minute &lt; 5. No branch applies removeFullstop here, the Spanish one
        /// included.
        /// </summary>
        public static string precipStart_PossiblyStop(int minute, ResponseCityMinutelyData start, ResponseCityMinutelyData stop)
        {
            switch (Settings.language())
            {
                // German: "legt sich bis T" means eases by T. The counted form uses "innerhalb
                // von" where the string overload says "innerhalb der nächsten".
                case "de":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " beginnt bald und legt sich bis " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " innerhalb von " + (Math.Round((double)minute / 5) * 5).ToString() + " Minuten, legt sich bis " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // French: the soon form says "se stabilise vers T" (around T); the counted form
                // says "se stabilise à T" (at T).
                case "fr":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " commence bientôt et se stabilise vers " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dans " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, et se stabilise à " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Dutch: "maar stopt om T" means but stops at T.
                case "nl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " begint zo, maar stopt om " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " binnen " + (Math.Round((double)minute / 5) * 5).ToString() + " minuten, maar stopt om " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Chinese: the soon form says it settles at T (时稳定下来); the counted form says it
                // stops after T (后停止).
                case "zh":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "就要开始了, 将于 " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + " 时稳定下来.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将于 " + (Math.Round((double)minute / 5) * 5).ToString() + " 分内开始, 将于 " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + " 后停止.";
                // Spanish: "estabilizándose sobre las T" means settling around T.
                case "es":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " comienza pronto, estabilizándose sobre las " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " dentro de " + (Math.Round((double)minute / 5) * 5).ToString() + " minutos, estabilizándose sobre las " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Italian: "assestandosi alle T" means settling at T.
                case "it":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " inizierà presto, assestandosi alle " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " entro " + (Math.Round((double)minute / 5) * 5).ToString() + " minuti, assestandosi alle " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // hi equals default.
                case "hi":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon, settling by " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, settling by " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Polish: "uspokoi się o T" means will calm down at T. This overload has no
                // drizzle check.
                case "pl":
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zacznie, uspokoi się o " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " w ciągu " + (Math.Round((double)minute / 5) * 5).ToString() + " minut, uspokoi się o " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Default English: "starts soon, settling by T" or "within N minutes, settling by
                // T".
                default:
                    if (minute < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " starts soon, settling by " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " within " + (Math.Round((double)minute / 5) * 5).ToString() + " minutes, settling by " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
            }
        }

        /// <summary>
        /// Returns only the weather phrase for the current Minutely icon and intensity, with no
        /// added text. The switch holds nothing but default, so every language gets the same call,
        /// and localization depends only on str_Weather.get.
        /// </summary>
        public static string precipNostop(ResponseCityMinutelyData start)
        {
            switch (Settings.language())
            {
                default:
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false);
            }
        }
        /// <summary>
        /// Current precipitation that possibly settles after the hourly time at index_next. There
        /// is no minute figure, so there is no threshold branch, only one return per language.
        /// </summary>
        public static string precipStopPossibly(ResponseCityMinutelyData start, int index_next)
        {
            switch (Settings.language())
            {
                // German: ", legt sich voraussichtlich nach T" means probably easing after T. Each
                // language starts with a comma that joins it to the phrase.
                case "de":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + ", legt sich voraussichtlich nach " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // French: ", se stabilise peu après T" means settles shortly after T.
                case "fr":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + ", se stabilise peu après " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Dutch: ", stopt waarschijnlijk na T" means probably stops after T.
                case "nl":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + ", stopt waarschijnlijk  na " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Chinese: ", 可能在 T 分后停止" reads roughly "may stop after T".
                case "zh":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + ", 可能在 " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " 分后停止.";
                // Spanish: the Time string is passed through Convertor_String.removeFullstop
                // before the final "." is added.
                case "es":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + ", posiblemete estabilizándose después de las " + Convertor_String.removeFullstop(ViewModel.Http().Response.Hourly.Data[index_next].Time) + ".";
                // Italian: ", forse assestandosi dopo le T" means perhaps settling after T.
                case "it":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + ", forse assestandosi dopo le " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // hi equals default.
                case "hi":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + ", possibly settling after " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Polish: ", być może uspokoi się po T" means maybe will calm down after T.
                case "pl":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + ", być może uspokoi się po " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Default English: ", possibly settling after T".
                default:
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + ", possibly settling after " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
            }
        }
        /// <summary>
        /// Ongoing precipitation that continues intermittently until the formatted stop time. There
        /// is no start figure, and the end time is built from stop.TimeActual exactly as in
        /// precipStart_IntermittentStop. precipStop_BrieflyRestart uses the same wording but takes
        /// its end time from an hourly Time string.
        /// </summary>
        public static string precipIntermittent_Stop(ResponseCityMinutelyData start, ResponseCityMinutelyData stop)
        {
            switch (Settings.language())
            {
                // German: "mit Unterbrechungen bis T" means with interruptions until T.
                case "de":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " mit Unterbrechungen bis " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // French: "intermittent jusqu'à T" means intermittent until T.
                case "fr":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " intermittent jusqu'à " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Dutch: "af en toe tot T" means now and then until T.
                case "nl":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " af en toe tot " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Chinese: "间断地持续至 T" means continues intermittently until T.
                case "zh":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "间断地持续至 " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Spanish: "intermitentemente hasta T". The formatted time is not passed through
                // removeFullstop.
                case "es":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " intermitentemente hasta " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Italian: "a tratti fino alle T" means patchily until T.
                case "it":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " a tratti fino alle " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // hi equals default.
                case "hi":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " intermittently till " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Polish: "przelotnie do T" means intermittently until T.
                case "pl":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " przelotnie do " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
                // Default English: "intermittently till T".
                default:
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " intermittently till " + Convertor_Time.toString(stop.TimeActual.Hour, Helper_Time.nearestRoundedMinute(stop.TimeActual, TimeSpan.FromMinutes(5))) + ".";
            }
        }
        /// <summary>
        /// Ongoing precipitation that stops in minuteStops minutes. Values below 5 give the "stops
        /// soon" wording; otherwise the value is rounded to five as in precipStart: minuteStops 22
        /// gives 4.4, rounded to 4, times 5 = 20. The other precipStop overload takes a single int
        /// and produces a clock-time sentence instead.
        /// </summary>
        public static string precipStop(ResponseCityMinutelyData start, int minuteStops)
        {
            switch (Settings.language())
            {
                // German: "hört bald auf" (stops soon) or "hört innerhalb von N Minuten auf"
                // (stops within N minutes).
                case "de":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " hört bald auf.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " hört innerhalb von " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " Minuten auf.";
                // French: the soon form starts with "mais" (but), giving "mais s'arrête bientôt";
                // the counted form is "s'arrête dans N minutes".
                case "fr":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " mais s'arrête bientôt.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " s'arrête dans " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutes.";
                // Dutch: "stopt zo" (stops shortly) or "stopt binnen N minuten" (stops within N
                // minutes).
                case "nl":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stopt zo.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stopt binnen " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minuten.";
                // Chinese: "即将结束" (about to end) or "将在 N 分内结束" (will end within N minutes).
                case "zh":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "即将结束.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将在 " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " 分内结束.";
                // Spanish: "deteniéndose pronto" (stopping soon) or "se detendrá dentro de N
                // minutos" (will stop within N minutes).
                case "es":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " deteniéndose pronto.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " se detendrá dentro de " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutos.";
                // Italian: "terminerà presto" or "terminerà entro N minuti".
                case "it":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " terminerà presto.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " terminerà entro " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minuti.";
                // hi equals default.
                case "hi":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops soon.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops within " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutes.";
                // Polish: "wkrótce się zakończy" (will end soon) or "zakończy się w ciągu N minut"
                // (will end within N minutes).
                case "pl":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zakończy.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " zakończy się w ciągu " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minut.";
                // Default English: "stops soon." or "stops within N minutes.".
                default:
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops soon.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops within " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutes.";
            }
        }
        /// <summary>
        /// Overload that takes an hour and returns a standalone sentence with no weather phrase, so
        /// each text begins with a capital letter. Convertor_Time.toString is called with just
        /// hourStops, the single-argument form, unlike the hour-and-minute form used for stop
        /// records.
        /// </summary>
        public static string precipStop(int hourStops)
        {
            switch (Settings.language())
            {
                // German: "Hört bis T auf." means stops by T.
                case "de":
                    return "Hört bis " + Convertor_Time.toString(hourStops) + " auf.";
                // French: "S'arrête vers T." means stops around T.
                case "fr":
                    return "S'arrête vers " + Convertor_Time.toString(hourStops) + ".";
                // Dutch: "Stopt om T." means stops at T.
                case "nl":
                    return "Stopt om " + Convertor_Time.toString(hourStops) + ".";
                // Chinese: "将于 T 时结束." means will end at T.
                case "zh":
                    return "将于 " + Convertor_Time.toString(hourStops) + " 时结束.";
                // Spanish: "Se detendrá sobre las T." means will stop around T.
                case "es":
                    return "Se detendrá sobre las " + Convertor_Time.toString(hourStops) + ".";
                // Italian: "Terminerà alle T." means will end at T.
                case "it":
                    return "Terminerà alle " + Convertor_Time.toString(hourStops) + ".";
                // hi equals default.
                case "hi":
                    return "Stops by " + Convertor_Time.toString(hourStops) + ".";
                // Polish: "Zakończy się o T." means will end at T.
                case "pl":
                    return "Zakończy się o " + Convertor_Time.toString(hourStops) + ".";
                // Default English: "Stops by T.".
                default:
                    return "Stops by " + Convertor_Time.toString(hourStops) + ".";
            }
        }
        /// <summary>
        /// Stops in minuteStops minutes, then restarts at the restart record's time and continues
        /// until the hourly Time at index_next. This combines three sources in one sentence: the
        /// rounded count, restart.TimeActual formatted like the stop times above, and
        /// Hourly.Data[index_next].Time. restart and index_next are needed in both branches.
        /// </summary>
        public static string precipStop_Restart(ResponseCityMinutelyData start, int minuteStops, ResponseCityMinutelyData restart, int index_next)
        {
            switch (Settings.language())
            {
                // German: "beginnt erneut um ungefähr R bis T" means starts again at about R until
                // T.
                case "de":
                    if (minuteStops < 5)
                    {
                        // The restart time uses the same hour-plus-rounded-minute construction as
                        // the stop times, with restart in place of stop.
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " hört bald auf und beginnt erneut um ungefähr " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " bis " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " hört innerhalb von " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " Minuten auf und beginnt erneut um ungefähr " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " bis " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // French: "et reprend vers R jusqu'à T" means and resumes around R until T.
                case "fr":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " s'arrête bientôt, et reprend vers " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " jusqu'à" + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " s'arrête dans " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutes, et reprend vers " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " jusqu'à " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Dutch: "maar begint weer rond R tot T" means but starts again around R until T.
                case "nl":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stopt zo, maar begint weer rond " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " tot " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stopt binnen " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minuten, maar begint weer rond " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " tot " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Chinese: "将在 R 重新开始, 持续至 T" means will restart at R and last until T.
                case "zh":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "即将停止, 将在 " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " 重新开始, 持续至 " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将于 " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " 分内停止, 将在 " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " 重新开始, 持续至 " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Spanish: only the hourly Time goes through removeFullstop; the formatted restart
                // time after "sobre las" is pasted unchanged.
                case "es":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " deteniéndose pronto, reiniciándose sobre las " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " hasta las " + Convertor_String.removeFullstop(ViewModel.Http().Response.Hourly.Data[index_next].Time) + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " deteniéndose dentro de " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutos, reiniciándose sobre las " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " hasta las " + Convertor_String.removeFullstop(ViewModel.Http().Response.Hourly.Data[index_next].Time) + ".";
                // Italian: "riprendendo intorno alle R fino alle T" means resuming around R until
                // T.
                case "it":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " terminerà presto, riprendendo intorno alle " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " fino alle " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " terminerà entro " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minuti, riprendendo intorno alle " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " fino alle " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // hi equals default.
                case "hi":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops soon, restarting around " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " till " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops within " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutes, restarting around " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " till " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Polish: "wznowi się około R do T" means will resume around R until T.
                case "pl":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zakończy, wznowi się około " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " do " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " zakończy się w ciągu " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minut, wznowi się około " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " do " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Default English: "stops soon, restarting around R till T" or "stops within N
                // minutes, restarting around R till T".
                default:
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops soon, restarting around " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " till " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops within " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutes, restarting around " + Convertor_Time.toString(restart.TimeActual.Hour, Helper_Time.nearestRoundedMinute(restart.TimeActual, TimeSpan.FromMinutes(5))) + " till " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
            }
        }
        /// <summary>
        /// Stops in minuteStops minutes and restarts for a few minutes before the hourly Time at
        /// index_next. It has no restart record, so the only clock time shown is the hourly string.
        /// The threshold and rounding follow precipStop.
        /// </summary>
        public static string precipStop_RestartBriefly(ResponseCityMinutelyData start, int minuteStops, int index_next)
        {
            switch (Settings.language())
            {
                // German: "beginnt vor T für einige Minuten erneut" means starts again for a few
                // minutes before T.
                case "de":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " hört bald auf und beginnt vor " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " für einige Minuten erneut.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " hört innerhalb von " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " Minuten auf und beginnt vor " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " für einige Minuten erneut.";
                // French: "reprend avant T pour quelques minutes" means resumes before T for a few
                // minutes.
                case "fr":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " s'arrête bientôt, reprend avant " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " pour quelques minutes.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " s'interomp dans " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutes, et reprend avant " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " pour quelques minutes.";
                // Dutch: "begint weer om T gedurende een paar minuten" means starts again at T for
                // a few minutes.
                case "nl":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stopt zo, maar begint weer om " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " gedurende een paar minuten.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stopt binnen " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minuten, begint opnieuw om " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " gedurende een paar minuten.";
                // Chinese: the soon form adds "并持续几分钟" (and lasts a few minutes) after the restart
                // clause.
                case "zh":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "即将停止, 将在 " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " 前重现开始, 并持续几分钟.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将于 " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " 分内停止, 在 " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " 前会重新开始.";
                // Spanish: "reiniciándose antes de T durante unos pocos minutos". Here the Time
                // string is not passed through removeFullstop.
                case "es":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " deteniéndose pronto, reiniciándose antes de " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " durante unos pocos minutos.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " deteniéndose dentro de " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutos, reiniciándose antes de " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " durante unos pocos minutos.";
                // Italian: "riprendendo prima delle T per pochi minuti" means resuming before T
                // for a few minutes.
                case "it":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " terminerà presto, riprendendo prima delle " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " per pochi minuti.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " terminerà entro " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minuti, riprendendo dopo le " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " per pochi minuti.";
                // hi equals default.
                case "hi":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops soon, restarting before " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " for a few minutes.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops within " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutes, restarting before " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " for a few minutes.";
                // Polish: "wznowi się przed T na kilka minut" means will resume before T for a few
                // minutes.
                case "pl":
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " wkrótce się zakończy, wznowi się przed " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " na kilka minut.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " zakończy się w ciągu " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minut, wznowi się przed " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " na kilka minut.";
                // Default English: "restarting before T for a few minutes".
                default:
                    if (minuteStops < 5)
                    {
                        return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops soon, restarting before " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " for a few minutes.";
                    }
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " stops within " + (Math.Round((double)minuteStops / 5) * 5).ToString() + " minutes, restarting before " + ViewModel.Http().Response.Hourly.Data[index_next].Time + " for a few minutes.";
            }
        }
        /// <summary>
        /// Same wording as precipIntermittent_Stop, intermittent until a time, but the end comes
        /// from Hourly.Data[index_next].Time instead of a formatted minutely record. No minute
        /// figure is involved, so each language has one return.
        /// </summary>
        public static string precipStop_BrieflyRestart(ResponseCityMinutelyData start, int index_next)
        {
            switch (Settings.language())
            {
                // German: "mit Unterbrechungen bis T".
                case "de":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " mit Unterbrechungen bis " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // French: "intermittent jusqu'à T".
                case "fr":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " intermittent jusqu'à " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Dutch: "af en toe tot T".
                case "nl":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " af en toe tot " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Chinese: "将断续持续至 T" means will continue intermittently until T.
                case "zh":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + "将断续持续至 " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Spanish: the hourly Time string is passed through removeFullstop before the
                // final ".", which differs from precipIntermittent_Stop, where the formatted time
                // is pasted unchanged.
                case "es":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " intermitentemente hasta " + Convertor_String.removeFullstop(ViewModel.Http().Response.Hourly.Data[index_next].Time) + ".";
                // Italian: "a tratti fino alle T".
                case "it":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " a tratti fino alle " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // hi equals default.
                case "hi":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " intermittently till " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Polish: "przelotnie do T".
                case "pl":
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " przelotnie do " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
                // Default English: "intermittently till T", matching precipIntermittent_Stop apart
                // from where T comes from.
                default:
                    return str_Weather.get(ViewModel.Http().Response.Minutely.Icon, ViewModel.Http().Response.Minutely.PrecipIntensity, false) + " intermittently till " + ViewModel.Http().Response.Hourly.Data[index_next].Time + ".";
            }
        }
    }
}
