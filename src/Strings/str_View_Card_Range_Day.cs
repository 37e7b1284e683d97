/*
 * Builds the localised summary sentences for a multi-day forecast card, choosing wording by the
 * code from Settings.language() and falling back to English for any code no case matches. Every
 * method is static and stateless: callers pass already-chosen pieces (a precipitation phrase,
 * weekday names, a temperature string, a weather icon value) and get one finished sentence back.
 * Icon values are turned into words through str_Weather.get where a method does so, Polish weekday
 * names are inflected through str_Time helpers, and temperature strings go through
 * Convertor_String.removeTrailingSpace before being spliced in. The methods form families by
 * temperature trend (up, down, constant) and by how many precipitation days are named.
 */
using ralvetor.Classes;
using ralvetor.Models;
using System;
using System.Linq;

namespace ralvetor.Strings
{
    /// <summary>
    /// Holds no fields; each result depends only on the arguments, the current language and the
    /// helper lookups called.
    /// </summary>
    class str_View_Card_Range_Day
    {
        /// <summary>
        /// Builds weather words, a connector and a weekday from one daily entry: Icon goes through
        /// the one-argument str_Weather.get and the day comes from DayInWeek. A null precipFirst
        /// throws before any branch returns. Example, default: an entry whose icon maps to "Rain"
        /// with DayInWeek "Tuesday" yields "Rain on Tuesday", with no closing period, unlike the
        /// other methods in this class.
        /// </summary>
        public static string mixedWeatherWithPrecip(ResponseCityDailyData precipFirst)
        {
            string summary = "";
            // Each case assigns summary and breaks, and the value is returned after the switch;
            // because every branch assigns it, the empty initial value is never what comes back.
            switch (Settings.language())
            {
                case "de": summary = str_Weather.get(precipFirst.Icon) + " am " + precipFirst.DayInWeek; break;
                // French, Spanish and Italian lower-case the weekday with ToLower(), which uses
                // the current culture, so it reads mid-sentence; German, Dutch, Chinese and
                // English keep DayInWeek as given.
                case "fr": summary = str_Weather.get(precipFirst.Icon) + " " + precipFirst.DayInWeek.ToLower(); break;
                case "nl": summary = str_Weather.get(precipFirst.Icon) + " op " + precipFirst.DayInWeek; break;
                case "zh": summary = str_Weather.get(precipFirst.Icon) + "于" + precipFirst.DayInWeek; break;
                case "es": summary = str_Weather.get(precipFirst.Icon) + " el " + precipFirst.DayInWeek.ToLower(); break;
                case "it": summary = str_Weather.get(precipFirst.Icon) + " di " + precipFirst.DayInWeek.ToLower(); break;
                // The "hi" branch returns the same text as default here and in every other method
                // of this class, so English wording changes must be made in both places.
                case "hi": summary = str_Weather.get(precipFirst.Icon) + " on " + precipFirst.DayInWeek; break;
                // Polish adds no preposition of its own; the weekday is handed to
                // str_Time.on_dayOfWeek and its result is appended after a space.
                case "pl": summary = str_Weather.get(precipFirst.Icon) + " " + str_Time.on_dayOfWeek(precipFirst.DayInWeek); break;
                default: summary = str_Weather.get(precipFirst.Icon) + " on " + precipFirst.DayInWeek; break;
            }
            return summary;
        }

        /// <summary>
        /// Sentence for precipitation beginning on from while the temperature climbs to temp by
        /// day. The from == day test is an ordinal, case-sensitive comparison made before any
        /// lower-casing, so "Monday" and "monday" count as different and select the long form.
        /// Example, default: "Rain", "Monday", "18°", "Thursday" gives "Rain starting Monday with
        /// the temperature rising to 18° by Thursday."; with day "Monday" it gives "Rain starting
        /// Monday when the temperature rises to 18°."
        /// </summary>
        public static string tempUp_precip(string precip, string from, string temp, string day)
        {
            // The helper's result overwrites the parameter, so every branch below concatenates the
            // processed value rather than the raw argument.
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return from == day ? precip + " ab " + from + " bei Temperaturanstieg auf " + temp + "." : precip + " ab " + from + " bei Temperaturanstieg auf " + temp + " bis " + day + ".";
                // French lower-cases both day names and places the end day straight after temp,
                // with no preposition between them.
                case "fr": return from == day ? precip + " commencera " + from.ToLower() + " quand la température montera à " + temp + "." : precip + " commencera " + from.ToLower() + " avec des températures montant jusqu'à " + temp + " " + day.ToLower() + ".";
                case "nl": return from == day ? precip + " begint op " + from.ToLower() + " als de temperatuur oploopt tot " + temp + "." : precip + " begint op " + from.ToLower() + " en de temperatuur loopt op tot " + temp + " op " + day.ToLower() + ".";
                // Chinese puts the end day before the verb, so the two forms differ in word order
                // as well as in whether day appears at all.
                case "zh": return from == day ? precip + "将于" + from + "开始, 气温将升至 " + temp + "." : precip + "将于" + from + "开始, 气温将于" + day + "升至 " + temp + ".";
                case "es": return from == day ? precip + " comenzando el " + from.ToLower() + " cuando la temperatura alcance " + temp + "." : precip + " comenzando el " + from.ToLower() + " con la temperatura alcanzando " + temp + " hacia el " + day.ToLower() + ".";
                case "it": return from == day ? precip + " a partire da " + from.ToLower() + " quando la temperatura salirà a " + temp + "." : precip + " a partire da " + from.ToLower() + " con la temperatura che sale a " + temp + " di " + day.ToLower() + ".";
                case "hi": return from == day ? precip + " starting " + from + " when the temperature rises to " + temp + "." : precip + " starting " + from + " with the temperature rising to " + temp + " by " + day + ".";
                // Polish passes the start day through str_Time.from_dayOfWeek but the end day
                // through str_Time.on_dayOfWeek, so the two day arguments take different helpers.
                case "pl": return from == day ? precip + ", zaczynając " + str_Time.from_dayOfWeek(from) + " temperatura wzrośnie do " + temp + "." : precip + ", zaczynając " + str_Time.from_dayOfWeek(from) + " ze wzrostem temperatury do " + temp + " " + str_Time.on_dayOfWeek(day) + ".";
                default: return from == day ? precip + " starting " + from + " when the temperature rises to " + temp + "." : precip + " starting " + from + " with the temperature rising to " + temp + " by " + day + "."; //iOS: "${precipitation} starting {moreFrom / From} with the temperature rising to {temperature} by {moreTo / To}."
            }
        }

        /// <summary>
        /// Falling counterpart of tempUp_precip: same parameters, same from == day choice between
        /// short and long sentence, same per-language day handling; only the verbs differ, so a
        /// structural change to one has a matching place in the other.
        /// </summary>
        public static string tempDown_precip(string precip, string from, string temp, string day)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return from == day ? precip + " ab " + from + " bei Temperaturrückgang auf " + temp + "." : precip + " ab " + from + " bei Temperaturrückgang auf " + temp + " bis " + day + ".";
                case "fr": return from == day ? precip + " commencera " + from.ToLower() + " quand la température chutera en-dessous de " + temp + "." : precip + " commencera " + from.ToLower() + " avec des températures chutant à " + temp + " " + day.ToLower() + ".";
                case "nl": return from == day ? precip + " begint op " + from.ToLower() + " als de temperatuur daalt tot " + temp + "." : precip + " begint op " + from.ToLower() + " en de temperatuur daalt tot " + temp + " op " + day.ToLower() + ".";
                case "zh": return from == day ? precip + "将于" + from + "开始, 气温将降至 " + temp + "." : precip + "将于" + from + "开始, 气温将于" + day + "降至 " + temp + ".";
                case "es": return from == day ? precip + " comenzando el " + from.ToLower() + " cuando la temperatura baje hasta " + temp + "." : precip + " comenzando el " + from.ToLower() + " con la temperatura bajando hasta los " + temp + " hacia el " + day.ToLower() + ".";
                case "it": return from == day ? precip + " a partire da " + from.ToLower() + " quando la temperatura scende a " + temp + "." : precip + " a partire da " + from.ToLower() + " con la temperatura che scende a " + temp + " di " + day.ToLower() + ".";
                case "hi": return from == day ? precip + " starting " + from + " when the temperature drops to " + temp + "." : precip + " starting " + from + " with the temperature dropping to " + temp + " by " + day + ".";
                // As in tempUp_precip, Polish uses from_dayOfWeek for the start day and
                // on_dayOfWeek for the end day.
                case "pl": return from == day ? precip + ", zaczynając " + str_Time.from_dayOfWeek(from) + " temperatura spadnie do " + temp + "." : precip + ", zaczynając " + str_Time.from_dayOfWeek(from) + " ze spadkiem temperatury do " + temp + " " + str_Time.on_dayOfWeek(day) + ".";
                default: return from == day ? precip + " starting " + from + " when the temperature drops to " + temp + "." : precip + " starting " + from + " with the temperature dropping to " + temp + " by " + day + "."; //iOS: "${precipitation} starting {moreFrom / From} with the temperature dropping to {temperature} by {moreTo / To}."
            }
        }

        /// <summary>
        /// Steady-temperature variant with no end day, so there is no short/long choice and each
        /// language has exactly one sentence. Example, default: "Snow", "Friday", "2°" gives "Snow
        /// starting Friday with the temperature settled at 2°."
        /// </summary>
        public static string tempConst_precip(string precip, string from, string temp)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return precip + " ab " + from + " bei gleichbleibender Temperatur von " + temp + ".";
                case "fr": return precip + " commencera " + from.ToLower() + " avec des températures autour de " + temp + ".";
                case "nl": return precip + " begint op " + from.ToLower() + " bij een stabiele max. temperatuur van " + temp + ".";
                // The "zh" case follows the Chinese wording of tempUp_precip with the steady
                // temperature phrase used by tempConst.
                case "zh": return precip + "将于" + from + "开始, 气温将保持在 " + temp + ".";
                case "es": return precip + " comenzando el " + from.ToLower() + " con la temperatura estabilizada en " + temp + ".";
                case "it": return precip + " a partire da " + from.ToLower() + " con la temperatura stabilmente a " + temp + ".";
                case "hi": return precip + " starting " + from + " with the temperature settled at " + temp + ".";
                // Unlike tempUp_precip and tempDown_precip, the Polish start day here goes through
                // str_Time.on_dayOfWeek, and no comma follows precip.
                case "pl": return precip + " zaczynając " + str_Time.on_dayOfWeek(from) + " z utrzymującą się temperaturą " + temp + ".";
                default: return precip + " starting " + from + " with the temperature settled at " + temp + ".";
            }
        }

        /// <summary>
        /// Describes precipitation on one day followed by different weather; icon is converted with
        /// the three-argument call str_Weather.get(icon, null, true), and its words sit inside the
        /// sentence. Example, default: "Showers", "Sunday" gives "Showers on Sunday, however
        /// expected to be " followed by the converted weather and " afterwards."
        /// </summary>
        public static string precip_firstday_refweather(string precip, string day, string icon)
        {
            switch (Settings.language())
            {
                case "de": return precip + " am " + day + ", aber danach wird es voraussichtlich " + str_Weather.get(icon, null, true) + ".";
                case "fr": return precip + " " + day.ToLower() + ", cependant, attendez vous à un temps " + str_Weather.get(icon, null, true) + " ensuite.";
                case "nl": return precip + " op " + day.ToLower() + ", maar daarna waarschijnlijk " + str_Weather.get(icon, null, true) + ".";
                // Chinese opens with a fixed phrase and moves precip after the day, so precip sits
                // mid-sentence instead of leading it.
                case "zh": return "预计将于" + day + "发生" + precip + ", 不过在此之后将转为" + str_Weather.get(icon, null, true) + ".";
                case "es": return precip + " el " + day.ToLower() + ", sin embargo se espera que sea " + str_Weather.get(icon, null, true) + " después.";
                case "it": return precip + " di " + day.ToLower() + ", tuttavia dovrebbe essere " + str_Weather.get(icon, null, true) + " in seguito.";
                case "hi": return precip + " on " + day + ", however expected to be " + str_Weather.get(icon, null, true) + " afterwards.";
                case "pl": return precip + " " + str_Time.on_dayOfWeek(day) + ", jednak później spodziewanie " + str_Weather.get(icon, null, true);
                default: return precip + " on " + day + ", however expected to be " + str_Weather.get(icon, null, true) + " afterwards.";
            }
        }

        /// <summary>
        /// Two-day form of precip_firstday_refweather: both days are joined by the language's
        /// "and", and the closing clause speaks of most of the week instead of afterwards. day1 and
        /// day2 are used in the order given with no sorting or equality check, so the same day
        /// passed twice is printed twice.
        /// </summary>
        public static string precip_twodays_refweather(string precip, string day1, string day2, string icon)
        {
            switch (Settings.language())
            {
                case "de": return precip + " am " + day1 + " und " + day2 + ", aber den überwiegenden Teil der Woche wird es voraussichtlich " + str_Weather.get(icon, null, true) + ".";
                case "fr": return precip + " " + day1.ToLower() + " et " + day2.ToLower() + ", cependant, il est attendu " + str_Weather.get(icon, null, true) + " pour la plupart de la semaine.";
                case "nl": return precip + " op " + day1.ToLower() + " en " + day2.ToLower() + ",  maar de rest van de week waarschijnlijk " + str_Weather.get(icon, null, true) + ".";
                case "zh": return "预计将于" + day1 + "和" + day2 + "发生" + precip + ", 不过在此之后一周里大部分时间将转为" + str_Weather.get(icon, null, true) + ".";
                case "es": return precip + " el " + day1.ToLower() + " y " + day2.ToLower() + ", sin embargo se espera que esté " + str_Weather.get(icon, null, true) + " durante casi toda la semana.";
                case "it": return precip + " di " + day1.ToLower() + " e " + day2.ToLower() + ", tuttavia dovrebbe essere " + str_Weather.get(icon, null, true) + " per gran parte della settimana.";
                case "hi": return precip + " on " + day1 + " and " + day2 + ", however expected to be " + str_Weather.get(icon, null, true) + " for most of the week.";
                // Polish inflects day1 with str_Time.on_dayOfWeek and day2 with
                // str_Time.dayOfWeekAlt; every two-day Polish branch in this class uses this same
                // pairing.
                case "pl": return precip + " " + str_Time.on_dayOfWeek(day1) + " i " + str_Time.dayOfWeekAlt(day2) + ", jednak spodziewanie " + str_Weather.get(icon, null, true) + " przez większość tygodnia.";
                default: return precip + " on " + day1 + " and " + day2 + ", however expected to be " + str_Weather.get(icon, null, true) + " for most of the week.";
            }
        }

        /// <summary>
        /// Takes only the first precipitation day and phrases it as a starting point ("starting",
        /// "ab", "a partire da"), then describes the rest of the week with the converted icon.
        /// </summary>
        public static string precip_moredays_refweather(string precip, string day, string icon)
        {
            switch (Settings.language())
            {
                case "de": return precip + " ab " + day + ", aber den überwiegenden Teil der Woche wird es voraussichtlich " + str_Weather.get(icon, null, true) + ".";
                case "fr": return precip + " commence " + day.ToLower() + ", mais cependant attendu " + str_Weather.get(icon, null, true) + " pour le reste de la semaine";
                case "nl": return precip + " begint op " + day.ToLower() + ", maar de rest van de week waarschijnlijk " + str_Weather.get(icon, null, true) + ".";
                case "zh": return "预计将于" + day + "发生" + precip + ", 不过在此之后一周里大部分时间将转为" + str_Weather.get(icon, null, true) + ".";
                case "es": return precip + " comenzando " + day.ToLower() + ", sin embargo se espera que esté " + str_Weather.get(icon, null, true) + " durante casi toda la semana.";
                case "it": return precip + " a partire da " + day.ToLower() + ", tuttavia dovrebbe essere " + str_Weather.get(icon, null, true) + " per gran parte della settimana.";
                case "hi": return precip + " starting " + day + ", however expected to be " + str_Weather.get(icon, null, true) + " for most of the week.";
                // Polish uses on_dayOfWeek here, even though the sentence expresses a start,
                // whereas precip_moredays uses from_dayOfWeek.
                case "pl": return precip + " zacznie się " + str_Time.on_dayOfWeek(day) + ", jednak spodziewanie " + str_Weather.get(icon, null, true) + " przez większość tygodnia.";
                default: return precip + " starting " + day + ", however expected to be " + str_Weather.get(icon, null, true) + " for most of the week.";
            }
        }

        /// <summary>
        /// Contrast sentence for one precipitation day; the contrast word is built into every
        /// template, so precip is expected as a bare phrase. Example, default: "Rain", "Friday"
        /// gives "Rain however on Friday."
        /// </summary>
        public static string precip_oneday(string precip, string day)
        {
            switch (Settings.language())
            {
                case "de": return "Allerdings " + precip + " am " + day + ".";
                case "fr": return "Cependant " + precip + " " + day.ToLower() + ".";
                // Dutch and Polish open with their own connector and lower-case precip with
                // ToLower(), so it reads mid-sentence whatever its casing; German and French also
                // open with a connector but keep precip's casing as passed.
                case "nl": return "Maar op " + day.ToLower() + " " + precip.ToLower() + ".";
                case "zh": return precip + "却有可能发生于" + day + ".";
                case "es": return precip + " sin embargo el " + day.ToLower() + ".";
                case "it": return precip + " comunque di " + day.ToLower() + ".";
                case "hi": return precip + " however on " + day + ".";
                case "pl": return "Jednakże " + precip.ToLower() + " " + str_Time.on_dayOfWeek(day) + ".";
                default: return precip + " however on " + day + ".";
            }
        }
        /// <summary>
        /// Two-day form of precip_oneday with the same connectors and casing rules, the days joined
        /// by the language's "and". Example, default: "Rain", "Monday", "Wednesday" gives "Rain
        /// however on Monday and Wednesday."
        /// </summary>
        public static string precip_twodays(string precip, string day1, string day2)
        {
            switch (Settings.language())
            {
                case "de": return "Allerdings " + precip + " am " + day1 + " und " + day2 + ".";
                case "fr": return precip + " cependant " + day1.ToLower() + " et " + day2.ToLower() + ".";
                case "nl": return "Maar op " + day1.ToLower() + " en " + day2.ToLower() + " " + precip.ToLower() + ".";
                case "zh": return precip + "却有可能发生于" + day1 + "和" + day2 + ".";
                case "es": return precip + " sin embargo el " + day1.ToLower() + " y " + day2.ToLower() + ".";
                case "it": return precip + " comunque " + day1.ToLower() + " e " + day2.ToLower() + ".";
                case "hi": return precip + " however on " + day1 + " and " + day2 + ".";
                // Polish again lower-cases precip and uses on_dayOfWeek for the first day and
                // dayOfWeekAlt for the second.
                case "pl": return "Jednakże " + precip.ToLower() + " " + str_Time.on_dayOfWeek(day1) + " i " + str_Time.dayOfWeekAlt(day2) + ".";
                default: return precip + " however on " + day1 + " and " + day2 + ".";
            }
        }

        /// <summary>
        /// Starting-point form of the contrast sentence: precip is tied to the first day with
        /// "starting from" or its equivalent. Example, default: "Drizzle", "Saturday" gives
        /// "Drizzle however starting from Saturday."
        /// </summary>
        public static string precip_moredays(string precip, string day)
        {
            switch (Settings.language())
            {
                case "de": return "Allerdings " + precip + " ab " + day + ".";
                case "fr": return precip + " cependant commence " + day.ToLower() + ".";
                case "nl": return "Vanaf " + day.ToLower() + "  " + precip.ToLower() + ".";
                case "zh": return precip + "却有可能开始于" + day + ".";
                case "es": return precip + " sin embargo comenzando a partir del " + day.ToLower() + ".";
                case "it": return precip + " comunque a partire da " + day.ToLower() + ".";
                case "hi": return precip + " however starting from " + day + ".";
                // Polish uses str_Time.from_dayOfWeek here, whereas precip_oneday and
                // precip_twodays use on_dayOfWeek.
                case "pl": return precip + " jednak zacznie się " + str_Time.from_dayOfWeek(day) + ".";
                default: return precip + " however starting from " + day + "."; //${precipitation} however starting from {day}.
            }
        }

        /// <summary>
        /// Plain form of precip_oneday with no contrast word; the three inMixedWeatherWeek methods
        /// largely repeat the one, two and more-day split of the contrast sentences with the
        /// connector removed. Example, default: "Rain", "Monday" gives "Rain on Monday."
        /// </summary>
        public static string precip_oneday_inMixedWeatherWeek(string precip, string day)
        {
            switch (Settings.language())
            {
                case "de": return precip + " am " + day + ".";
                case "fr": return precip + " " + day.ToLower() + ".";
                case "nl": return precip + " op " + day.ToLower() + ".";
                case "zh": return precip + "于" + day + ".";
                case "es": return precip + " el " + day.ToLower() + ".";
                case "it": return precip + " di " + day.ToLower() + ".";
                case "hi": return precip + " on " + day + ".";
                case "pl": return precip + " " + str_Time.on_dayOfWeek(day) + ".";
                default: return precip + " on " + day + "."; //${precipitation} on {day}.
            }
        }
        /// <summary>
        /// Two days joined by "and"; Italian repeats "di" before each day here, while
        /// precip_twodays omits it.
        /// </summary>
        public static string precip_twodays_inMixedWeatherWeek(string precip, string day1, string day2)
        {
            switch (Settings.language())
            {
                case "de": return precip + " am " + day1 + " und " + day2 + ".";
                case "fr": return precip + " " + day1.ToLower() + " et " + day2.ToLower() + ".";
                case "nl": return precip + " op " + day1.ToLower() + " en " + day2.ToLower() + ".";
                case "zh": return precip + "于" + day1 + "和" + day2 + ".";
                case "es": return precip + " el " + day1.ToLower() + " y " + day2.ToLower() + ".";
                case "it": return precip + " di " + day1.ToLower() + " e di " + day2.ToLower() + ".";
                case "hi": return precip + " on " + day1 + " and " + day2 + ".";
                case "pl": return precip + " " + str_Time.on_dayOfWeek(day1) + " i " + str_Time.dayOfWeekAlt(day2) + ".";
                default: return precip + " on " + day1 + " and " + day2 + "."; //${precipitation} on {day1} and {day2}.
            }
        }

        /// <summary>
        /// Dutch reorders the sentence to open with the day, adds its own verb phrase and
        /// lower-cases precip; every other language keeps precip first.
        /// </summary>
        public static string precip_moredays_inMixedWeatherWeek(string precip, string day)
        {
            switch (Settings.language())
            {
                case "de": return precip + " ab " + day + ".";
                case "fr": return precip + " commence " + day.ToLower() + ".";
                case "nl": return "Vanaf " + day.ToLower() + " krijgen we " + precip.ToLower() + ".";
                case "zh": return precip + "开始于" + day + ".";
                case "es": return precip + " empezando desde el " + day.ToLower() + ".";
                case "it": return precip + " a partire da " + day.ToLower() + ".";
                case "hi": return precip + " starting from " + day + ".";
                case "pl": return precip + " zaczynając " + str_Time.from_dayOfWeek(day) + ".";
                default: return precip + " starting from " + day + "."; //${precipitation} starting from {day}.
            }
        }

        /// <summary>
        /// Sentence for changing weather with a rising temperature, the weather given by a fixed
        /// "Mixed weather" phrase rather than an icon. No from/day comparison is made. Example,
        /// default: "24°", "Friday" gives "Mixed weather with the temperature rising to 24° by
        /// Friday."
        /// </summary>
        public static string tempUp_mixed(string temp, string day)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return "Wechselhaft mit Temperaturanstieg auf " + temp + " bis " + day + ".";
                case "fr": return "Temps mitigé avec des températures atteignant " + temp + " " + day.ToLower() + ".";
                case "nl": return "Veranderlijk weer met een temperatuur oplopend tot " + temp + " op " + day.ToLower() + ".";
                case "zh": return "天气多变, 气温将于" + day + "上升至 " + temp + ".";
                case "es": return "Clima mixto con la temperatura subiendo hasta los " + temp + " hacia el " + day.ToLower() + ".";
                case "it": return "Tempo variabile con la temperatura che sale a " + temp + " di " + day.ToLower() + ".";
                case "hi": return "Mixed weather with the temperature rising to " + temp + " by " + day + ".";
                case "pl": return "Mieszana pogoda z temperaturą wzrastającą do " + temp + " " + str_Time.on_dayOfWeek(day) + ".";
                default: return "Mixed weather with the temperature rising to " + temp + " by " + day + "."; //Mixed weather with the temperature rising to {temperature} by {dayTo}.
            }

        }

        /// <summary>
        /// Falling counterpart of tempUp_mixed with the same structure and per-language day
        /// handling; only the verbs change.
        /// </summary>
        public static string tempDown_mixed(string temp, string day)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return "Wechselhaft mit Temperaturrückgang auf " + temp + " bis " + day + ".";
                case "fr": return "Temps mitigé avec les températures chutant jusqu'à " + temp + " " + day.ToLower() + ".";
                case "nl": return "Veranderlijk weer met een temperatuur dalend tot " + temp + " op " + day.ToLower() + ".";
                case "zh": return "天气多变, 气温将于" + day + "下降至 " + temp + ".";
                case "es": return "Clima mixto con la temperatura bajando hasta los " + temp + " hacia el " + day.ToLower() + ".";
                case "it": return "Tempo variabile con la temperatura che scende a " + temp + " di " + day.ToLower() + ".";
                case "hi": return "Mixed weather with the temperature dropping to " + temp + " by " + day + ".";
                case "pl": return "Mieszana pogoda z temperaturą spadającą do " + temp + " " + str_Time.on_dayOfWeek(day) + ".";
                default: return "Mixed weather with the temperature dropping to " + temp + " by " + day + "."; //Mixed weather with the temperature dropping to {temperature} by {dayTo}.
            }
        }

        /// <summary>
        /// Constant-temperature form with no day, so the sentence depends only on temp and the
        /// language.
        /// </summary>
        public static string tempConst_mixed(string temp)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return "Wechselhaft bei gleichbleibender Temperatur von " + temp + ".";
                case "fr": return "Temps mitigé avec des températures autour de " + temp + ".";
                case "nl": return "Veranderlijk weer met een vrijwel gelijkblijvende max. temperatuur van " + temp + ".";
                case "zh": return "天气多变, 气温将保持在 " + temp + ".";
                case "es": return "Clima mixto con la temperatura estabilizada en " + temp + ".";
                case "it": return "Tempo variabile con la temperatura stabile a " + temp + ".";
                case "hi": return "Mixed weather with the temperature settled at " + temp + ".";
                case "pl": return "Mieszana pogoda z utrzymującą się temperaturą " + temp + ".";
                default: return "Mixed weather with the temperature settled at " + temp + ".";
            }

        }

        /// <summary>
        /// Same rising-temperature template as tempUp_mixed but led by icon, which is concatenated
        /// as given; unlike mixedWeatherWithPrecip it does not go through str_Weather.get, so the
        /// caller supplies ready text. Example, default: "Sunny", "21°", "Sunday" gives "Sunny with
        /// the temperature rising to 21° by Sunday."
        /// </summary>
        public static string tempUp(string icon, string temp, string day)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return icon + " mit Temperaturanstieg auf " + temp + " bis " + day + ".";
                case "fr": return icon + " avec la température montant jusqu'à " + temp + " " + day.ToLower() + ".";
                case "nl": return icon + " met een temperatuur oplopend tot " + temp + " op " + day.ToLower() + ".";
                // The Chinese branch joins icon and the temperature clause with no separator,
                // whereas tempConst inserts ", " between them.
                case "zh": return icon + "气温将于" + day + "上升至 " + temp + ".";
                case "es": return icon + " con la temperatura subiendo hasta los " + temp + " hacia el " + day.ToLower() + ".";
                case "it": return icon + " con la temperatura che sale a " + temp + " di " + day.ToLower() + ".";
                case "hi": return icon + " with the temperature rising to " + temp + " by " + day + ".";
                case "pl": return icon + " z temperaturą wzrastającą do " + temp + " " + str_Time.on_dayOfWeek(day) + ".";
                default: return icon + " with the temperature rising to " + temp + " by " + day + ".";
            }
        }

        /// <summary>
        /// Falling counterpart of tempUp; parameters, day handling and icon treatment are the same.
        /// </summary>
        public static string tempDown(string icon, string temp, string day)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return icon + " mit Temperaturrückgang auf " + temp + " bis " + day + ".";
                case "fr": return icon + " avec des températures qui chutent vers " + temp + " " + day.ToLower() + ".";
                case "nl": return icon + " met een temperatuur dalend tot " + temp + " op " + day.ToLower() + ".";
                case "zh": return icon + "气温将于" + day + "下降至 " + temp + ".";
                case "es": return icon + " con la temperatura bajando hasta los " + temp + " hacia el " + day.ToLower() + ".";
                case "it": return icon + " con la temperatura che scende a " + temp + " di " + day.ToLower() + ".";
                case "hi": return icon + " with the temperature dropping to " + temp + " by " + day + ".";
                case "pl": return icon + " z temperaturą spadającą do " + temp + " " + str_Time.on_dayOfWeek(day) + ".";
                default: return icon + " with the temperature dropping to " + temp + " by " + day + ".";
            }
        }

        /// <summary>
        /// No day argument, so icon and the processed temp alone fill the template.
        /// </summary>
        public static string tempConst(string icon, string temp)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return icon + " bei gleichbleibender Temperatur von " + temp + ".";
                case "fr": return icon + " avec des températures fixes vers " + temp + ".";
                case "nl": return icon + " met een vrijwel gelijkblijvende max. temperatuur van " + temp + ".";
                case "zh": return icon + ", 气温将保持在 " + temp + ".";
                case "es": return icon + " con una temperatura estabilizada en " + temp + ".";
                case "it": return icon + " con la temperatura stabile a " + temp + ".";
                case "hi": return icon + " with the temperature settled at " + temp + ".";
                case "pl": return icon + " z utrzymującą się temperaturą " + temp + ".";
                default: return icon + " with the temperature settled at " + temp + ".";
            }
        }

        /// <summary>
        /// Variant of tempUp stressing that the weather holds throughout: German puts "Durchweg"
        /// before icon, while every other language adds its phrase after icon.
        /// </summary>
        public static string tempUp_weatherConst(string icon, string temp, string day)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return "Durchweg " + icon + " mit Temperaturanstieg auf " + temp + " bis " + day + ".";
                case "fr": return icon + " tout du long avec des températures atteignant " + temp + " " + day.ToLower() + ".";
                case "nl": return icon + " gedurende langere tijd, met een temperatuur oplopend tot " + temp + " op " + day.ToLower() + ".";
                case "zh": return icon + "将持续, 气温将于" + day + "上升至 " + temp + ".";
                case "es": return icon + " durante todo el día con una temperatura subiendo hasta los " + temp + " hacia el " + day.ToLower() + ".";
                case "it": return icon + " dappertutto con la temperatura che sale a " + temp + " di " + day.ToLower() + ".";
                case "hi": return icon + " throughout with the temperature rising to " + temp + " by " + day + ".";
                case "pl": return icon + " przez cały tydzień z temperaturą wzrastającą do " + temp + " " + str_Time.on_dayOfWeek(day) + ".";
                default: return icon + " throughout with the temperature rising to " + temp + " by " + day + ".";
            }
        }

        /// <summary>
        /// Falling counterpart of tempUp_weatherConst, with the "throughout" phrase placed the same
        /// way per language.
        /// </summary>
        public static string tempDown_weatherConst(string icon, string temp, string day)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return "Durchweg " + icon + " mit Temperaturrückgang auf " + temp + " bis " + day + ".";
                case "fr": return icon + " en continu avec des températures minimales à " + temp + " " + day.ToLower() + ".";
                case "nl": return icon + " gedurende langere tijd, met een temperatuur dalend  tot " + temp + " op " + day.ToLower() + ".";
                case "zh": return icon + "将持续, 气温将于" + day + "下降至 " + temp + ".";
                case "es": return icon + " durante todo el día con una temperatura bajando hasta los " + temp + " hacia el " + day.ToLower() + ".";
                case "it": return icon + " dappertutto con la temperatura che scende a " + temp + " di " + day.ToLower() + ".";
                case "hi": return icon + " throughout with the temperature dropping to " + temp + " by " + day + ".";
                case "pl": return icon + " przez cały tydzień z temperaturą spadającą do " + temp + " " + str_Time.on_dayOfWeek(day) + ".";
                default: return icon + " throughout with the temperature dropping to " + temp + " by " + day + ".";
            }
        }

        /// <summary>
        /// Steady-temperature member of the weatherConst family; together with tempConst and
        /// tempConst_mixed it completes the constant row of the up, down and constant pattern used
        /// for icon, mixed and weatherConst sentences.
        /// </summary>
        public static string tempConst_weatherConst(string icon, string temp)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de": return "Durchweg " + icon + " bei gleichbleibender Temperatur von " + temp + ".";
                case "fr": return icon + " tout du long avec des températures avoisinant " + temp + ".";
                case "nl": return icon + " gedurende langere tijd, met een vrijwel gelijkblijvende max. temperatuur van " + temp + ".";
                case "zh": return icon + "将持续, 气温将维持在 " + temp + ".";
                case "es": return icon + " durante todo el día con una temperatura estabilizada en " + temp + ".";
                case "it": return icon + " dappertutto con la temperatura stabile a " + temp + ".";
                case "hi": return icon + " throughout with the temperature settled at " + temp + ".";
                case "pl": return icon + " przez cały tydzień z utrzymującą się temperaturą " + temp + ".";
                default: return icon + " throughout with the temperature settled at " + temp + ".";
            }
        }
    }
}
