/*
 * Builds the localized one-sentence forecast texts for an hourly card, choosing a template from
 * the language code in Settings.language() and falling back to English in each default branch.
 * Callers pass hourly records (ResponseCityHourlyData, with Summary, Temperature,
 * ApparentTemperature, Time, Icon and PrecipIntensity) and preformatted strings such as stops and
 * later, which are inserted as given or case-adjusted. Each *_feelsLikeDifferent method first
 * falls back to its plain counterpart when the record has no apparent temperature. It then reads
 * Settings.temperatureDisplay() to decide whether to append the actual or the apparent
 * temperature. Weather words come from str_Weather.get, which is given either null or
 * PrecipIntensity plus a bool. Nothing is stored between calls, and both settings are read again
 * on every call.
 */
using ralvetor.Models;
using ralvetor.Classes;

namespace ralvetor.Strings {

    internal partial class str_View_Card_Range_Hour {

        /// <summary>
        /// Puts the morning weather phrase into a "mixed weather all day" sentence. In every branch
        /// that calls str_Weather.get, the call gets null for intensity and true as its third
        /// argument, so any change to that flag changes all the languages together.
        /// </summary>
        public static string weatherMixed(string weather_morning, string weather_afternoon, string weather_evening) {
            // The switch compares exact, case-sensitive codes; any code not listed, including
            // "en", takes the English default branch below.
            switch (Settings.language()) {
                case "de":
                    // German places the morning weather after "Vormittags noch", so the sentence
                    // opens with the time of day rather than the weather word.
                    return "Vormittags noch " + str_Weather.get(weather_morning, null, true) + ", den Tag über dann wechselhaftes Wetter.";
                case "es":
                    return "Clima mixto durante el día, comenzando " + str_Weather.get(weather_morning, null, true) + " por la mañana.";
                case "fr":
                    return "Temps instable durant toute la journée, avec " + str_Weather.get(weather_morning, null, true) + " le matin.";
                case "hi":
                    return "";
                case "it":
                    return "Meteo misto per tutto il giorno, a partire da " + str_Weather.get(weather_morning, null, true) + " al mattino.";
                case "nl":
                    return "In de ochtend nog " + str_Weather.get(weather_morning, null, true) + " en de rest van de dag veranderlijk weer.";
                case "pl":
                    return "Mieszana pogoda w ciągu dnia, na początek " + str_Weather.get(weather_morning, null, true) + " rano.";
                case "zh":
                    // The Chinese template wraps the weather phrase between fixed characters and
                    // ends with an ASCII full stop, like the other branches.
                    return "天气多变, 早上从" + str_Weather.get(weather_morning, null, true) + "开始.";
                default:
                    // Example: if str_Weather.get returns "sunny" for the morning value, the
                    // result is "Mixed weather throughout the day, starting sunny in the morning."
                    return "Mixed weather throughout the day, starting " + str_Weather.get(weather_morning, null, true) + " in the morning.";
            }
        }

        /// <summary>
        /// Makes a single-weather sentence for conditions that start in the morning and hold from
        /// then on. Here str_Weather.get is called with false, not the true used in weatherMixed,
        /// because its result opens the sentence in most branches.
        /// </summary>
        public static string weatherMorningOnwards(string weather) {
            switch (Settings.language()) {
                case "de":
                    // The weather phrase leads the sentence in de, es, fr, it, nl, pl and the
                    // default; only zh puts the time phrase first.
                    return str_Weather.get(weather, null, false) + " ab morgens.";
                case "es":
                    return str_Weather.get(weather, null, false) + " desde la mañana en adelante.";
                case "fr":
                    return str_Weather.get(weather, null, false) + " à partir du matin.";
                case "hi":
                    return "";
                case "it":
                    return str_Weather.get(weather, null, false) + " dal mattino in poi.";
                case "nl":
                    return str_Weather.get(weather, null, false) + " vanaf de ochtend.";
                case "pl":
                    return str_Weather.get(weather, null, false) + " rano i później.";
                case "zh":
                    // Chinese reverses the order: the time phrase "from morning" comes first and
                    // the weather word is appended after it.
                    return "从早晨开始" + str_Weather.get(weather, null, false) + ".";
                default:
                    return str_Weather.get(weather, null, false) + " morning onwards.";
            }
        }

        /// <summary>
        /// Describes the morning weather and then a different afternoon weather. Outside German,
        /// the morning phrase is fetched with false because it opens the sentence, and the
        /// afternoon phrase with true because it sits mid-sentence.
        /// </summary>
        public static string weatherPmSame(string weather_am, string weather_pm) {
            switch (Settings.language()) {
                case "de":
                    // German is the one branch that passes true for both halves, because each
                    // weather phrase follows a lead-in ("Am Vormittag", "ab dem Nachmittag")
                    // rather than starting the sentence.
                    return "Am Vormittag " + str_Weather.get(weather_am, null, true) + ", ab dem Nachmittag " + str_Weather.get(weather_pm, null, true) + ".";
                case "es":
                    return str_Weather.get(weather_am, null, false) + " mañana, " + str_Weather.get(weather_pm, null, true) + " a partir de la tarde.";
                case "fr":
                    return str_Weather.get(weather_am, null, false) + " matin, " + str_Weather.get(weather_pm, null, true) + " à partir de l’après-midi.";
                case "hi":
                    return "";
                case "it":
                    return str_Weather.get(weather_am, null, false) + " al mattino, " + str_Weather.get(weather_pm, null, true) + " dal pomeriggio in poi.";
                case "nl":
                    return str_Weather.get(weather_am, null, false) + " in de ochtend, " + str_Weather.get(weather_pm, null, true) + " vanaf de middag.";
                case "pl":
                    return str_Weather.get(weather_am, null, false) + " rano, " + str_Weather.get(weather_pm, null, true) + " po południu i później.";
                case "zh":
                    return str_Weather.get(weather_am, null, false) + "的早晨, 下午开始" + str_Weather.get(weather_pm, null, true) + ".";
                default:
                    // Example: with "Cloudy" for morning and "rain" for afternoon from
                    // str_Weather.get, the result is "Cloudy morning, rain afternoon onwards."
                    return str_Weather.get(weather_am, null, false) + " morning, " + str_Weather.get(weather_pm, null, true) + " afternoon onwards.";
            }
        }

        /// <summary>
        /// Every language gets the same text, the hourly Summary plus a full stop. If Summary
        /// already ends in a full stop the result ends in two.
        /// </summary>
        public static string precipNowLater(ResponseCityHourlyData now) {
            return now.Summary + ".";
        }

        /// <summary>
        /// Current-hour sentence that adds a second temperature reading to Summary; the plain
        /// counterpart is precipNowLater(now).
        /// </summary>
        public static string precipNowLater_feelsLikeDifferent(ResponseCityHourlyData now) {
            // With no apparent temperature there is nothing extra to show, so the text is just
            // Summary plus a full stop, the same as the plain overload gives.
            if (now.isApparentTemperatureNull()) { return now.Summary + "."; }

            // Equals is an exact, case-sensitive check. Any setting other than exactly "actual"
            // makes this branch append the actual Temperature; only "actual" falls through to
            // append ApparentTemperature.
            if (!(Settings.temperatureDisplay().Equals("actual"))) {
                switch (Settings.language()) {
                    case "de":
                        // Temperature is a preformatted string and goes through
                        // Convertor_String.removeTrailingSpace before the closing full stop is
                        // added. The same pattern recurs in every temperature branch of this
                        // class.
                        return now.Summary + ", Tatsächliche Temperatur " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "fr":
                        return now.Summary + ", température réelle " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "nl":
                        return now.Summary + ", temperatuur " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "zh":
                        return now.Summary + ", 实际温度 " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "es":
                        return now.Summary + ", temperatura actual " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "it":
                        return now.Summary + ", temperatura attuale " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "hi":
                        return now.Summary + ", actual temperature " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "pl":
                        return now.Summary + ", temperatura rzeczywista " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    default:
                        return now.Summary + ", actual temperature " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                }
            }

            // Reached only when the apparent temperature exists and the display setting is exactly
            // "actual"; this switch appends ApparentTemperature instead of Temperature.
            switch (Settings.language()) {
                case "de":
                    return now.Summary + ", gefühlt wie " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "fr":
                    return now.Summary + ", ressenti " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "nl":
                    return now.Summary + ", voelt aan als " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "zh":
                    return now.Summary + ", 体感温度 " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "es":
                    return now.Summary + ", sensación térmica de " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "it":
                    return now.Summary + ", percepita " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "hi":
                    return now.Summary + ", feels like " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "pl":
                    return now.Summary + ", temperatura odczuwalna " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                default:
                    // Example: Summary "Clear" and ApparentTemperature "18°" give "Clear, feels
                    // like 18°." when removeTrailingSpace leaves "18°" unchanged.
                    return now.Summary + ", feels like " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
            }
        }

        /// <summary>
        /// Overload for precipitation that is happening now and ends within the range. stops is
        /// inserted unchanged between Summary and the closing full stop, so the caller must already
        /// have formatted it.
        /// </summary>
        public static string precipNowLater(ResponseCityHourlyData precip, string stops) {
            switch (Settings.language()) {
                case "de":
                    return precip.Summary + " bis " + stops + ".";
                case "fr":
                    return precip.Summary + " jusqu’à " + stops + ".";
                case "nl":
                    return precip.Summary + " tot " + stops + ".";
                case "zh":
                    return precip.Summary + "将持续至 " + stops + ".";
                case "es":
                    // Spanish uses "hasta las", which reads as a clock hour, so stops is expected
                    // to be a time of day here.
                    return precip.Summary + " hasta las " + stops + ".";
                case "it":
                    return precip.Summary + " fino a " + stops + ".";
                case "hi":
                    return precip.Summary + " till " + stops + ".";
                case "pl":
                    return precip.Summary + " do " + stops + ".";
                default:
                    // Example: Summary "Light rain" and stops "15:00" give "Light rain till
                    // 15:00."
                    return precip.Summary + " till " + stops + ".";
            }
        }

        /// <summary>
        /// Same sentence as precipNowLater(precip, stops), with a second temperature reading
        /// appended after stops.
        /// </summary>
        public static string precipNowLater_feelsLikeDifferent(ResponseCityHourlyData precip, string stops) {
            // Delegates to the two-argument overload, so a record without apparent temperature
            // gets exactly the "until stops" sentence and no temperature.
            if (precip.isApparentTemperatureNull()) { return precipNowLater(precip, stops); }

            // Same rule as the one-argument version: unless the setting is exactly "actual", the
            // appended value is Temperature; otherwise it is ApparentTemperature.
            if (!(Settings.temperatureDisplay().Equals("actual"))) {
                switch (Settings.language()) {
                    case "de":
                        // The temperature clause follows stops after a comma, so the whole result
                        // stays one sentence with a single closing full stop.
                        return precip.Summary + " bis " + stops + ", Tatsächliche Temperatur " + Convertor_String.removeTrailingSpace(precip.Temperature) + ".";
                    case "fr":
                        return precip.Summary + " jusqu’à " + stops + ", température réelle " + Convertor_String.removeTrailingSpace(precip.Temperature) + ".";
                    case "nl":
                        return precip.Summary + " tot " + stops + ", temperatuur " + Convertor_String.removeTrailingSpace(precip.Temperature) + ".";
                    case "zh":
                        return precip.Summary + "将持续至 " + stops + ", 实际温度 " + Convertor_String.removeTrailingSpace(precip.Temperature) + ".";
                    case "es":
                        return precip.Summary + " hasta las " + stops + ", temperatura actual " + Convertor_String.removeTrailingSpace(precip.Temperature) + ".";
                    case "it":
                        return precip.Summary + " fino a " + stops + ", temperatura attuale " + Convertor_String.removeTrailingSpace(precip.Temperature) + ".";
                    case "hi":
                        return precip.Summary + " till " + stops + ",  actual temperature " + Convertor_String.removeTrailingSpace(precip.Temperature) + ".";
                    case "pl":
                        return precip.Summary + " do " + stops + ", temperatura rzeczywista " + Convertor_String.removeTrailingSpace(precip.Temperature) + ".";
                    default:
                        return precip.Summary + " till " + stops + ",  actual temperature " + Convertor_String.removeTrailingSpace(precip.Temperature) + ".";
                }
            }

            // ApparentTemperature branch. The lead-in text for each language matches the one used
            // in precipNowLater_feelsLikeDifferent(now), except for the nl wording.
            switch (Settings.language()) {
                case "de":
                    return precip.Summary + " bis " + stops + ", gefühlt wie " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature) + ".";
                case "fr":
                    return precip.Summary + " jusqu’à " + stops + ", ressenti " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature) + ".";
                case "nl":
                    return precip.Summary + " tot " + stops + ", voelt als " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature) + ".";
                case "zh":
                    return precip.Summary + "将持续至 " + stops + ", 体感温度 " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature) + ".";
                case "es":
                    return precip.Summary + " hasta las " + stops + ", sensación térmica de " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature) + ".";
                case "it":
                    return precip.Summary + " fino a " + stops + ", percepita " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature) + ".";
                case "hi":
                    return precip.Summary + " till " + stops + ",  feels like " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature) + ".";
                case "pl":
                    return precip.Summary + " do " + stops + ", temperatura odczuwalna " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature) + ".";
                default:
                    return precip.Summary + " till " + stops + ",  feels like " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature) + ".";
            }
        }

        /// <summary>
        /// Precipitation now that stops, followed by other weather later. Every branch except
        /// German lowercases later with string.ToLower, which uses the current culture; those
        /// branches therefore need later to be non-null.
        /// </summary>
        public static string precipNowNotLater(ResponseCityHourlyData precip, string stops, string later) {
            switch (Settings.language()) {
                case "de":
                    // German keeps its own casing rules: later goes through
                    // Convertor_String.deToCapsOrNotToCaps instead of ToLower, so its
                    // capitalization is decided there.
                    return precip.Summary + " bis " + stops + ", danach " + Convertor_String.deToCapsOrNotToCaps(later) + ".";
                case "fr":
                    return precip.Summary + " jusqu’à " + stops + ", " + later.ToLower() + " par la suite.";
                case "nl":
                    return precip.Summary + " tot " + stops + ", " + later.ToLower() + " daarna.";
                case "zh":
                    return precip.Summary + "将持续至 " + stops + ", 之后将" + later.ToLower() + ".";
                case "es":
                    return precip.Summary + " hasta las " + stops + ", " + later.ToLower() + " después.";
                case "it":
                    return precip.Summary + " fino a " + stops + ", " + later.ToLower() + " in seguito.";
                case "hi":
                    return precip.Summary + " till " + stops + ", " + later.ToLower() + " afterwards.";
                case "pl":
                    return precip.Summary + " do " + stops + ", potem " + later.ToLower() + ".";
                default:
                    // Example: Summary "Rain", stops "14:00" and later "Cloudy" give "Rain till
                    // 14:00, cloudy afterwards."
                    return precip.Summary + " till " + stops + ", " + later.ToLower() + " afterwards.";
            }
        }

        /// <summary>
        /// Two-sentence form: the first sentence carries Summary, stops and a temperature reading,
        /// and the second carries later.
        /// </summary>
        public static string precipNowNotLater_feelsLikeDifferent(ResponseCityHourlyData precip, string stops, string later) {
            // A record without apparent temperature falls back to precipNowNotLater, which gives a
            // one-sentence text with later lowercased.
            if (precip.isApparentTemperatureNull()) { return precipNowNotLater(precip, stops, later); }

            if (!(Settings.temperatureDisplay().Equals("actual"))) {
                switch (Settings.language()) {
                    case "de":
                        // In most branches later begins or follows a lead-in in the second
                        // sentence and is inserted without ToLower, so it keeps the caller's
                        // casing. Polish is the exception.
                        return precip.Summary + " bis " + stops + ", Tatsächliche Temperatur " + Convertor_String.removeTrailingSpace(precip.Temperature) 
                            + ". Danach " + later + ".";
                    case "fr":
                        return precip.Summary + " jusqu’à " + stops + ", température réelle " + Convertor_String.removeTrailingSpace(precip.Temperature)
                            + ". " + later + " ensuite.";
                    case "nl":
                        return precip.Summary + " tot " + stops + ", temperatuur " + Convertor_String.removeTrailingSpace(precip.Temperature)
                            + ". " + later + " daarna.";
                    case "zh":
                        return precip.Summary + "将持续至 " + stops + ", 实际温度 " + Convertor_String.removeTrailingSpace(precip.Temperature)
                            + ". 之后将" + later + ".";
                    case "es":
                        return precip.Summary + " hasta las " + stops + ", temperatura actual " + Convertor_String.removeTrailingSpace(precip.Temperature)
                            + ". " + later + " después.";
                    case "it":
                        return precip.Summary + " fino a " + stops + ", temperatura attuale " + Convertor_String.removeTrailingSpace(precip.Temperature)
                            + ". " + later + " in seguito.";
                    case "hi":
                        return precip.Summary + " till " + stops + ", actual temperature " + Convertor_String.removeTrailingSpace(precip.Temperature)
                            + ". " + later + " afterwards.";
                    case "pl":
                        // Polish starts the second sentence with "Potem", so later is lowercased
                        // to sit after it; the other branches keep later unchanged.
                        return precip.Summary + " do " + stops + ", temperatura rzeczywista " + Convertor_String.removeTrailingSpace(precip.Temperature)
                            + ". Potem " + later.ToLower() + ".";
                    default:
                        // Example: Summary "Rain", stops "14:00", Temperature "12°" and later
                        // "Cloudy" give "Rain till 14:00, actual temperature 12°. Cloudy
                        // afterwards."
                        return precip.Summary + " till " + stops + ", actual temperature " + Convertor_String.removeTrailingSpace(precip.Temperature)
                            + ". " + later + " afterwards.";
                }
            }

            // Reached when the setting is exactly "actual"; the text has the same shape as above,
            // with ApparentTemperature in place of Temperature.
            switch (Settings.language()) {
                case "de":
                    return precip.Summary + " bis " + stops + ", gefühlt wie " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature)
                        + ". Danach " + later + ".";
                case "fr":
                    return precip.Summary + " jusqu’à " + stops + ", ressent " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature)
                        + ". " + later + " ensuite.";
                case "nl":
                    return precip.Summary + " tot " + stops + ", voelt aan als " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature)
                        + ". " + later + " daarna.";
                case "zh":
                    return precip.Summary + "将持续至 " + stops + ", 体感温度 " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature)
                         + ". 之后将" + later + ".";
                case "es":
                    return precip.Summary + " hasta las " + stops + ", sensación térmica de " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature)
                         + ". " + later + " después.";
                case "it":
                    return precip.Summary + " fino a " + stops + ", percepita " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature)
                         + ". " + later + " in seguito.";
                case "hi":
                    return precip.Summary + " till " + stops + ", feels like " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature)
                         + ". " + later + " afterwards.";
                case "pl":
                    return precip.Summary + " do " + stops + ", temperatura odczuwalna " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature)
                         + ". Potem " + later.ToLower() + ".";
                default:
                    return precip.Summary + " till " + stops + ", feels like " + Convertor_String.removeTrailingSpace(precip.ApparentTemperature)
                         + ". " + later + " afterwards.";
            }
        }
       
        /// <summary>
        /// Dry now, precipitation later. now supplies the current Summary, and precip supplies
        /// Time, Icon and PrecipIntensity of the later hour. Unlike the weather* methods,
        /// str_Weather.get receives the real PrecipIntensity here, not null.
        /// </summary>
        public static string precipNotNowButLater(ResponseCityHourlyData now, ResponseCityHourlyData precip) {
            switch (Settings.language()) {
                case "de":
                    // Because Summary follows "Aktuell", a multi-word Summary has only its first
                    // character lowercased. Example: "Leichter Regen" becomes "Aktuell leichter
                    // Regen". A one-word Summary is left as it is, and an empty one never reaches
                    // the indexing.
                    if (now.Summary.Contains(" ")) { // phrase contains multiple words, so first letter might not be capital
                        return "Aktuell " + now.Summary[0].ToString().ToLower() + now.Summary.Substring(1) + ", aber um " + precip.Time + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + ".";
                    }
                    return "Aktuell " + now.Summary + ", aber um " + precip.Time + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + ".";
                case "fr":
                    // French and the languages after it put now.Summary first and the
                    // precipitation phrase after "but", with Time placed last except in Chinese.
                    return now.Summary + " en ce moment, mais " + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + " vers " + precip.Time + ".";
                case "nl":
                    return now.Summary + " nu, maar " + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + " om " + precip.Time + ".";
                case "zh":
                    return "目前" + now.Summary + ", 不过将于 " + precip.Time + " " + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + ".";
                case "es":
                    // Spanish alone passes Time through Convertor_String.removeFullstop before the
                    // closing full stop is appended; the other branches append Time as given.
                    return now.Summary + " ahora, pero " + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + " a las " + Convertor_String.removeFullstop(precip.Time) + ".";
                case "it":
                    return now.Summary + " adesso, ma " + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + " alle " + precip.Time + ".";
                case "hi":
                    return now.Summary + " now, but " + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + " at " + precip.Time + ".";
                case "pl":
                    return now.Summary + " obecnie, jednak " + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + " o " + precip.Time + ".";
                default:
                    // Example: Summary "Clear", a precipitation phrase "rain" and Time "16:00"
                    // give "Clear now, but rain at 16:00."
                    return now.Summary + " now, but " + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + " at " + precip.Time + ".";
            }
        }

        /// <summary>
        /// Two-sentence form: the current Summary with a temperature reading taken from now, then
        /// the precipitation phrase with precip.Time.
        /// </summary>
        public static string precipNotNowButLater_feelsLikeDifferent(ResponseCityHourlyData now, ResponseCityHourlyData precip) {
            // The fallback depends on precip's apparent temperature; when it is null, the result
            // is the one-sentence precipNotNowButLater text.
            if (precip.isApparentTemperatureNull()) { return precipNotNowButLater(now, precip); }

            // Unless the setting is exactly "actual", this switch appends now.Temperature; the
            // following switch appends now.ApparentTemperature.
            if (!(Settings.temperatureDisplay().Equals("actual"))) {
                switch (Settings.language()) {
                    case "de":
                        return now.Summary + ", Tatsächliche Temperatur " + Convertor_String.removeTrailingSpace(now.Temperature) + ". "
                            + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " um " + precip.Time + ".";
                    case "fr":
                        return now.Summary + ", température réelle " + Convertor_String.removeTrailingSpace(now.Temperature) + ". "
                            + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " à " + precip.Time + ".";
                    case "nl":
                        return now.Summary + ", temperatuur " + Convertor_String.removeTrailingSpace(now.Temperature) + ". "
                            + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + " om " + precip.Time + ".";
                    case "zh":
                        return now.Summary + ", 实际温度 " + Convertor_String.removeTrailingSpace(now.Temperature) + ". "
                            + "将于 " + precip.Time + " " + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + ".";
                    case "es":
                        return now.Summary + ", temperatura actual " + Convertor_String.removeTrailingSpace(now.Temperature) + ". "
                            + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " a las " + Convertor_String.removeFullstop(precip.Time) + ".";
                    case "it":
                        return now.Summary + ", temperatura attuale " + Convertor_String.removeTrailingSpace(now.Temperature) + ". "
                            + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " alle " + precip.Time + ".";
                    case "hi":
                        return now.Summary + ", actual temperature " + Convertor_String.removeTrailingSpace(now.Temperature) + ". "
                            + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " at " + precip.Time + ".";
                    case "pl":
                        return now.Summary + ", temperatura rzeczywista " + Convertor_String.removeTrailingSpace(now.Temperature) + ". "
                            + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " o " + precip.Time + ".";
                    default:
                        return now.Summary + ", actual temperature " + Convertor_String.removeTrailingSpace(now.Temperature) + ". "
                            + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " at " + precip.Time + ".";
                }
            }

            switch (Settings.language()) {
                case "de":
                    return now.Summary + ", gefühlt wie " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ". "
                        + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " um " + precip.Time + ".";
                case "fr":
                    return now.Summary + ", ressenti " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ". "
                        + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " à " + precip.Time + ".";
                case "nl":
                    return now.Summary + ", voelt aan als " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ". "
                        + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + " om " + precip.Time + ".";
                case "zh":
                    return now.Summary + ", 体感温度 " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ". "
                        + "将于 " + precip.Time + " " + str_Weather.get(precip.Icon, precip.PrecipIntensity, true) + "发生.";
                case "es":
                    return now.Summary + ", sensación térmica de " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ". "
                        + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " a las " + Convertor_String.removeFullstop(precip.Time) + ".";
                case "it":
                    return now.Summary + ", percepita " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ". "
                        + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " alle " + precip.Time + ".";
                case "hi":
                    return now.Summary + ", feels like " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ". "
                        + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " at " + precip.Time + ".";
                case "pl":
                    return now.Summary + ", temperatura odczuwalna " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ". "
                        + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " o " + precip.Time + ".";
                default:
                    // Example: Summary "Clear", ApparentTemperature "9°", phrase "Snow" and Time
                    // "18:00" give "Clear, feels like 9°. Snow at 18:00."
                    return now.Summary + ", feels like " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ". "
                        + str_Weather.get(precip.Icon, precip.PrecipIntensity, false) + " at " + precip.Time + ".";
            }
        }

        /// <summary>
        /// Kept as a separate entry point from precipNowLater although the output is identical: the
        /// summary plus a full stop for every language.
        /// </summary>
        public static string weatherConst_noPrecipNowOrLater(ResponseCityHourlyData now) {
            return now.Summary + ".";
        }

        /// <summary>
        /// Steady, dry weather with a second temperature reading. Its logic matches
        /// precipNowLater_feelsLikeDifferent(now): the null fallback, the same "actual" test and
        /// the same per-language lead-ins.
        /// </summary>
        public static string weatherConst_noPrecipNowOrLater_feelsLikeDifferent(ResponseCityHourlyData now) {
            // Falls back through weatherConst_noPrecipNowOrLater, which yields Summary plus a full
            // stop.
            if (now.isApparentTemperatureNull()) { return weatherConst_noPrecipNowOrLater(now); }

            // Any setting other than exactly "actual" selects Temperature here; "actual" selects
            // ApparentTemperature in the switch after this block.
            if (!(Settings.temperatureDisplay().Equals("actual"))) {
                switch (Settings.language()) {
                    case "de":
                        return now.Summary + ", Tatsächliche Temperatur " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "fr":
                        return now.Summary + ", température réelle " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "nl":
                        return now.Summary + ", temperatuur " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "zh":
                        return now.Summary + ", 实际温度 " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "es":
                        return now.Summary + ", temperatura actual " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "it":
                        return now.Summary + ", temperatura attuale " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "hi":
                        return now.Summary + ", actual temperature " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    case "pl":
                        return now.Summary + ", temperatura rzeczywista " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                    default:
                        return now.Summary + ", actual temperature " + Convertor_String.removeTrailingSpace(now.Temperature) + ".";
                }
            }

            switch (Settings.language()) {
                case "de":
                    return now.Summary + ", gefühlt wie " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "fr":
                    return now.Summary + ", ressenti " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "nl":
                    return now.Summary + ", voelt aan als " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "zh":
                    return now.Summary + ", 体感温度 " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "es":
                    return now.Summary + ", sensación térmica de " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "it":
                    return now.Summary + ", percepita " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "hi":
                    return now.Summary + ", feels like " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                case "pl":
                    return now.Summary + ", temperatura odczuwalna " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
                default:
                    return now.Summary + ", feels like " + Convertor_String.removeTrailingSpace(now.ApparentTemperature) + ".";
            }
        }

        /// <summary>
        /// Dry now and dry later, but with a change. The current Summary comes first and the
        /// caller's later text second. Every branch except German lowercases later, so later must
        /// be non-null there.
        /// </summary>
        public static string weatherChanges_noPrecipNowOrLater(ResponseCityHourlyData now, string later) {
            switch (Settings.language()) {
                case "de":
                    // Same German lowercasing of the first character as in precipNotNowButLater,
                    // so Summary can follow "Aktuell" mid-sentence; a one-word Summary is kept
                    // unchanged.
                    if (now.Summary.Contains(" ")) { // phrase contains multiple words, so first letter might not be capital
                        return "Aktuell " + now.Summary[0].ToString().ToLower() + now.Summary.Substring(1) + ", später " + Convertor_String.deToCapsOrNotToCaps(later) + ".";
                    }
                    return "Aktuell " + now.Summary + ", später " + Convertor_String.deToCapsOrNotToCaps(later) + ".";
                case "fr":
                    return now.Summary + " maintenant, " + later.ToLower() + " plus tard.";
                case "nl":
                    return now.Summary + " nu, " + later.ToLower() + " later.";
                case "zh":
                    // Chinese prefixes Summary with the "currently" characters and joins later
                    // after a comma. ToLower only affects characters that have a lowercase form.
                    return "目前" + now.Summary + ", 之后将" + later.ToLower() + ".";
                case "es":
                    return now.Summary + " ahora, " + later.ToLower() + " más tarde.";
                case "it":
                    return now.Summary + " ora, " + later.ToLower() + " più tardi.";
                case "hi":
                    return now.Summary + " now, " + later.ToLower() + " later.";
                case "pl":
                    // Polish puts "Obecnie" first and lowercases the whole Summary, not just its
                    // first character as German does. Example: "Pochmurno" and later "Słonecznie"
                    // give "Obecnie pochmurno, później słonecznie."
                    return "Obecnie " + now.Summary.ToLower() + ", później " + later.ToLower() + ".";
                default:
                    // Example: Summary "Cloudy" and later "Clear" give "Cloudy now, clear later."
                    return now.Summary + " now, " + later.ToLower() + " later.";
            }
        }
    }

}
