/*
 * Builds forecast sentences about precipitation starting again and temperatures rising, in the
 * language returned by Settings.language(). Each static method reads that setting on every call
 * and switches on a two-letter code: de, fr, nl, zh, es, it, hi or pl. It then joins the caller's
 * fragments (a weather phrase, a temperature text, a time text) into one fixed template per
 * language, and any other code gets the English template. Every method that takes a temperature
 * first passes it through Convertor_String.removeTrailingSpace, and the Spanish branches pass the
 * time through Convertor_String.removeFullstop. The tempUpUp variants also read
 * ViewModel.Http().Response to work out how much warmer midday is than the current hour, so they
 * need that response loaded before they are called.
 */
using System;
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;

namespace ralvetor.Strings
{
    partial class str_View_Card_Range_Hour
    {
        /// <summary>
        /// Builds a sentence saying the given weather holds and then precipitation comes back at
        /// the hour of restart. The precipitation word comes from str_Weather.get with
        /// restart.Icon, restart.PrecipIntensity and true, and the clock text from
        /// Convertor_Time.toString with restart.TimeHour and restart.Time. Every branch reads
        /// members of restart, so a null entry raises NullReferenceException whatever the language.
        /// </summary>
        public static string precipRestart_refWeather(string weather, ResponseCityHourlyData restart)
        {
            // The language is read again on each call, so the text follows the current setting. A
            // null language value also ends up in default, because a string switch with no null
            // case falls through to default.
            switch (Settings.language())
            {
                // German puts a leading "Anschließend" before weather. The fr, nl, es, it, hi, pl
                // and default branches start the sentence with the weather text itself, so
                // whatever casing the caller gives weather appears at the sentence start in those
                // languages.
                case "de":
                    return "Anschließend " + weather + ", aber erneut " + str_Weather.get(restart.Icon, restart.PrecipIntensity, true) + " um " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                case "fr":
                    return weather + " ensuite, cependant il y aura plus de " + str_Weather.get(restart.Icon, restart.PrecipIntensity, true) + " à " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                case "nl":
                    return weather + " daarna, maar er komt nog meer " + str_Weather.get(restart.Icon, restart.PrecipIntensity, true) + " tegen " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                // The Chinese template puts the time before the precipitation word, which reverses
                // the order used by every other branch.
                case "zh":
                    return "之后将会" + weather + ", 但是在 " + Convertor_Time.toString(restart.TimeHour, restart.Time) + " 会发生更多" + str_Weather.get(restart.Icon, restart.PrecipIntensity, true) + ".";
                case "es":
                    return weather + " después, sin embargo hay más " + str_Weather.get(restart.Icon, restart.PrecipIntensity, true) + " a las " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                case "it":
                    return weather + " di seguito, tuttavia sarà più " + str_Weather.get(restart.Icon, restart.PrecipIntensity, true) + " alle " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                // The hi branch returns exactly the same English text as default. A wording change
                // made to one of them is not picked up by the other.
                case "hi":
                    return weather + " afterwards, however there’s more " + str_Weather.get(restart.Icon, restart.PrecipIntensity, true) + " at " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                // In the Polish branch, the precipitation word is chosen from restart.Icon.
                // If no comparison matches,
                // the sentence falls back to str_Weather.get like the other languages.
                case "pl":
                    // These Icon tests are exact, case-sensitive string comparisons. A value such
                    // as "Rain" or "light-rain" matches none of them and falls through to the
                    // str_Weather.get form in the last else.
                    if (restart.Icon == "rain")
                        return weather + " potem, jednak będzie więcej deszczu o " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                    else
                    if (restart.Icon == "snow")
                            return weather + " potem, jednak będzie więcej śniegu o " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                        else
                            if (restart.Icon == "drizzle")
                                return weather + " potem, jednak będzie więcej mżawki o " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                            else
                                if (restart.Icon == "hail")
                                    return weather + " potem, jednak będzie więcej gradu o " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
                                else
                                    return weather + " potem, jednak będzie więcej " + str_Weather.get(restart.Icon, restart.PrecipIntensity, true) + " o " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";

                // Covers every code not listed above, which includes an empty or unrecognised
                // language string.
                default:
                    return weather + " afterwards, however there’s more " + str_Weather.get(restart.Icon, restart.PrecipIntensity, true) + " at " + Convertor_Time.toString(restart.TimeHour, restart.Time) + ".";
            }
        }

        /// <summary>
        /// Returns a fragment, not a full sentence. Every string starts with a comma and a space,
        /// so it only reads correctly when appended after a clause the caller has already built. It
        /// takes no input and reads no forecast data, and the "about an hour" wording is fixed text
        /// rather than a computed value.
        /// </summary>
        public static string precipRestartQuickly()
        {
            switch (Settings.language())
            {
                case "de":
                    return ", der ungefähr eine Stunde später erneut beginnt.";
                case "fr":
                    return ", recommence dans une heure.";
                case "nl":
                    return ", maar begint ongeveer een uur later opnieuw.";
                case "zh":
                    return ", 将会在一小时左右重新开始";
                case "es":
                    return ", reiniciando alrededor de una hora más tarde.";
                case "it":
                    return ", ricominciando fra un’ora circa.";
                case "hi":
                    return ", restarting around an hour later.";
                case "pl":
                    return ", wznowi się około godziny później.";
                default:
                    return ", restarting around an hour later.";
            }
        }


        /// <summary>
        /// Builds a full sentence saying the temperature rises to temp by time. Both values are
        /// inserted as given, apart from the trimming of temp and the Spanish handling of time. For
        /// example, with an already-trimmed "21°", a time of "3pm" and an unlisted language, the
        /// result is "Temperature rising to 21° by 3pm.".
        /// </summary>
        public static string tempUp(string temp, string time)
        {
            // The trimmed result is assigned back to temp, so every branch below uses the trimmed
            // value. This step runs before the language switch, which means it applies to all
            // languages alike.
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                // German and Chinese put the time before the temperature ("bis time auf temp"),
                // while the other branches put the temperature first. A translator editing these
                // lines needs to keep each language's order.
                case "de":
                    return "Die Temperatur steigt bis " + time + " auf " + temp + ".";
                case "fr":
                    return "La température monte jusqu’à " + temp + " à " + time + ".";
                case "nl":
                    return "De temperatuur loopt op tot " + temp + " om " + time + ".";
                case "zh":
                    return "温度将于 " + time + " 上升到 " + temp + ".";
                case "es":
                    // Only the Spanish branch passes time through Convertor_String.removeFullstop
                    // before the closing "." is added. The other branches append time unchanged
                    // and then add their own ".".
                    return "Temperatura subiendo hasta los " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return "La temperatura sale a " + temp + " alle " + time + ".";
                case "hi":
                    return "Temperature rising to " + temp + " by " + time + ".";
                case "pl":
                    return "Temperatura wzrośnie do " + temp + " o " + time + ".";
                default:
                    return "Temperature rising to " + temp + " by " + time + ".";
            }
        }


        /// <summary>
        /// Shorter form of tempUp that drops the word for temperature in most languages and begins
        /// with the verb. It trims temp in the same way, and its argument roles and per-language
        /// word order match tempUp.
        /// </summary>
        public static string tempUpShort(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return "Anstieg auf " + temp + " bis " + time + ".";
                case "fr":
                    return "Monte jusqu’à " + temp + " à " + time + ".";
                case "nl":
                    return "Temp loopt op tot " + temp + " om " + time + ".";
                case "zh":
                    return "于 " + time + " 升至 " + temp + ".";
                case "es":
                    return "Sube a " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return "Sale a " + temp + " alle " + time + ".";
                case "hi":
                    return "Rises to " + temp + " by " + time + ".";
                case "pl":
                    return "Wzrost do " + temp + " o " + time + ".";
                default:
                    return "Rises to " + temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// Builds a two-part sentence: how much warmer it gets by midday, then the rise to temp at
        /// time. The warmth wording comes from str_Temp.howMuchWarmer, which is given an integer
        /// difference: the _midday DTemperatureInt of the Daily entry at Daily._indexStartFrom
        /// minus the DTemperatureInt of the Hourly entry at Hourly._indexStartFrom. For example, a
        /// midday value of 24 and a current hour of 18 pass 6, while a cooler midday passes a
        /// negative number. The response must be loaded and both indexes must lie inside their
        /// Data, or the indexing throws.
        /// </summary>
        public static string tempUpUp(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    // The difference expression is written out in full in each of the nine
                    // branches rather than computed once before the switch. Any change to which
                    // day or hour is compared has to be repeated in every branch.
                    return "Temperaturen " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " bis Mittag mit Anstieg auf " + temp + " um " + time + ".";
                case "fr":
                    return "Les températures" + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " vers midi et montent jusqu’à " + temp + " à " + time + ".";
                case "nl":
                    return "Het wordt " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " tegen de middag en de temperatuur loopt daarna verder op tot " + temp + " om " + time + ".";
                case "zh":
                    return "温度将在中午时" + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + "并且在 " + time + " 升至 " + temp + ".";
                case "es":
                    return "Temperaturas " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " al mediodía y subiendo hasta los " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return "Temperatura " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " a mezzogiorno e salendo a " + temp + " alle " + time + ".";
                case "hi":
                    return "Temperatures " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " by midday and rising to " + temp + " at " + time + ".";
                case "pl":
                    return "Temperatury " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " w południe i wzrosną do " + temp + " o " + time + ".";
                default:
                    return "Temperatures " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " by midday and rising to " + temp + " at " + time + ".";
            }
        }


        /// <summary>
        /// Uses the same midday-minus-current-hour difference as tempUpUp, but the warmth text
        /// opens the sentence. For that reason most branches pass it through
        /// Convertor_String.upperCaseFirstLetter and call howMuchWarmer with true as the second
        /// argument.
        /// </summary>
        public static string tempUpUp_short(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return Convertor_String.upperCaseFirstLetter(str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, true)) + " bis Mittag mit Anstieg auf " + temp + " um " + time + ".";
                case "fr":
                    return Convertor_String.upperCaseFirstLetter(str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, true)) + " à midi, monte jusqu’à " + temp + " vers " + time + ".";
                case "nl":
                    // The Dutch branch calls howMuchWarmer with only the difference, without true,
                    // so its wording comes from the same call form as tempUpUp rather than the one
                    // used by de, fr, es, it, hi, pl and default.
                    return Convertor_String.upperCaseFirstLetter(str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt)) + " rond het middaguur, temperatuur loopt op tot " + temp + " om " + time + ".";
                case "zh":
                    // The Chinese branch starts with a fixed Chinese prefix, does not capitalise,
                    // and calls howMuchWarmer without the true argument.
                    return "将在中午时" + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + "并且在 " + time + " 升至 " + temp + ".";
                case "es":
                    return Convertor_String.upperCaseFirstLetter(str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, true)) + " al mediodía, sube a " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return Convertor_String.upperCaseFirstLetter(str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, true)) + " a mezzogiorno, sale a " + temp + " alle " + time + ".";
                case "hi":
                    return Convertor_String.upperCaseFirstLetter(str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, true)) + " by midday, rises to " + temp + " at " + time + ".";
                case "pl":
                    return Convertor_String.upperCaseFirstLetter(str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, true)) + " w południe, wzrośnie do " + temp + " o " + time + ".";
                default:
                    return Convertor_String.upperCaseFirstLetter(str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, true)) + " by midday, rises to " + temp + " at " + time + ".";
            }
        }


        /// <summary>
        /// Builds a sentence saying temperatures stay level at first and then rise to temp by time.
        /// Unlike the tempUpUp variants, it reads no forecast state, so it depends only on its two
        /// arguments and the language setting.
        /// </summary>
        public static string tempUpLater(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return "Temperaturen zunächst konstant, später Anstieg auf " + temp + " bis " + time + ".";
                case "fr":
                    return "Températures stationnaires, jusqu’à " + temp + " vers " + time + ".";
                case "nl":
                    return "De temperatuur blijft eerst constant, maar loopt later op tot " + temp + " om " + time + ".";
                case "zh":
                    return "温度稳定, 将于 " + time + " 升至 " + temp + ".";
                case "es":
                    return "Temperaturas estabilizadas, subiendo hasta los " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return "Temperature stabili, salgono a " + temp + " alle " + time + ".";
                case "hi":
                    return "Temperatures settled, rising to " + temp + " by " + time + ".";
                case "pl":
                    return "Temperatury utrzymają się, wzrosną do " + temp + " o " + time + ".";
                default:
                    return "Temperatures settled, rising to " + temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// Every branch except fr returns text identical to tempUpShort. In French this method says
        /// "Monte vers" where tempUpShort says "Monte jusqu’à", so a change to the shared wording
        /// has to be made in both methods.
        /// </summary>
        public static string tempUpLater_short(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return "Anstieg auf " + temp + " bis " + time + ".";
                case "fr":
                    return "Monte vers " + temp + " à " + time + ".";
                case "nl":
                    return "Temp loopt op tot " + temp + " om " + time + ".";
                case "zh":
                    return "于 " + time + " 升至 " + temp + ".";
                case "es":
                    return "Sube a " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return "Sale a " + temp + " alle " + time + ".";
                case "hi":
                    return "Rises to " + temp + " by " + time + ".";
                case "pl":
                    return "Wzrost do " + temp + " o " + time + ".";
                default:
                    return "Rises to " + temp + " by " + time + ".";
            }
        }


        /// <summary>
        /// Builds a sentence saying temperatures stay mostly steady and then rise to temp by time.
        /// It trims temp and handles time the same way as tempUpLater and reads no forecast state.
        /// </summary>
        public static string tempUpSlow(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return "Temperaturen zunächst in etwa gleichbleibend, dann Anstieg auf " + temp + " bis " + time + ".";
                case "fr":
                    return "Températures stables, jusqu’à " + temp + " à " + time + ".";
                case "nl":
                    return "Temperaturen blijven eerst vrijwel gelijk, maar lopen later op tot " + temp + " om " + time + ".";
                case "zh":
                    return "气温基本稳定, 将于 " + time + " 升至 " + temp + ".";
                case "es":
                    return "Temperaturas mayormente estabilizadas, llegando a " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return "Temperature abbastanza stabili, salgono a " + temp + " alle " + time + ".";
                case "hi":
                    return "Temperatures mostly settled, rising to " + temp + " by " + time + ".";
                case "pl":
                    return "Temperatury przeważnie utrzymają się, wzrosną do " + temp + " o " + time + ".";
                default:
                    return "Temperatures mostly settled, rising to " + temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// Every branch returns text identical to the matching branch of tempUpShort. The two
        /// methods share no code, so editing one does not change the other.
        /// </summary>
        public static string tempUpSlow_short(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return "Anstieg auf " + temp + " bis " + time + ".";
                case "fr":
                    return "Monte jusqu’à " + temp + " à " + time + ".";
                case "nl":
                    return "Temp loopt op tot " + temp + " om " + time + ".";
                case "zh":
                    return "于 " + time + " 升至 " + temp + ".";
                case "es":
                    return "Sube a " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return "Sale a " + temp + " alle " + time + ".";
                case "hi":
                    return "Rises to " + temp + " by " + time + ".";
                case "pl":
                    return "Wzrost do " + temp + " o " + time + ".";
                default:
                    return "Rises to " + temp + " by " + time + ".";
            }
        }


        /// <summary>
        /// Puts the caller's weather phrase in front of the rise to temp by time. In every branch
        /// weather opens the sentence unchanged, so any capital letter must already be in it. The
        /// nl, zh and pl branches join with a comma; the others join with a space and a connecting
        /// word.
        /// </summary>
        public static string tempUp_refWeather(string weather, string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return weather + " mit Anstieg auf " + temp + " bis " + time + ".";
                case "fr":
                    return weather + " atteignant " + temp + " vers " + time + ".";
                case "nl":
                    return weather + ", temperatuur loopt op tot " + temp + " om " + time + ".";
                case "zh":
                    return weather + ", 气温于 " + time + " 上升至 " + temp + ".";
                case "es":
                    return weather + " subiendo hasta los " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return weather + " salendo a " + temp + " alle " + time + ".";
                case "hi":
                    return weather + " rising to " + temp + " by " + time + ".";
                case "pl":
                    return weather + ", wzrost do " + temp + " o " + time + ".";
                default:
                    return weather + " rising to " + temp + " by " + time + ".";
            }
        }


        /// <summary>
        /// Builds a sentence with the weather phrase first, then the same midday-minus-current-hour
        /// warmth as tempUpUp, then the rise to temp at time. It has the same precondition on
        /// ViewModel.Http().Response and both _indexStartFrom values.
        /// </summary>
        public static string tempUpUp_refWeather(string weather, string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return weather + ", wird " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " bis Mittag und steigt auf " + temp + " um " + time + ".";
                case "fr":
                    return weather + " devient " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " vers midi et monte vers " + temp + " à " + time + ".";
                case "nl":
                    return weather + ", het wordt " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " tegen de middag en de temperatuur loopt daarna op tot " + temp + " om " + time + ".";
                case "zh":
                    return weather + ", 将在中午时变得" + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + "并且于 " + time + " 升至 " + temp + ".";
                case "es":
                    return weather + " llegando a " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " al mediodía y subiendo hasta los " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return weather + " passando a " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " a mezzogiorno e salendo a " + temp + " alle " + time + ".";
                case "hi":
                    return weather + " becoming " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " by midday and rising to " + temp + " at " + time + ".";
                case "pl":
                    // The Polish branch works out the howMuchWarmer text once into htw and does
                    // not insert it directly. Instead it maps htw to one of three fixed Polish
                    // adverbs.
                    string htw = str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt);
                    // The comparisons are string equality against str_Temp.much_warmer(false) and
                    // str_Temp.slightly_warmer(false). Any htw equal to neither, whatever the size
                    // of the difference, produces the plain "cieplej" form in the last else.
                    if (htw == str_Temp.much_warmer(false))
                        return weather + ", dużo cieplej w południe i wzrośnie do " + temp + " o " + time + ".";
                    else
                        if (htw == str_Temp.slightly_warmer(false))
                            return weather + ", nieco cieplej w południe i wzrośnie do " + temp + " o " + time + ".";
                        else
                            return weather + ", cieplej w południe i wzrośnie do " + temp + " o " + time + ".";
                default:
                    return weather + " becoming " + str_Temp.howMuchWarmer(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom]._midday.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt) + " by midday and rising to " + temp + " at " + time + ".";
            }
        }


        /// <summary>
        /// Builds a sentence with the weather phrase followed by a clause saying temperatures stay
        /// settled and then rise to temp by time. Like the other refWeather methods, it inserts
        /// weather unchanged at the start of every branch and reads no forecast state.
        /// </summary>
        public static string tempUpLater_refWeather(string weather, string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return weather + " bei gleichbleibenden Temperaturen, später Anstieg auf " + temp + " bis " + time + ".";
                case "fr":
                    return weather + " avec des températures stabilisées à " + temp + " à " + time + ".";
                case "nl":
                    return weather + " met gelijkblijvende temperatuur, oplopend tot " + temp + " om " + time + ".";
                case "zh":
                    return weather + ", 温度稳定, 将于 " + time + " 升至 " + temp + ".";
                case "es":
                    return weather + " con temperaturas estabilizadas, subiendo hasta los " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return weather + " con temperature stabili, salendo a " + temp + " alle " + time + ".";
                case "hi":
                    return weather + " with temperatures settled, rising to " + temp + " by " + time + ".";
                case "pl":
                    return weather + " z utrzymującymi się temperaturami, wzrastającymi do " + temp + " o " + time + ".";
                default:
                    return weather + " with temperatures settled, rising to " + temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// Builds a sentence with the weather phrase followed by a clause saying temperatures stay
        /// mostly settled and then rise to temp by time. Its argument handling and joining match
        /// tempUpLater_refWeather; only the wording differs.
        /// </summary>
        public static string tempUpSlow_refWeather(string weather, string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return weather + " bei ungefähr gleichbleibenden Temperaturen, später Anstieg auf " + temp + " bis " + time + ".";
                case "fr":
                    return weather + " avec des températures principalement stabilisées autour de " + temp + " vers " + time + ".";
                case "nl":
                    return weather + " met vrijwel gelijkblijvende temperatuur, oplopend tot " + temp + " om " + time + ".";
                case "zh":
                    return weather + ", 温度基本稳定, 将于 " + time + " 升至 " + temp + ".";
                case "es":
                    return weather + " con temperaturas mayormente estabilizadas, subiendo hasta los " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return weather + " con temperature prevalentemente stabili, salendo a " + temp + " alle " + time + ".";
                case "hi":
                    return weather + " with temperatures mostly settled, rising to " + temp + " by " + time + ".";
                case "pl":
                    return weather + " z przeważnie utrzymującymi się temperaturami, wzrastającymi do " + temp + " o " + time + ".";
                default:
                    return weather + " with temperatures mostly settled, rising to " + temp + " by " + time + ".";
            }
        }


        /// <summary>
        /// Builds a sentence with the weather phrase first and the rise to temp by time stated as
        /// coming afterwards. As in the other refWeather methods, temp is trimmed before the switch
        /// and only the Spanish branch passes time through removeFullstop.
        /// </summary>
        public static string tempUp_afterPrecip_refWeather(string weather, string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":
                    return weather + ", danach Anstieg auf " + temp + " bis " + time + ".";
                case "fr":
                    return weather + " ensuite montant jusqu’à " + temp + " à " + time + ".";
                case "nl":
                    return weather + " temperatuur later oplopend tot " + temp + " om " + time + ".";
                case "zh":
                    return weather + ", 之后温度将于 " + time + " 升至 " + temp + ".";
                case "es":
                    return weather + " después subiendo hasta los " + temp + " hacia las " + Convertor_String.removeFullstop(time) + ".";
                case "it":
                    return weather + " in seguito salendo a " + temp + " alle " + time + ".";
                case "hi":
                    return weather + " afterwards rising to " + temp + " by " + time + ".";
                case "pl":
                    return weather + ", potem wzrost do " + temp + " o " + time + ".";
                default:
                    return weather + " afterwards rising to " + temp + " by " + time + ".";
            }
        }
    }
}
