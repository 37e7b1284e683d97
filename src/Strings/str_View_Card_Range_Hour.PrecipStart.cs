/*
 * Builds the localized sentences an hourly range card shows: a temperature remark when no
 * precipitation is expected, a precipitation start paired with a rising, falling or steady
 * temperature, a remark about a further precipitation spell, and a precipitation stop. Each method
 * reads the language code from Settings.language() and picks a template for de, fr, nl, zh, es,
 * it, hi or pl; any other code gets the English default, and hi also gets English text. Callers
 * pass in the hour entries (ResponseCityHourlyData), while the precipitation-start methods also
 * read the entry at _indexStartFrom from the shared ViewModel.Http().Response.Hourly data to
 * decide whether the start time appears in the sentence. Weather wording comes from
 * str_Weather.get, and value and time formatting come from Convertor_String and Convertor_Time.
 * precipStop chooses between a next-day form and the same-day precipStop_today.
 */
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;

using System;

namespace ralvetor.Strings
{
    internal partial class str_View_Card_Range_Hour
    {
        /// <summary>
        /// Describes the current hour when no precipitation is expected now or later, then appends
        /// the caller-built later phrase. The result is now.Summary, a comma, a labelled
        /// temperature, a period, and later wrapped in each language's "later" wording, ending with
        /// a period. When Settings.temperatureDisplay() is "actual" the label and value are the
        /// apparent temperature; otherwise they are now.Temperature with an "actual temperature"
        /// label.
        /// </summary>
        public static string weatherChanges_noPrecipNowOrLater_feelsLikeDifferent(
            ResponseCityHourlyData now, string later
        )
        {
            // This check runs before the display setting is read. When isApparentTemperatureNull()
            // is true, the whole sentence comes from weatherChanges_noPrecipNowOrLater with the
            // same two arguments. That also holds when the setting would have chosen the branch
            // that prints only now.Temperature.
            if (now.isApparentTemperatureNull())
            {
                return weatherChanges_noPrecipNowOrLater
                (
                    now, later
                );
            }

            // String.Equals here is ordinal and case-sensitive, so only the exact value "actual"
            // selects the apparent-temperature wording; "Actual" or any other value takes the else
            // branch. A null from temperatureDisplay() would throw NullReferenceException at this
            // call.
            if (Settings.temperatureDisplay().Equals("actual"))
            {
                // Every case returns directly, so no break statements are needed. An unmatched
                // language code reaches default, which builds the English sentence.
                switch (Settings.language())
                {
                    case "de":
                        // Example: now.Summary "Bewölkt", an ApparentTemperature that formats to
                        // "3°", and later "Regen" give "Bewölkt, gefühlt wie 3°. Später Regen.".
                        // In de, later is inserted with its own casing after "Später ".
                        return now.Summary + ", gefühlt wie " + Convertor_String.removeTrailingSpace(
                            now.ApparentTemperature
                        ) + ". Später " + later + ".";

                    // fr, nl, es, it, hi and the default put later first and follow it with a
                    // closing word such as "après", "más tarde" or "later". de and pl instead put
                    // a leading word ("Später", "Potem") before later.
                    case "fr":
                        return now.Summary + ", ressenti " + Convertor_String.removeTrailingSpace(
                            now.ApparentTemperature
                        ) + ". " + later + " après.";

                    case "nl":
                        return now.Summary + ", voelt aan als " + Convertor_String.removeTrailingSpace(
                            now.ApparentTemperature
                        ) + ". " + later + " later.";

                    // The zh sentence keeps an ASCII comma and period around the Chinese label,
                    // and places later straight after "之后将" with no space between them.
                    case "zh":
                        return now.Summary + ", 体感温度 " + Convertor_String.removeTrailingSpace(
                            now.ApparentTemperature
                        ) + ". 之后将" + later + ".";

                    case "es":
                        return now.Summary + ", sensación térmica de " + Convertor_String.removeTrailingSpace(
                            now.ApparentTemperature
                        ) + ". " + later + " más tarde.";

                    case "it":
                        return now.Summary + ", percepita " + Convertor_String.removeTrailingSpace(
                            now.ApparentTemperature
                        ) + ". " + later + " più tardi.";

                    // hi returns exactly the same English text as default, so a change to the
                    // English wording has to be made in both cases.
                    case "hi":
                        return now.Summary + ", feels like " + Convertor_String.removeTrailingSpace(
                            now.ApparentTemperature
                        ) + ". " + later + " later.";

                    // Only pl lowercases later, so the text after "Potem " starts in lower case:
                    // later "Deszcz" ends the sentence as "Potem deszcz.". ToLower() uses the
                    // current culture. A null later throws here, while the other cases concatenate
                    // null as an empty string.
                    case "pl":
                        return now.Summary + ", temperatura odczuwalna " + Convertor_String.removeTrailingSpace(
                            now.ApparentTemperature
                        ) + ". Potem " + later.ToLower() + ".";

                    // Default English form, for example "Cloudy, feels like 3°. Rain later." when
                    // later is "Rain".
                    default:
                        return now.Summary + ", feels like " + Convertor_String.removeTrailingSpace(
                            now.ApparentTemperature
                        ) + ". " + later + " later.";
                }
            }
            else
            {
                // Any display setting other than the exact string "actual" lands here. This branch
                // reports now.Temperature with an "actual temperature" label, and each language
                // keeps the same sentence shape as the branch above.
                switch (Settings.language())
                {
                    case "de":
                        // Same layout as the de apparent-temperature sentence, with
                        // now.Temperature in place of now.ApparentTemperature.
                        return now.Summary + ", Tatsächliche Temperatur " + Convertor_String.removeTrailingSpace(
                            now.Temperature
                        ) + ". Später " + later + ".";

                    case "fr":
                        return now.Summary + ", température réelle " + Convertor_String.removeTrailingSpace(
                            now.Temperature
                        ) + ". " + later + " après.";

                    case "nl":
                        return now.Summary + ", temperatuur " + Convertor_String.removeTrailingSpace(
                            now.Temperature
                        ) + ". " + later + " later.";

                    // zh uses the same joining as above: ASCII punctuation, with later appended
                    // right after "之后将".
                    case "zh":
                        return now.Summary + ", 实际温度 " + Convertor_String.removeTrailingSpace(
                            now.Temperature
                        ) + ". 之后将" + later + ".";

                    case "es":
                        return now.Summary + ", temperatura actual " + Convertor_String.removeTrailingSpace(
                            now.Temperature
                        ) + ". " + later + " más tarde.";

                    case "it":
                        return now.Summary + ", temperatura attuale " + Convertor_String.removeTrailingSpace(
                            now.Temperature
                        ) + ". " + later + " più tardi.";

                    // As in the first switch, hi and default produce identical English text.
                    case "hi":
                        return now.Summary + ", actual temperature " + Convertor_String.removeTrailingSpace(
                            now.Temperature
                        ) + ". " + later + " later.";

                    // pl lowercases later with the current culture here as well, and a null later
                    // throws NullReferenceException.
                    case "pl":
                        return now.Summary + ", temperatura rzeczywista " + Convertor_String.removeTrailingSpace(
                            now.Temperature
                        ) + ". Potem " + later.ToLower() + ".";

                    default:
                        return now.Summary + ", actual temperature " + Convertor_String.removeTrailingSpace(
                            now.Temperature
                        ) + ". " + later + " later.";
                }
            }
        }

        /// <summary>
        /// Announces precipitation beginning at start together with a temperature rise. The target
        /// value comes from temp.DTemperature and its time from
        /// Convertor_Time.toString(temp.TimeHour, temp.Time). In every language the precipitation
        /// phrase is str_Weather.get(start.Icon, start.PrecipIntensity, false). Each language has
        /// two forms: when start == the hourly entry at _indexStartFrom the start time is left out;
        /// otherwise start.Time follows a preposition such as "um", "à", "a las" or "at".
        /// </summary>
        public static string precipStart_incTempUp(ResponseCityHourlyData start, ResponseCityHourlyData temp)
        {
            // The language is read once here. The comparison with the shared response inside each
            // case needs ViewModel.Http().Response.Hourly to be populated and _indexStartFrom to
            // be a valid index into Data; otherwise the indexer throws before any text is built.
            switch (Settings.language())
            {
                case "de":
                    // When start is the entry at _indexStartFrom the text reads "<precip> mit
                    // Temperaturanstieg auf <value> bis <time>.". For any other start entry at
                    // time T it becomes "<precip> um T mit Temperaturanstieg auf <value> bis
                    // <time>.".
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " mit Temperaturanstieg auf " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " bis " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " um " + start.Time + " mit Temperaturanstieg auf " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " bis " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // fr uses different wording in its two forms: "les températures ... à" when no
                // start time is given, and "la température ... vers" when start.Time is given.
                case "fr":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " avec les températures atteingant " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " à " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " à " + start.Time + " avec la température atteignant " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " vers " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // nl joins with a comma and ", de temperatuur" instead of a preposition. Its
                // second form adds " begint om " plus start.Time right after the precipitation
                // phrase.
                case "nl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + ", de temperatuur  loopt op tot " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " om " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " begint  om " + start.Time + ", de temperatuur loopt op tot " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " om " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // zh reverses the order: the temperature's time comes before the value, joined by
                // "升至". The second form opens with "于 " + start.Time + " 时有", which places the
                // precipitation phrase in the middle of the sentence.
                case "zh":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + "伴随着气温于 " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + " 升至 " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        // In this form the sentence starts with the start time rather than the
                        // precipitation phrase, and "升高至" replaces the "升至" of the first form.
                        return "于 " + start.Time + " 时有" + str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + ", 温度于 " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + " 升高至 " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

                // es says "a las" both before start.Time and before the temperature time. Neither
                // time passes through removeFullstop here, unlike the es branches of
                // precipStart_intermittent and precipStop_today.
                case "es":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " con la temperatura subiendo hasta los " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " a las " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " a las " + start.Time + " con la temperatura subiendo hasta los " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " a las " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                case "it":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " con la temperatura che sale a " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " alle " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " alle " + start.Time + " con la temperatura che sale a " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " alle " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // hi repeats the default English sentences word for word.
                case "hi":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " with the temperature rising to " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " by " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " at " + start.Time + " with the temperature rising to " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " by " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // pl uses "o" as the preposition for both start.Time and the temperature time.
                case "pl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " z temperaturą wzrastającą do " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " o " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " o " + start.Time + " z temperaturą wzrastającą do " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " o " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // Default English: "<precip> with the temperature rising to <value> by <time>."
                // when start is the entry at _indexStartFrom, and "<precip> at T with the
                // temperature rising to <value> by <time>." for any other start entry.
                default:
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " with the temperature rising to " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " by " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                             start.Icon, start.PrecipIntensity, false
                        ) + " at " + start.Time + " with the temperature rising to " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " by " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

            }
        }
        /// <summary>
        /// Falling-temperature counterpart of precipStart_incTempUp. It takes the same arguments,
        /// makes the same comparison of start with the entry at _indexStartFrom, and builds the
        /// same two-form layout per language, including the zh order with time before value. Only
        /// the verb phrases differ, so a change to the sentence layout of one method usually needs
        /// the same change in the other.
        /// </summary>
        public static string precipStart_incTempDown(ResponseCityHourlyData start, ResponseCityHourlyData temp)
        {
            switch (Settings.language())
            {
                case "de":
                    // Example: "<precip> mit Temperaturrückgang auf <value> bis <time>." when
                    // start is the entry at _indexStartFrom; otherwise " um " + start.Time is
                    // inserted after the precipitation phrase.
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " mit Temperaturrückgang auf " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " bis " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " um " + start.Time + " mit Temperaturrückgang auf " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " bis " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // fr again words its two forms differently: "la température baissant vers ... à"
                // without a start time, and "des températures chutant jusqu’à ... à" with one.
                case "fr":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " avec la température baissant vers " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " à " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " à " + start.Time + " avec des températures chutant jusqu’à " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " à " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // nl uses the comma join ", de temperatuur daalt tot", and its second form adds "
                // begint om " + start.Time.
                case "nl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + ", de temperatuur daalt tot " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " om " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " begint om " + start.Time + ", de temperatuur daalt tot " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " om " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // zh puts the time before the value and uses "降至" in the first form and "降低至" in
                // the second form.
                case "zh":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + "伴随着气温于 " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + " 降至 " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        return "于 " + start.Time + " 时有" + str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + ", 温度于 " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + " 降低至 " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

                // es uses "bajando hasta los" in both forms; start.Time is appended unchanged.
                case "es":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " con la temperatura bajando hasta los " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " a las " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " a las " + start.Time + " con la temperatura bajando hasta los " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " a las " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                case "it":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " con la temperatura che scende a " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " alle " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " alle " + start.Time + " con la temperatura che scende a " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " alle " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // hi matches the default English text.
                case "hi":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " with the temperature dropping to " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " by " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " at " + start.Time + " with the temperature dropping to " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " by " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // pl uses "spadającą do" with "o" before both times.
                case "pl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " z temperaturą spadającą do " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " o " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " o " + start.Time + " z temperaturą spadającą do " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " o " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

                // Default English uses "dropping to ... by ...", with " at " + start.Time added
                // when start is not the entry at _indexStartFrom.
                default:
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " with the temperature dropping to " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " by " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " at " + start.Time + " with the temperature dropping to " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + " by " + Convertor_Time.toString(
                            temp.TimeHour, temp.Time
                        ) + ".";
                    }

            }
        }
        /// <summary>
        /// Steady-temperature variant of the precipitation-start sentence. From temp it reads only
        /// DTemperature; temp's time is never formatted, so the sentence gives a value and no time.
        /// The start-time rule is the same as in the rising and falling methods: the time is left
        /// out when start == the entry at _indexStartFrom.
        /// </summary>
        public static string precipStart_incTempConst(ResponseCityHourlyData start, ResponseCityHourlyData temp)
        {

            // This method reads the shared hourly response the same way as the other start
            // methods, so the same index precondition applies.
            switch (Settings.language())
            {
                case "de":
                    // Example: "<precip> bei gleichbleibender Temperatur von <value>." when start
                    // is the entry at _indexStartFrom, and "<precip> um T bei gleichbleibender
                    // Temperatur von <value>." otherwise.
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " bei gleichbleibender Temperatur von " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " um " + start.Time + " bei gleichbleibender Temperatur von " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

                // fr says "des températures stables à" in the first form but "la température
                // autour de" in the second form.
                case "fr":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " avec des températures stables à " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " à " + start.Time + " avec la température autour de " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

                // nl uses "bij een vrijwel gelijkblijvende temperatuur van", and its second form
                // adds " begint om " + start.Time after the precipitation phrase.
                case "nl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " bij een vrijwel gelijkblijvende temperatuur van " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " begint om " + start.Time + " bij een vrijwel gelijkblijvende  temperatuur van " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

                // zh adds a comma before the temperature clause "气温将稳定在" in the first form. The
                // second form opens with "于 " + start.Time + " 时有" and uses "温度将稳定在".
                case "zh":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + ", 气温将稳定在 " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        return "于 " + start.Time + " 时有" + str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + ", 温度将稳定在 " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

                // es uses "con la temperatura estabilizada en" in both forms and puts "a las"
                // before start.Time.
                case "es":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " con la temperatura estabilizada en " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " a las " + start.Time + " con la temperatura estabilizada en " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

                case "it":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " con la temperatura stabile a " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " alle " + start.Time + " con la temperatura stabile a " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

                // hi matches the default English text.
                case "hi":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " with the temperature settled at " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " at " + start.Time + " with the temperature settled at " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

                // pl puts the value after "z utrzymującą się temperaturą", with "o" before
                // start.Time in the second form.
                case "pl":
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " z utrzymującą się temperaturą " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " o " + start.Time + " z utrzymującą się temperaturą " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

                // Default English: "<precip> with the temperature settled at <value>.", with " at
                // T" inserted after the precipitation phrase when start is not the entry at
                // _indexStartFrom.
                default:
                    if (start == ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom])
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " with the temperature settled at " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " at " + start.Time + " with the temperature settled at " + Convertor_String.removeTrailingSpace(
                            temp.DTemperature
                        ) + ".";
                    }

            }
        }
        /// <summary>
        /// Phrases a further precipitation spell at start.Time. When start.Time ==
        /// timeMentionedEarlier, an extra word ("auch", "également", "ook weer", "也", "también",
        /// "anche", "too", "również") goes into the sentence; otherwise it is left out. This method
        /// reads no shared response data, so the result depends only on start, the comparison of
        /// the two times and the language.
        /// </summary>
        public static string precipStart_intermittent(ResponseCityHourlyData start, string timeMentionedEarlier)
        {

            // The wording changes with the language code alone; unknown codes fall through to the
            // English default.
            switch (Settings.language())
            {
                case "de":
                    // de and pl open with a connective ("Allerdings", "Pomimo to") and pass true
                    // as the third str_Weather.get argument. Every other language passes false and
                    // puts the precipitation phrase first, except zh, which puts it last.
                    if (start.Time == timeMentionedEarlier)
                    {
                        // Example with start.Time "15:00" equal to timeMentionedEarlier:
                        // "Allerdings auch <precip> um 15:00.". With a different time, the same
                        // sentence is built without "auch".
                        return "Allerdings auch " + str_Weather.get(
                            start.Icon, start.PrecipIntensity, true
                        ) + " um " + start.Time + ".";
                    }
                    else
                    {
                        return "Allerdings " + str_Weather.get(
                            start.Icon, start.PrecipIntensity, true
                        ) + " um " + start.Time + ".";
                    }

                case "fr":
                    // fr adds both "mais aussi" and a closing "également" when the times match.
                    // Otherwise it uses "cependant à" + start.Time.
                    if (start.Time == timeMentionedEarlier)
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " mais aussi à " + start.Time + " également.";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " cependant à " + start.Time + ".";
                    }

                case "nl":
                    // nl adds "weer" in the matching form ("echter ook weer om"). The other form
                    // reads "echter  ook om" and keeps the double space as written in the literal.
                    if (start.Time == timeMentionedEarlier)
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " echter ook weer om " + start.Time + ".";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " echter  ook om " + start.Time + ".";
                    }

                // zh starts with "但是在 " + start.Time and appends the precipitation phrase after
                // "也会有" when the times match, or after "会有" when they do not.
                case "zh":
                    if (start.Time == timeMentionedEarlier)
                    {
                        return "但是在 " + start.Time + " 也会有" + str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + ".";
                    }
                    else
                    {
                        return "但是在 " + start.Time + " 会有" + str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + ".";
                    }

                // es passes start.Time through Convertor_String.removeFullstop only in the
                // non-matching form. The matching form appends start.Time unchanged, followed by "
                // también.".
                case "es":
                    if (start.Time == timeMentionedEarlier)
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " sin embargo a las " + start.Time + " también.";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " sin embargo a las " + Convertor_String.removeFullstop(start.Time) + ".";
                    }

                // it appends " anche." after start.Time in the matching form and a plain period
                // otherwise.
                case "it":
                    if (start.Time == timeMentionedEarlier)
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " comunque alle " + start.Time + " anche.";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " comunque alle " + start.Time + ".";
                    }

                // hi gives the same English text as default.
                case "hi":
                    if (start.Time == timeMentionedEarlier)
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " however at " + start.Time + " too.";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " however at " + start.Time + ".";
                    }

                // Like de, pl passes true to str_Weather.get and places the phrase after "Pomimo
                // to", adding "również" when the times match.
                case "pl":
                    if (start.Time == timeMentionedEarlier)
                    {
                        return "Pomimo to również " + str_Weather.get(
                            start.Icon, start.PrecipIntensity, true
                        ) + " o " + start.Time + ".";
                    }
                    else
                    {
                        return "Pomimo to " + str_Weather.get(
                            start.Icon, start.PrecipIntensity, true
                        ) + " o " + start.Time + ".";
                    }

                // Default English: "<precip> however at T too." when start.Time equals
                // timeMentionedEarlier, and "<precip> however at T." otherwise.
                default:
                    if (start.Time == timeMentionedEarlier)
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " however at " + start.Time + " too.";
                    }
                    else
                    {
                        return str_Weather.get(
                            start.Icon, start.PrecipIntensity, false
                        ) + " however at " + start.Time + ".";
                    }

            }
        }

        /// <summary>
        /// Chooses the sentence for the end of a precipitation spell. The next-day form
        /// precipStop_tomorrow receives precip, start and stop, while the same-day form
        /// precipStop_today receives only precip and stop, so start affects only the branch choice
        /// and the next-day text.
        /// </summary>
        public static string precipStop(string precip, ResponseCityHourlyData start, ResponseCityHourlyData stop)
        {
            // All three conditions must hold for the next-day form: Helper_Time.isTomorrow(stop)
            // is true, isSameDay(start, stop) is false and isAmPm(start, stop) is false. If any
            // one fails, including isAmPm returning true, the same-day form is used even when stop
            // is tomorrow. && short-circuits, so the later helpers are not called once a condition
            // fails.
            if
            (
                Helper_Time.isTomorrow(stop) &&
                !Helper_Time.isSameDay(start, stop) &&
                !Helper_Time.isAmPm(start, stop)
            )
            {
                return precipStop_tomorrow(precip, start, stop);
            }
            else
            {
                return precipStop_today(precip, stop);
            }
        }
        /// <summary>
        /// Builds "&lt;precip&gt; continues until &lt;stop.Time&gt;." in the current language.
        /// precip is a phrase the caller has already built, and every language except de inserts it
        /// as given. Only stop.Time is read from the hour entry.
        /// </summary>
        public static string precipStop_today(string precip, ResponseCityHourlyData stop)
        {
            // Each case returns a complete sentence ending with a period; unknown language codes
            // get the English default.
            switch (Settings.language())
            {
                case "de":
                    // In de the phrase follows "Anhaltender ", so a precip containing a space has
                    // its first character lowercased with the current culture: "Leichter Regen"
                    // becomes "Anhaltender leichter Regen bis <time>.". A single word such as
                    // "Regen" contains no space and keeps its capital. An empty precip also takes
                    // the else branch, so precip[0] is never read on an empty string. A null
                    // precip throws at Contains.
                    if (precip.Contains(" "))
                    {
                        return "Anhaltender " +
                            precip[0].ToString().ToLower() + precip.Substring(1) +
                                " bis " + stop.Time +
                                    ".";
                    }
                    else
                    {
                        // Single-word (or empty) precip is inserted unchanged, for example
                        // "Anhaltender Regen bis <time>.".
                        return "Anhaltender " +
                            precip + " bis " + stop.Time +
                            ".";
                    }

                // fr and the languages below put precip first and append a "continues until"
                // phrase. For them a null precip concatenates as empty instead of throwing.
                case "fr":
                    return precip + " continue jusqu’à " + stop.Time +
                            ".";

                case "nl":
                    return precip + ", aanhoudend tot " + stop.Time +
                            ".";

                // zh joins with "仍在继续, 将持续到 " and keeps an ASCII period at the end.
                case "zh":
                    return precip + "仍在继续, 将持续到 " + stop.Time +
                            ".";

                // es alone passes stop.Time through Convertor_String.removeFullstop before
                // appending the closing period.
                case "es":
                    return precip + " siguiendo hasta las " +
                            Convertor_String.removeFullstop(stop.Time) + ".";

                case "it":
                    return precip + " proseguendo fino alle " +
                            stop.Time + ".";

                case "hi":
                    return precip + " continuing till " +
                            stop.Time + ".";

                // Unlike the pl branch of weatherChanges_noPrecipNowOrLater_feelsLikeDifferent,
                // this branch leaves precip's casing unchanged and places it before "potrwa do".
                case "pl":
                    return precip + " potrwa do " +
                            stop.Time + ".";

                // Default English, also used by hi: "<precip> continuing till <stop.Time>.".
                default:
                    return precip + " continuing till " +
                         stop.Time + ".";
            }
        }
    }
}
