/*
 * Supplies localized wording for weather comparisons between one forecast period and another:
 * temperatures that stay the same or change, rain or snow amounts that rise or fall, and
 * temperatures that stay the same but feel warmer or cooler. Every member is a static,
 * parameterless method that calls Settings.language() each time it runs and picks one of nine arms
 * in a switch expression. No state is kept here, so a language change takes effect on the next
 * call. Several phrases come as a full form and a Shortened form. The full feels-warmer and
 * feels-cooler messages for future periods are split over two lines with Environment.NewLine.
 */
using ralvetor.Models;
using System;

namespace ralvetor.Strings
{
    /// <summary>
    /// Each method matches the language string with a switch on constant string patterns, which is
    /// an exact, case-sensitive comparison. Only de, fr, nl, zh, es, it, hi and pl get their own
    /// arm. Any other value, including "DE", "de-DE", an empty string or null, falls to the discard
    /// arm and gets the English text, because the discard pattern also matches null. In every
    /// method the hi arm returns the same text as the discard arm, so changing the English default
    /// does not change hi output. To add a language, add an arm to every method; a method that
    /// lacks the arm quietly returns English for that one phrase.
    /// </summary>
    class str_View_Link
    {
        // Same temperature
        public static string asCoolToday()
        => Settings.language() switch
        {
            "de" => "So kühl wie gestern",
            "fr" => "Aussi frais qu'hier",
            "nl" => "Net zo koel als gisteren",
            "zh" => "和昨天一样凉爽",
            "es" => "Igual de fresco que ayer",
            "it" => "Fresco come ieri",
            "hi" => "As cool as yesterday",
            "pl" => "Tak samo chłodno jak wczoraj",
            _ => "As cool as yesterday",
        };

        /// <summary>
        /// Warm counterpart of asCoolToday, and like it names yesterday as the baseline in the text
        /// itself. The result is a complete, capitalised phrase, unlike the lowercase fragments
        /// further down, so it can be shown as is. For example, if Settings.language() returns "it"
        /// the result is "Caldo come ieri", while "IT" matches no arm and yields "As warm as
        /// yesterday". Whether the cool or the warm variant fits is not decided here; the caller
        /// picks the method.
        /// </summary>
        public static string asWarmToday()
        => Settings.language() switch
        {
            "de" => "So warm wie gestern",
            "fr" => "Aussi chaud qu'hier",
            "nl" => "Net zo warm als gisteren",
            "zh" => "和昨天一样温暖",
            "es" => "Igual de caluroso que ayer",
            "it" => "Caldo come ieri",
            "hi" => "As warm as yesterday",
            "pl" => "Tak samo ciepło jak wczoraj",
            _ => "As warm as yesterday",
        };

        /// <summary>
        /// First of the future-period pairs: the wording names only the coming period (tomorrow)
        /// and leaves what it is compared with unstated, unlike the Today pair, which names
        /// yesterday. The text is a complete, capitalised phrase. With "pl" it returns "Jutro tak
        /// samo chłodno". An unmatched or null language code returns "As cool tomorrow".
        /// </summary>
        public static string asCoolTomorrow()
        => Settings.language() switch
        {
            "de" => "Morgen genauso kühl",
            "fr" => "Aussi frais demain",
            "nl" => "Morgen is het net zo koel",
            "zh" => "明天将同样凉爽",
            "es" => "Igual de fresco mañana",
            "it" => "Fresco uguale domani",
            "hi" => "As cool tomorrow",
            "pl" => "Jutro tak samo chłodno",
            _ => "As cool tomorrow",
        };

        /// <summary>
        /// Warm counterpart of asCoolTomorrow, with the same shape: a capitalised sentence naming
        /// tomorrow with no explicit baseline. With "nl" it returns "Morgen is het net zo warm".
        /// Keep this method's arms in step with asCoolTomorrow when adding a language, so the cool
        /// and warm wording for tomorrow come back in the same language.
        /// </summary>
        public static string asWarmTomorrow()
        => Settings.language() switch
        {
            "de" => "Morgen genauso warm",
            "fr" => "Aussi chaud demain",
            "nl" => "Morgen is het net zo warm",
            "zh" => "明天将同样温暖",
            "es" => "Igual de caluroso mañana",
            "it" => "Caldo uguale domani",
            "hi" => "As warm tomorrow",
            "pl" => "Jutro tak samo ciepło",
            _ => "As warm tomorrow",
        };

        /// <summary>
        /// Cool variant for the next-week period, a complete, capitalised phrase. This method and
        /// asWarmNextWeek form a pair whose only difference is the cool or warm wording. The
        /// week-ahead period is carried by the wording alone; no dates or day counts are computed
        /// here. An unmatched code yields "As cool next week".
        /// </summary>
        public static string asCoolNextWeek()
        => Settings.language() switch
        {
            "de" => "Nächste Woche genauso kühl",
            "fr" => "Aussi froid la semaine prochaine",
            "nl" => "Volgende week net zo koel",
            "zh" => "下周将同样凉爽",
            "es" => "Igual de fresco la siguiente semana",
            "it" => "Fresco uguale la prossima settimana",
            "hi" => "As cool next week",
            "pl" => "W następnym tygodniu tak samo chłodno",
            _ => "As cool next week",
        };

        /// <summary>
        /// Warm counterpart of asCoolNextWeek. With "es" it returns "Igual de caluroso la siguiente
        /// semana", and with an unmatched code "As warm next week". Like every method here it
        /// re-reads the language on each call, so two calls separated by a language change can
        /// return text in different languages.
        /// </summary>
        public static string asWarmNextWeek()
        => Settings.language() switch
        {
            "de" => "Nächste Woche genauso warm",
            "fr" => "Aussi chaud la semaine prochaine",
            "nl" => "Volgende week net zo warm",
            "zh" => "下周将同样温暖",
            "es" => "Igual de caluroso la siguiente semana",
            "it" => "Caldo uguale la prossima settimana",
            "hi" => "As warm next week",
            "pl" => "W następnym tygodniu tak samo ciepło",
            _ => "As warm next week",
        };

        /// <summary>
        /// Cool phrase for the next-weekend period. It is separate from asCoolOverTheWeekend, whose
        /// wording refers to the weekend without "next". Nothing in this class decides which
        /// weekend wording applies, so the caller must pick the right method for the period being
        /// compared. With "de" it returns "Am Wochenende genauso kühl".
        /// </summary>
        public static string asCoolNextWeekend()
        => Settings.language() switch
        {
            "de" => "Am Wochenende genauso kühl",
            "fr" => "Aussi froid le week-end prochain",
            "nl" => "Volgend weekend net zo koel",
            "zh" => "下周末将同样凉爽",
            "es" => "Igual de fresco el siguiente fin de semana",
            "it" => "Fresco uguale il prossimo weekend",
            "hi" => "As cool next weekend",
            "pl" => "W następny weekend tak samo chłodno",
            _ => "As cool next weekend",
        };

        /// <summary>
        /// Warm counterpart of asCoolNextWeekend, returning a capitalised, single-line phrase. With
        /// "fr" it returns "Aussi chaud le week-end prochain". An unmatched code returns "As warm
        /// next weekend".
        /// </summary>
        public static string asWarmNextWeekend()
        => Settings.language() switch
        {
            "de" => "Am Wochenende genauso warm",
            "fr" => "Aussi chaud le week-end prochain",
            "nl" => "Volgend weekend net zo warm",
            "zh" => "下周末将同样温暖",
            "es" => "Igual de caluroso el siguiente fin de semana",
            "it" => "Caldo uguale il prossimo weekend",
            "hi" => "As warm next weekend",
            "pl" => "W następny weekend tak samo ciepło",
            _ => "As warm next weekend",
        };

        /// <summary>
        /// Cool phrase for the over-the-weekend period, a sibling to the NextWeekend pair that
        /// differs only in wording. With "de" this one starts with "Übers Wochenende", while
        /// asCoolNextWeekend starts with "Am Wochenende", so picking the wrong method changes the
        /// wording the user sees. An unmatched code returns "As cool over the weekend".
        /// </summary>
        public static string asCoolOverTheWeekend()
        => Settings.language() switch
        {
            "de" => "Übers Wochenende genauso kühl",
            "fr" => "Aussi frais ce week-end",
            "nl" => "Net zo koel in het weekend",
            "zh" => "周末将同样凉爽",
            "es" => "Igual de fresco durante el fin de semana",
            "it" => "Fresco uguale durante il weekend",
            "hi" => "As cool over the weekend",
            "pl" => "W weekend tak samo chłodno",
            _ => "As cool over the weekend",
        };

        /// <summary>
        /// Warm counterpart of asCoolOverTheWeekend and the last of the ten same-temperature
        /// phrases, which cover today, tomorrow, next week, next weekend and over the weekend, each
        /// in a cool and a warm form. All of them return capitalised single-line text with no
        /// Environment.NewLine. With "it" this returns "Caldo uguale durante il weekend".
        /// </summary>
        public static string asWarmOverTheWeekend()
        => Settings.language() switch
        {
            "de" => "Übers Wochenende genauso warm",
            "fr" => "Aussi chaud ce week-end",
            "nl" => "Net zo warm in het weekend",
            "zh" => "周末将同样温暖",
            "es" => "Igual de caluroso durante el fin de semana",
            "it" => "Caldo uguale durante il weekend",
            "hi" => "As warm over the weekend",
            "pl" => "W weekend tak samo ciepło",
            _ => "As warm over the weekend",
        };

        // Cooler
        public static string cooler() => Settings.language() switch
        {
            "de" => "kälter",
            "fr" => "plus froid",
            "nl" => "koeler",
            "zh" => "下降",
            "es" => "más fresco",
            "it" => "più fresco",
            "hi" => "cooler",
            "pl" => "chłodniej",
            _ => "cooler",
        };

        // Warmer
        public static string warmer() => Settings.language() switch
        {
            "de" => "wärmer",
            "fr" => "plus chaud",
            "nl" => "warmer",
            "zh" => "上升",
            "es" => "más caluroso",
            "it" => "più caldo",
            "hi" => "warmer",
            "pl" => "cieplej",
            _ => "warmer",
        };

        /// <summary>
        /// Despite its name, this returns a phrase meaning "compared to yesterday" (the discard arm
        /// gives exactly that), not the word for today. Its siblings tomorrow(), nextWeek(),
        /// nextWeekend() and overTheWeekend() return just the period name. Like cooler() and
        /// warmer(), these are lowercase fragments without punctuation, except where the language
        /// has no case, so any joining, spacing and capitalisation falls to the caller. For "pl" it
        /// returns "w porównaniu z wczoraj".
        /// </summary>
        public static string today() => Settings.language() switch
        {
            "de" => "im Vergleich zu gestern",
            "fr" => "par rapport à hier",
            "nl" => "vergeleken met gisteren",
            "zh" => "和昨天相比",
            "es" => "comparado al día de ayer",
            "it" => "rispetto a ieri",
            "hi" => "compared to yesterday",
            "pl" => "w porównaniu z wczoraj",
            _ => "compared to yesterday",
        };

        /// <summary>
        /// Returns only the bare word for the next day, with no preposition or comparison wording;
        /// in several languages (de "morgen", nl "morgen", it "domani") it is a single word.
        /// Because it is lowercase, a caller that puts it at the start of a sentence must
        /// capitalise it. An unmatched language code yields "tomorrow".
        /// </summary>
        public static string tomorrow() => Settings.language() switch
        {
            "de" => "morgen",
            "fr" => "demain",
            "nl" => "morgen",
            "zh" => "明天",
            "es" => "mañana",
            "it" => "domani",
            "hi" => "tomorrow",
            "pl" => "jutro",
            _ => "tomorrow",
        };

        /// <summary>
        /// Period fragment for the following week. The arms differ in how much grammar they carry:
        /// "de" includes a preposition ("in der nächsten Woche"), "it" includes an article, and
        /// "es" has neither ("siguiente semana"). Any text placed around this fragment therefore
        /// has to suit each language's returned form. The discard arm returns "next week".
        /// </summary>
        public static string nextWeek() => Settings.language() switch
        {
            "de" => "in der nächsten Woche",
            "fr" => "la semaine prochaine",
            "nl" => "volgende week",
            "zh" => "下周",
            "es" => "siguiente semana",
            "it" => "la prossima settimana",
            "hi" => "next week",
            "pl" => "w następnym tygodniu",
            _ => "next week",
        };

        /// <summary>
        /// Period fragment for the coming weekend. It is distinct from overTheWeekend(), whose "de"
        /// arm is "übers Wochenende" against "am kommenden Wochenende" here, which matches the
        /// split between the NextWeekend and OverTheWeekend full-phrase methods above. Lowercase
        /// and unpunctuated; the discard arm returns "next weekend".
        /// </summary>
        public static string nextWeekend() => Settings.language() switch
        {
            "de" => "am kommenden Wochenende",
            "fr" => "le week-end prochain",
            "nl" => "volgend weekend",
            "zh" => "下周末",
            "es" => "siguiente fin de semana",
            "it" => "il prossimo weekend",
            "hi" => "next weekend",
            "pl" => "w następny weekend",
            _ => "next weekend",
        };

        /// <summary>
        /// Last of the period fragments, pairing with the OverTheWeekend full phrases. For "zh" it
        /// returns only the noun for weekend, and for "fr" "ce week-end", so the fragment alone
        /// sets how the period reads in each language. The class has no lookup by key, so callers
        /// reach each phrase only by calling its named method, and every new phrase needs its own
        /// method with all nine arms. The discard arm returns "over the weekend".
        /// </summary>
        public static string overTheWeekend() => Settings.language() switch
        {
            "de" => "übers Wochenende",
            "fr" => "ce week-end",
            "nl" => "in het weekend",
            "zh" => "周末",
            "es" => "durante el fin de semana",
            "it" => "durante il weekend",
            "hi" => "over the weekend",
            "pl" => "przez weekend",
            _ => "over the weekend",
        };

        // Rain less
        public static string rainLess() => Settings.language() switch
        {
            "de" => "voraussichtlich weniger Regen",
            "fr" => "moins de pluie prévue",
            "nl" => "naar verwachting minder regen",
            "zh" => "雨量将会减少",
            "es" => "se espera que llueva menos",
            "it" => "dovrebbe piovere di meno",
            "hi" => "expected to rain less",
            "pl" => "spodziewanie mniej deszczowo",
            _ => "expected to rain less",
        };

        // Rain less
        public static string rainLessShortened() => Settings.language() switch
        {
            "de" => "weniger Regen",
            "fr" => "moins de pluie",
            "nl" => "minder regen",
            "zh" => "雨量减少",
            "es" => "menos lluvia",
            "it" => "meno pioggia",
            "hi" => "less rain",
            "pl" => "mniej deszczowo",
            _ => "less rain",
        };

        // Rain less Low
        public static string rainMuchLess() => Settings.language() switch
        {
            "de" => "voraussichtlich deutlich weniger Regen",
            "fr" => "beaucoup moins de pluie prévue",
            "nl" => "naar verwachting veel minder regen",
            "zh" => "雨量将会大幅减少",
            "es" => "se espera que llueva mucho menos",
            "it" => "dovrebbe piovere molto meno",
            "hi" => "expected to rain much less",
            "pl" => "spodziewanie dużo mniej deszczowo",
            _ => "expected to rain much less",
        };

        // Rain less Low
        public static string rainMuchLessShortened() => Settings.language() switch
        {
            "de" => "viel weniger Regen",
            "fr" => "beaucoup moins de pluie",
            "nl" => "veel minder regen",
            "zh" => "雨量大幅减少",
            "es" => "mucha menos lluvia",
            "it" => "molta meno pioggia",
            "hi" => "much less rain",
            "pl" => "dużo mniej deszczowo",
            _ => "much less rain",
        };

        // Rain more
        public static string rainMore() => Settings.language() switch
        {
            "de" => "voraussichtlich mehr Regen",
            "fr" => "plus de pluie prévue",
            "nl" => "naar verwachting meer regen",
            "zh" => "雨量将会增加",
            "es" => "se espera que llueva más",
            "it" => "dovrebbe piovere di più",
            "hi" => "expected to rain more",
            "pl" => "spodziewanie bardziej deszczowo",
            _ => "expected to rain more",
        };

        // Rain more
        public static string rainMoreShortened() => Settings.language() switch
        {
            "de" => "mehr Regen",
            "fr" => "plus de pluie",
            "nl" => "meer regen",
            "zh" => "雨量增加",
            "es" => "más lluvia",
            "it" => "più pioggia",
            "hi" => "more rain",
            "pl" => "bardziej deszczowo",
            _ => "more rain",
        };

        // Rain more High
        public static string rainMuchMore() => Settings.language() switch
        {
            "de" => "voraussichtlich viel mehr Regen",
            "fr" => "beaucoup plus de pluie prévue",
            "nl" => "naar verwachting veel meer regen",
            "zh" => "雨量将会大幅增加",
            "es" => "se espera que llueva mucho más",
            "it" => "dovrebbe piovere molto di più",
            "hi" => "expected to rain much more",
            "pl" => "spodziewanie dużo bardziej deszczowo",
            _ => "expected to rain much more",
        };

        // Rain more High
        public static string rainMuchMoreShortened() => Settings.language() switch
        {
            "de" => "viel mehr Regen",
            "fr" => "beaucoup plus de pluie",
            "nl" => "veel meer regen",
            "zh" => "雨量大幅增加",
            "es" => "mucha más lluvia",
            "it" => "molta più pioggia",
            "hi" => "much more rain",
            "pl" => "dużo bardziej deszczowo",
            _ => "much more rain",
        };

        // Rain same
        public static string rainSame() => Settings.language() switch
        {
            "de" => "voraussichtlich genauso viel Regen",
            "fr" => "autant de pluie prévue",
            "nl" => "naar verwachting evenveel regen",
            "zh" => "雨量将维持",
            "es" => "se espera que llueva igual",
            "it" => "dovrebbe piovere uguale",
            "hi" => "expected to rain the same",
            "pl" => "spodziewanie tak samo deszczowo",
            _ => "expected to rain the same",
        };

        // Rain same
        public static string rainSameShortened() => Settings.language() switch
        {
            "de" => "weiterhin Regen",
            "fr" => "autant de pluie",
            "nl" => "evenveel regen",
            "zh" => "雨量保持",
            "es" => "lloverá lo mismo",
            "it" => "piove uguale",
            "hi" => "rain the same",
            "pl" => "tak samo deszczowo",
            _ => "rain the same",
        };

        // Temperature same, but feels warmer today
        public static string sameTempFeelsWarmerToday() => Settings.language() switch
        {
            "de" => "Temperatur wie gestern, die sich aber wärmer anfühlt",
            "fr" => "Même température qu'hier mais ressentie plus chaude",
            "nl" => "Temperatuur gelijk aan gisteren, maar het voelt wel warmer aan",
            "zh" => "温度和昨天相同, 不过会感觉更加温暖",
            "es" => "Temperatura igual que ayer, pero debería sentirse más caluroso",
            "it" => "Temperatura uguale a ieri, ma si dovrebbe sentire più caldo",
            "hi" => "Temperature the same as yesterday, but should feel warmer",
            "pl" => "Temperatura taka sama jak wczoraj, ale powinno być odczuwalnie cieplej",
            _ => "Temperature the same as yesterday, but should feel warmer",
        };

        // Temperature same, but feels warmer tomorrow
        public static string sameTempFeelsWarmerTomorrow() => Settings.language() switch
        {
            "de" => "Morgen ähnliche Temperaturen," + Environment.NewLine + "die sich aber wärmer anfühlen",
            "fr" => "Même température demain," + Environment.NewLine + "mais avec un ressenti plus chaud",
            "nl" => "Morgen vergelijkbare temperaturen, " + Environment.NewLine + "maar het voelt wel warmer aan",
            "zh" => "明天温度相同, " + Environment.NewLine + "不过会感觉更加温暖",
            "es" => "Misma temperatura mañana" + Environment.NewLine + "pero debería sentirse más caluroso",
            "it" => "Stessa temperatura domani," + Environment.NewLine + "ma si dovrebbe sentire più caldo",
            "hi" => "Same temperature tomorrow," + Environment.NewLine + "but should feel warmer",
            "pl" => "Jutro taka sama temperatura," + Environment.NewLine + "ale powinno być odczuwalnie cieplej",
            _ => "Same temperature tomorrow," + Environment.NewLine + "but should feel warmer",
        };

        // Temperature same, but feels warmer tomorrow
        public static string sameTempFeelsWarmerTomorrowShortened() => Settings.language() switch
        {
            "de" => "Morgen ähnliche Temperaturen, die sich aber wärmer anfühlen",
            "fr" => "Même température demain mais devrait être ressentie plus chaude",
            "nl" => "Morgen vergelijkbare temperaturen, maar het voelt wel warmer aan",
            "zh" => "明天温度相同, 不过会感觉更加温暖",
            "es" => "Misma temperatura pero se sentirá más caluroso mañana",
            "it" => "Stessa temperatura ma si sentirà più caldo domani",
            "hi" => "Same temperature but will feel warmer tomorrow",
            "pl" => "Jutro taka sama temperatura, ale będzie odczuwalnie cieplej",
            _ => "Same temperature but will feel warmer tomorrow",
        };

        // Temperature same, but feels warmer next week
        public static string sameTempFeelsWarmerNextWeek() => Settings.language() switch
        {
            "de" => "Nächste Woche ähnliche Temperaturen," + Environment.NewLine + "die sich aber wärmer anfühlen",
            "fr" => "Même température la semaine prochaine," + Environment.NewLine + "mais avec un ressenti plus chaud",
            "nl" => "Volgende week blijft de temperatuur zo," + Environment.NewLine + "maar het voelt wel warmer aan",
            "zh" => "下周温度相同, " + Environment.NewLine + "不过会感觉更加温暖",
            "es" => "Misma temperatura la próxima semana," + Environment.NewLine + "pero debería sentirse más caluroso",
            "it" => "Stessa temperatura la prossima settimana," + Environment.NewLine + "ma si dovrebbe sentire più caldo",
            "hi" => "Same temperature next week," + Environment.NewLine + "but should feel warmer",
            "pl" => "Taka sama temperatura w następnym tygodniu," + Environment.NewLine + "ale powinno być odczuwalnie cieplej",
            _ => "Same temperature next week," + Environment.NewLine + "but should feel warmer",
        };

        // Temperature same, but feels warmer over the weekend
        public static string sameTempFeelsWarmerOverTheWeekend() => Settings.language() switch
        {
            "de" => "Übers Wochenende ähnliche Temperaturen," + Environment.NewLine + "die sich aber wärmer anfühlen",
            "fr" => "Même température ce week-end," + Environment.NewLine + "mais ressentie plus chaude",
            "nl" => "In het weekend blijft de temperatuur zo," + Environment.NewLine + "maar het voelt wel warmer aan",
            "zh" => "周末温度相同, " + Environment.NewLine + "不过会感觉更加温暖",
            "es" => "Misma temperatura durante el fin de semana" + Environment.NewLine + "pero debería sentirse más caluroso",
            "it" => "Stessa temperatura durante il weekend," + Environment.NewLine + "ma si dovrebbe sentire più caldo",
            "hi" => "Same temperature over the weekend," + Environment.NewLine + "but should feel warmer",
            "pl" => "Taka sama temperatura przez weekend," + Environment.NewLine + "ale powinno być odczuwalnie cieplej",
            _ => "Same temperature over the weekend," + Environment.NewLine + "but should feel warmer",
        };

        // Temperature same, but feels warmer next weekend
        public static string sameTempFeelsWarmerNextWeekend() => Settings.language() switch
        {
            "de" => "Am kommenden Wochenende ähnliche Temperaturen," + Environment.NewLine + "die sich aber wärmer anfühlen",
            "fr" => "Même température le week-end prochain," + Environment.NewLine + "mais avec un ressenti plus chaud",
            "nl" => "Komend weekend blijft de temperatuur zo," + Environment.NewLine + "maar het voelt wel warmer aan",
            "zh" => "下周末温度相同," + Environment.NewLine + "不过会感觉更加温暖",
            "es" => "Misma temperatura el próximo fin de semana," + Environment.NewLine + "pero debería sentirse más caluroso",
            "it" => "Stessa temperatura il prossimo weekend," + Environment.NewLine + "ma si dovrebbe sentire più caldo",
            "hi" => "Same temperature next weekend," + Environment.NewLine + "but should feel warmer",
            "pl" => "Taka sama temperatura w następny weekend," + Environment.NewLine + "ale powinno być odczuwalnie cieplej",
            _ => "Same temperature next weekend," + Environment.NewLine + "but should feel warmer",
        };

        // Temperature same, but feels cooler today
        public static string sameTempFeelsCoolerToday() => Settings.language() switch
        {
            "de" => "Temperatur wie gestern, die sich aber kühler anfühlt",
            "fr" => "Même température qu'hier avec un ressenti plus frais",
            "nl" => "Temperatuur gelijk aan gisteren, maar het voelt wel koeler aan",
            "zh" => "温度和昨天相同, 不过会感觉更加凉爽",
            "es" => "Temperatura igual que ayer, pero debería sentirse más fresco",
            "it" => "Temperatura uguale a ieri, ma si dovrebbe sentire più fresco",
            "hi" => "Temperature the same as yesterday, but should feel cooler",
            "pl" => "Temperatura taka sama jak wczoraj, ale powinno być odczuwalnie chłodniej",
            _ => "Temperature the same as yesterday, but should feel cooler",
        };

        // Temperature same, but feels cooler tomorrow
        public static string sameTempFeelsCoolerTomorrow() => Settings.language() switch
        {
            "de" => "Morgen ähnliche Temperaturen," + Environment.NewLine + "die sich aber kühler anfühlen",
            "fr" => "Même température demain, " + Environment.NewLine + "mais devrait être ressentie plus froide",
            "nl" => "Morgen vergelijkbare temperaturen" + Environment.NewLine + "maar het voelt wel koeler aan",
            "zh" => "明天温度相同, " + Environment.NewLine + "不过会感觉更加凉爽",
            "es" => "Misma temperatura mañana," + Environment.NewLine + "pero debería sentirse más fresco",
            "it" => "Stessa temperatura domani," + Environment.NewLine + "ma si dovrebbe sentire più fresco",
            "hi" => "Same temperature tomorrow," + Environment.NewLine + "but should feel cooler",
            "pl" => "Jutro taka sama temperatura," + Environment.NewLine + "ale powinno być odczuwalnie chłodniej",
            _ => "Same temperature tomorrow," + Environment.NewLine + "but should feel cooler",
        };

        // Temperature same, but feels cooler tomorrow
        public static string sameTempFeelsCoolerTomorrowShortened() => Settings.language() switch
        {
            "de" => "Morgen ähnliche Temp., aber gefühlt kühler",
            "fr" => "Même température demain mais un ressenti plus frais",
            "nl" => "Morgen gelijke temperatuur, maar het voelt wel koeler aan",
            "zh" => "明天温度相同, 不过会感觉更加凉爽",
            "es" => "Misma temperatura pero se sentirá más fresco mañana",
            "it" => "Stessa temperatura ma si sentirà più fresco domani",
            "hi" => "Same temperature but will feel cooler tomorrow",
            "pl" => "Jutro taka sama temperatura, ale będzie odczuwalnie chłodniej",
            _ => "Same temperature but will feel cooler tomorrow",
        };

        // Temperature same, but feels cooler next week
        public static string sameTempFeelsCoolerNextWeek() => Settings.language() switch
        {
            "de" => "Nächste Woche ähnliche Temperaturen," + Environment.NewLine + "die sich aber kühler anfühlen",
            "fr" => "Même température la semaine prochaine," + Environment.NewLine + "mais avec un ressenti plus froid",
            "nl" => "Volgende week blijft de temperatuur zo," + Environment.NewLine + "maar het voelt wel koeler aan",
            "zh" => "下周温度相同," + Environment.NewLine + "不过会感觉更加凉爽",
            "es" => "Misma temperatura la próxima semana," + Environment.NewLine + "pero debería sentirse más fresco",
            "it" => "Stessa temperatura la prossima settimana," + Environment.NewLine + "ma si dovrebbe sentire più fresco",
            "hi" => "Same temperature next week," + Environment.NewLine + "but should feel cooler",
            "pl" => "Taka sama temperatura w następnym tygodniu," + Environment.NewLine + "ale powinno być odczuwalnie chłodniej",
            _ => "Same temperature next week," + Environment.NewLine + "but should feel cooler",
        };

        // Temperature same, but feels cooler over the weekend
        public static string sameTempFeelsCoolerOverTheWeekend() => Settings.language() switch
        {
            "de" => "Übers Wochenende ähnliche Temperaturen," + Environment.NewLine + "die sich aber kühler anfühlen",
            "fr" => "Même température ce week-end," + Environment.NewLine + "mais un ressenti plus froid",
            "nl" => "In het weekend blijft de temperatuur zo," + Environment.NewLine + "maar het voelt wel koeler aan",
            "zh" => "周末温度相同, " + Environment.NewLine + "不过会感觉更加凉爽",
            "es" => "Misma temperatura durante el fin de semana," + Environment.NewLine + "pero debería sentirse más fresco",
            "it" => "Stessa temperatura durante il weekend," + Environment.NewLine + "ma si dovrebbe sentire più fresco",
            "hi" => "Same temperature over the weekend," + Environment.NewLine + "but should feel cooler",
            "pl" => "Taka sama temperatura przez weekend," + Environment.NewLine + "ale powinno być odczuwalnie chłodniej",
            _ => "Same temperature over the weekend," + Environment.NewLine + "but should feel cooler",
        };

        // Temperature same, but feels cooler next weekend
        public static string sameTempFeelsCoolerNextWeekend() => Settings.language() switch
        {
            "de" => "Am kommenden Wochenende ähnliche Temperaturen," + Environment.NewLine + "die sich aber kühler anfühlen",
            "fr" => "Même température le week-end prochain," + Environment.NewLine + "mais ressentie plus froide",
            "nl" => "Komend weekend blijft de temperatuur zo" + Environment.NewLine + "maar het voelt wel koeler aan",
            "zh" => "下周末温度相同," + Environment.NewLine + "不过会感觉更加凉爽",
            "es" => "Misma temperatura durante el fin de semana," + Environment.NewLine + "pero debería sentirse más fresco",
            "it" => "Stessa temperatura il prossimo weekend," + Environment.NewLine + "ma si dovrebbe sentire più fresco",
            "hi" => "Same temperature next weekend," + Environment.NewLine + "but should feel cooler",
            "pl" => "Taka sama temperatura w następny weekend," + Environment.NewLine + "ale powinno być odczuwalnie chłodniej",
            _ => "Same temperature next weekend," + Environment.NewLine + "but should feel cooler",
        };


        // More snow
        public static string snowMore() => Settings.language() switch
        {
            "de" => "voraussichtlich mehr Schnee",
            "fr" => "plus de neige",
            "nl" => "naar verwachting meer sneeuw",
            "zh" => "雪量将会增加",
            "es" => "se espera que nieve más",
            "it" => "dovrebbe nevicare di più",
            "hi" => "expected to snow more",
            "pl" => "spodziewanie bardziej śnieżnie",
            _ => "expected to snow more",
        };

        // More snow
        public static string snowMoreShortened() => Settings.language() switch
        {
            "de" => "mehr Schnee",
            "fr" => "plus de neige",
            "nl" => "meer sneeuw",
            "zh" => "雪量增加",
            "es" => "más nieve",
            "it" => "più neve",
            "hi" => "more snow",
            "pl" => "bardziej śnieżnie",
            _ => "more snow",
        };

        // Much more snow
        public static string snowMuchMore() => Settings.language() switch
        {
            "de" => "voraussichtlich viel mehr Schnee",
            "fr" => "beaucoup plus de neige",
            "nl" => "naar verwachting veel meer sneeuw",
            "zh" => "雪量将会大幅增加",
            "es" => "se espera que nieve mucho más",
            "it" => "dovrebbe nevicare molto di più",
            "hi" => "expected to snow much more",
            "pl" => "spodziewanie dużo bardziej śnieżnie",
            _ => "expected to snow much more",
        };

        // Much more snow
        public static string snowMuchMoreShortened() => Settings.language() switch
        {
            "de" => "viel mehr Schnee",
            "fr" => "beaucoup plus de neige",
            "nl" => "veel meer sneeuw",
            "zh" => "雪量大幅增加",
            "es" => "mucha más nieve",
            "it" => "molta più neve",
            "hi" => "much more snow",
            "pl" => "dużo bardziej śnieżnie",
            _ => "much more snow",
        };

        // Snow the same
        public static string snowSame() => Settings.language() switch
        {
            "de" => "voraussichtlich genauso viel Schnee",
            "fr" => "autant de neige attendue",
            "nl" => "naar verwachting evenveel sneeuw",
            "zh" => "雪量将维持",
            "es" => "se espera que nieve lo mismo",
            "it" => "dovrebbe nevicare uguale",
            "hi" => "expected to snow the same",
            "pl" => "spodziewanie tak samo śnieżnie",
            _ => "expected to snow the same",
        };

        // Snow the same
        public static string snowSameShortened() => Settings.language() switch
        {
            "de" => "weiterhin Schnee",
            "fr" => "autant de neige",
            "nl" => "evenveel sneeuw",
            "zh" => "雪量保持",
            "es" => "nevará lo mismo",
            "it" => "nevica uguale",
            "hi" => "snow the same",
            "pl" => "tak samo śnieżnie",
            _ => "snow the same",
        };

        // Snow less
        public static string snowLess() => Settings.language() switch
        {
            "de" => "voraussichtlich weniger Schnee",
            "fr" => "moins de neige prévue",
            "nl" => "naar verwachting minder sneeuw",
            "zh" => "雪量将会减少",
            "es" => "se espera que nieve menos",
            "it" => "dovrebbe nevicare di meno",
            "hi" => "expected to snow less",
            "pl" => "spodziewanie mniej śnieżnie",
            _ => "expected to snow less",
        };

        // Snow less
        public static string snowLessShortened() => Settings.language() switch
        {
            "de" => "weniger Schnee",
            "fr" => "moins de neige",
            "nl" => "minder sneeuw",
            "zh" => "雪量减少",
            "es" => "menos nieve",
            "it" => "meno neve",
            "hi" => "less snow",
            "pl" => "mniej śnieżnie",
            _ => "less snow",
        };

        // Snow less Low
        public static string snowMuchLess() => Settings.language() switch
        {
            "de" => "voraussichtlich deutlich weniger Schnee",
            "fr" => "beaucoup moins de neige",
            "nl" => "naar verwachting veel minder sneeuw",
            "zh" => "雪量将会大幅减少",
            "es" => "se espera que nieve mucho menos",
            "it" => "dovrebbe nevicare molto meno",
            "hi" => "expected to snow much less",
            "pl" => "spodziewanie dużo mniej śnieżnie",
            _ => "expected to snow much less",
        };

        // Snow less Low
        public static string snowMuchLessShortened() => Settings.language() switch
        {
            "de" => "viel weniger Schnee",
            "fr" => "beaucoup moins de neige",
            "nl" => "veel minder sneeuw",
            "zh" => "雪量大幅减少",
            "es" => "mucha menos nieve",
            "it" => "molta meno neve",
            "hi" => "much less snow",
            "pl" => "dużo mniej śnieżnie",
            _ => "much less snow",
        };
    }
}
