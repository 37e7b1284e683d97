/*
 * Builds localized forecast sentences for a day card by joining phrases from str_Weather.get into
 * fixed sentence templates. Every method reads the current language code from Settings.language()
 * on each call, switches on it, and returns one finished string. Any code that has no case of its
 * own, null included, falls through to the English default. The methods differ only in which parts
 * of the day the sentence names, so the caller picks the method that matches the pattern it found
 * and passes the matching precipitation record and weather codes. The shown methods keep no state
 * between calls.
 */
using ralvetor.Models;

namespace ralvetor.Strings
{
    partial class str_View_Card_Range_Hour
    {
        /// <summary>
        /// Returns the sentence for precipitation that begins overnight and carries on into the
        /// morning. precip is dereferenced for its Icon in every language branch that builds text,
        /// so a null record throws NullReferenceException there. precip_intensity goes straight to
        /// str_Weather.get with the icon. Example for the default branch: if the lookup returns
        /// "Light rain", the result is "Light rain starts overnight, continuing in the morning."
        /// </summary>
        public static string precipOvernightAm(ResponseCityHourlyData precip, string precip_intensity)
        {
            // A C# string switch compares the whole value, case-sensitively. A code such as "DE"
            // or "de-AT" therefore does not match "de" and gets the English default text.
            switch (Settings.language())
            {
                case "de":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "beginnt in der Nacht und setzt sich am Vormittag fort.";

                case "es":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "comenzando durante la noche, continuando por la mañana.";

                case "fr":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "commence pendant la nuit et se prolongeant le matin.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "ad iniziare durante la notte, continuando al mattino.";

                // Dutch alone puts the fixed words "Perioden met" before the phrase. It passes
                // true as the third argument, as the other branches in this file mostly do when
                // the lookup follows leading words rather than opening the sentence.
                case "nl":
                    return "Perioden met " + str_Weather.get(precip.Icon, precip_intensity, true) + " " + "vanaf  vannacht en tijdens de ochtend.";

                case "pl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "zacznie się w nocy, trwając również porankiem.";

                // The Chinese branches join their pieces with no spaces, because Chinese text does
                // not separate words. Their punctuation comes from the same ASCII comma and period
                // the other templates use.
                case "zh":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + "将在晚上开始" + ", " + "晨间也会持续.";

                // The default covers English and every language without its own case. Adding a
                // language therefore means adding a case to each method in this file, not just to
                // one.
                default:
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "starts overnight, continuing in the morning.";
            }
        }

        /// <summary>
        /// The shortest template: the precipitation phrase plus a word for the night, with no
        /// second weather code. For example, if the lookup returns "Regen", the German branch
        /// yields "Regen über Nacht."
        /// </summary>
        public static string precipOvernight(ResponseCityHourlyData precip, string precip_intensity)
        {
            switch (Settings.language())
            {
                case "de":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "über Nacht.";

                case "es":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "durante la noche.";

                case "fr":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "cette nuit.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "durante la notte.";

                case "nl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "’s nachts.";

                case "pl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "w nocy.";

                case "zh":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + "持续整夜.";

                default:
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "overnight.";
            }
        }

        /// <summary>
        /// For precipitation overnight that resumes in the afternoon. Unlike
        /// precipOvernightEvening, it takes no code for the time between the two spells, so that
        /// stretch is not described.
        /// </summary>
        public static string precipOvernightAfternoon(ResponseCityHourlyData precip, string precip_intensity)
        {
            switch (Settings.language())
            {
                case "de":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "über Nacht und erneut ab dem Nachmittag.";

                case "es":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "por la noche, recomenzando por la tarde.";

                case "fr":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "cette nuit, qui reprendra l’après-midi.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "durante la notte, nuovo inizio nel pomeriggio.";

                case "nl":
                    // The Dutch sentence calls str_Weather.get twice with the same icon and
                    // intensity: once with false to open the sentence and once with true after
                    // "opnieuw". The precipitation phrase therefore appears at both ends.
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "’s nachts, en ’s middags opnieuw " + str_Weather.get(precip.Icon, precip_intensity, true) + ".";

                case "pl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "w nocy, wznowi się po południu.";

                case "zh":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + "将持续整夜" + ", " + "然后在下午继续.";

                default:
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "overnight, restarts in the afternoon.";
            }
        }

        /// <summary>
        /// Describes two spells of precipitation, overnight and in the evening, plus a clause for
        /// the daytime weather. weather_day is looked up with null intensity, so only the
        /// precipitation phrase carries an intensity. Example for the default branch: lookups of
        /// "Rain" and "Cloudy" give "Rain overnight, restarts in the evening. Cloudy during the
        /// day."
        /// </summary>
        public static string precipOvernightEvening(ResponseCityHourlyData precip, string precip_intensity, string weather_day)
        {
            switch (Settings.language())
            {
                case "de":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "über Nacht und erneut am nächsten Abend. Tagsüber " + str_Weather.get(weather_day, null, true) + ".";

                case "es":
                    // Spanish, French, Italian, Polish and the default look up weather_day with
                    // false, because it opens the second sentence. German, Dutch and Chinese pass
                    // true after their leading words "Tagsüber", "Overdag" and "日间将".
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "durante la noche, recomenzando por la tarde. " + str_Weather.get(weather_day, null, false) + " durante el día.";

                case "fr":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "durant la nuit, reprend dans la soirée. " + str_Weather.get(weather_day, null, false) + " la journée.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "durante la notte, inizia nuovamente in serata. " + str_Weather.get(weather_day, null, false) + " durante il giorno.";

                case "nl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "’s nachts en in de avond opnieuw." + " " + " " + "Overdag " + str_Weather.get(weather_day, null, true) + ".";

                case "pl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "w nocy, wznowi się wieczorem. " + str_Weather.get(weather_day, null, false) + " w ciągu dnia.";

                // In the Chinese template, fixed words come before both lookups. Even so, the
                // precipitation lookup passes false and the day lookup passes true, so in this
                // language the flag does not simply follow position.
                case "zh":
                    return "夜间将" + str_Weather.get(precip.Icon, precip_intensity, false) + ", " + "在傍晚重新开始." + " " + "日间将" + str_Weather.get(weather_day, null, true) + ".";

                default:
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "overnight, restarts in the evening. " + str_Weather.get(weather_day, null, false) + " during the day.";
            }
        }

        /// <summary>
        /// precip_intensity and weather_evening are both strings and sit next to each other.
        /// Swapping them at a call site still compiles but attaches the intensity to the wrong
        /// lookup. Example for the default branch: lookups of "Rain" and "cloudy" give "Rain during
        /// the day, cloudy in the evening."
        /// </summary>
        public static string precipDay(ResponseCityHourlyData precip, string precip_intensity, string weather_evening)
        {
            switch (Settings.language())
            {
                // German opens with "Tagsüber", so both lookups pass true. Most other languages
                // open with the precipitation phrase and pass false for it.
                case "de":
                    return "Tagsüber " + str_Weather.get(precip.Icon, precip_intensity, true) + ", " + "abends " + str_Weather.get(weather_evening, null, true) + ".";

                case "es":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "durante el día, " + str_Weather.get(weather_evening, null, true) + " por la tarde.";

                case "fr":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "durant toute la journée, " + str_Weather.get(weather_evening, null, true) + " dans la soirée.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "durante il giorno, " + str_Weather.get(weather_evening, null, true) + " in serata.";

                case "nl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "overdag, " + str_Weather.get(weather_evening, null, true) + " in de avond.";

                case "pl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "w ciągu dnia, " + str_Weather.get(weather_evening, null, true) + " wieczorem.";

                case "zh":
                    // The Chinese branch passes true for both lookups, and each one follows fixed
                    // leading words.
                    return "日间持续" + str_Weather.get(precip.Icon, precip_intensity, true) + ", " + "傍晚转为" + str_Weather.get(weather_evening, null, true) + ".";

                default:
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "during the day, " + str_Weather.get(weather_evening, null, true) + " in the evening.";
            }
        }

        /// <summary>
        /// Morning precipitation followed by a different afternoon condition. Compared with
        /// precipMorningPmSameWeather, the default ends with "afternoon." rather than "afternoon
        /// onwards.", and German uses "am Nachmittag" rather than "ab dem Nachmittag". Which one
        /// applies is decided by the caller's choice of method.
        /// </summary>
        public static string precipMorningPmDiffWeather(ResponseCityHourlyData precip, string precip_intensity, string weather_afternoon)
        {
            switch (Settings.language())
            {
                case "de":
                    return "Am Vormittag " + str_Weather.get(precip.Icon, precip_intensity, true) + ", " + "am Nachmittag " + str_Weather.get(weather_afternoon, null, true) + ".";

                case "es":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "por la mañana, " + str_Weather.get(weather_afternoon, null, true) + " tarde.";

                case "fr":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "durant la matinnée, " + str_Weather.get(weather_afternoon, null, true) + " l’après-midi.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "al mattino, " + str_Weather.get(weather_afternoon, null, true) + " di pomeriggio.";

                case "nl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "in de ochtend, " + "’s middags " + str_Weather.get(weather_afternoon, null, true) + ".";

                case "pl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "rano, " + str_Weather.get(weather_afternoon, null, true) + " po południu.";

                case "zh":
                    return "早上将" + str_Weather.get(precip.Icon, precip_intensity, true) + ", " + "下午将" + str_Weather.get(weather_afternoon, null, true) + ".";

                default:
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "in the morning, " + str_Weather.get(weather_afternoon, null, true) + " afternoon.";
            }
        }

        /// <summary>
        /// Takes the same argument shape as precipMorningPmDiffWeather, so the compiler cannot tell
        /// a call to one from a call meant for the other. Only the afternoon clause differs, saying
        /// the condition lasts from the afternoon onwards.
        /// </summary>
        public static string precipMorningPmSameWeather(ResponseCityHourlyData precip, string precip_intensity, string weather_pm)
        {
            switch (Settings.language())
            {
                case "de":
                    return "Vormittags " + str_Weather.get(precip.Icon, precip_intensity, true) + ", " + "ab dem Nachmittag " + str_Weather.get(weather_pm, null, true) + ".";

                case "es":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "por la mañana, " + str_Weather.get(weather_pm, null, true) + " desde la tarde.";

                case "fr":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "le matin, puis " + str_Weather.get(weather_pm, null, true) + " l’après-midi.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "al mattino, " + str_Weather.get(weather_pm, null, true) + " dal pomeriggio in poi.";

                case "nl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "in de ochtend, " + str_Weather.get(weather_pm, null, true) + " in de middag.";

                case "pl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "rano, " + str_Weather.get(weather_pm, null, true) + " po południu i później.";

                case "zh":
                    return "早间" + str_Weather.get(precip.Icon, precip_intensity, true) + ", " + "下午转为" + str_Weather.get(weather_pm, null, true) + ".";

                default:
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "in the morning, " + str_Weather.get(weather_pm, null, true) + " afternoon onwards.";
            }
        }

        /// <summary>
        /// The morning weather code comes first, matching the sentence order in which the
        /// non-precipitation condition is named before the precipitation. Because the first two
        /// parameters have different types, swapping them fails to compile. Compared with
        /// precipAfternoon, the default ends "from the afternoon." rather than "in the afternoon.".
        /// The French and Polish templates of the two methods are identical.
        /// </summary>
        public static string precipPm(string weather_morning, ResponseCityHourlyData precip, string precip_intensity)
        {
            switch (Settings.language())
            {
                case "de":
                    return str_Weather.get(weather_morning, null, false) + " " + "am Vormittag, aber ab dem Nachmittag " + str_Weather.get(precip.Icon, precip_intensity, true) + ".";

                case "es":
                    return str_Weather.get(weather_morning, null, false) + " " + "por la mañana, aunque " + str_Weather.get(precip.Icon, precip_intensity, true) + " desde la tarde.";

                case "fr":
                    return str_Weather.get(weather_morning, null, false) + " " + "le matin, mais " + str_Weather.get(precip.Icon, precip_intensity, true) + " l’après-midi.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(weather_morning, null, false) + " " + "al mattino, ma " + str_Weather.get(precip.Icon, precip_intensity, true) + " dal pomeriggio.";

                case "nl":
                    return str_Weather.get(weather_morning, null, false) + " " + "in de ochtend, maar " + str_Weather.get(precip.Icon, precip_intensity, true) + " vanaf de middag.";

                case "pl":
                    return str_Weather.get(weather_morning, null, false) + " " + "rano, jednak " + str_Weather.get(precip.Icon, precip_intensity, true) + " po południu.";

                case "zh":
                    return "晨间将" + str_Weather.get(weather_morning, null, false) + ", " + "但是下午会转为" + str_Weather.get(precip.Icon, precip_intensity, true) + ".";

                default:
                    return str_Weather.get(weather_morning, null, false) + " " + "in the morning, however " + str_Weather.get(precip.Icon, precip_intensity, true) + " from the afternoon.";
            }
        }

        /// <summary>
        /// weather_morning is looked up with false because it opens the sentence. The precipitation
        /// phrase gets true after "however" and its translations. Example for the default branch:
        /// lookups of "Cloudy" and "rain" give "Cloudy morning, however rain in the afternoon."
        /// </summary>
        public static string precipAfternoon(string weather_morning, ResponseCityHourlyData precip, string precip_intensity)
        {
            switch (Settings.language())
            {
                case "de":
                    return str_Weather.get(weather_morning, null, false) + " " + "am Vormittag, aber am Nachmittag " + str_Weather.get(precip.Icon, precip_intensity, true) + ".";

                case "es":
                    return str_Weather.get(weather_morning, null, false) + " " + "por la mañana, aunque " + str_Weather.get(precip.Icon, precip_intensity, true) + " por la tarde.";

                case "fr":
                    return str_Weather.get(weather_morning, null, false) + " " + "le matin, mais " + str_Weather.get(precip.Icon, precip_intensity, true) + " l’après-midi.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(weather_morning, null, false) + " " + "al mattino, ma " + str_Weather.get(precip.Icon, precip_intensity, true) + " nel pomeriggio.";

                case "nl":
                    return str_Weather.get(weather_morning, null, false) + " " + "in de ochtend, maar " + str_Weather.get(precip.Icon, precip_intensity, true) + " in de middag.";

                case "pl":
                    return str_Weather.get(weather_morning, null, false) + " " + "rano, jednak " + str_Weather.get(precip.Icon, precip_intensity, true) + " po południu.";

                case "zh":
                    return "早晨" + str_Weather.get(weather_morning, null, false) + ", " + "但是下午却会" + str_Weather.get(precip.Icon, precip_intensity, true) + ".";

                default:
                    return str_Weather.get(weather_morning, null, false) + " " + "morning, however " + str_Weather.get(precip.Icon, precip_intensity, true) + " in the afternoon.";
            }
        }

        /// <summary>
        /// Wording for precipitation that starts in the morning, may ease in the afternoon and
        /// returns in the evening. One lookup of precip covers both spells, since the same
        /// precipitation is named for each.
        /// </summary>
        public static string precipAfternoonBreak(ResponseCityHourlyData precip, string precip_intensity)
        {
            switch (Settings.language())
            {
                case "de":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "beginnt am Vormittag, legt sich voraussichtlich am Nachmittag und beginnt am Abend erneut.";

                case "es":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "comenzando por la mañana, posiblemente acabando por la tarde antes de recomenzar por la noche.";

                case "fr":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "pendant la matinée, avec des intermittences durant l’après-midi, pouvant reprendre dans la soirée.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "a partire dal mattino, probabilmente stabilizzandosi nel pomeriggio prima di un nuovo inizio in serata.";

                case "nl":
                    // The Dutch branch repeats the phrase at the end. Its second lookup passes
                    // null as intensity, so the closing mention is built from the icon alone.
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "begint in de ochtend, in de middag waarschijnlijk droog en ’s avonds opnieuw " + str_Weather.get(precip.Icon, null, true) + ".";

                case "pl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "zacznie się rano, prawdopodobnie uspokoi się po południu, zanim wznowi się wieczorem.";

                case "zh":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "从早晨开始下" + ", " + "可能在下午暂停片刻" + ", " + "在傍晚继续.";

                default:
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "starts in the morning, possibly settling by the afternoon before an evening restart.";
            }
        }

        /// <summary>
        /// Same shape as precipAfternoonBreak, with the start moved to overnight. The default
        /// wording of the two differs only in the starting time, so a change to one template should
        /// be checked against the other.
        /// </summary>
        public static string precipStartingOvernightAfternoonBreak(ResponseCityHourlyData precip, string precip_intensity)
        {
            switch (Settings.language())
            {
                case "de":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "beginnt in der Nacht, legt sich voraussichtlich bis zum Nachmittag und beginnt am Abend erneut.";

                case "es":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "comenzando por la noche, posiblemente acabando hacia el atardecer y luego recomenzando por la noche.";

                case "fr":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "débute pendant la nuit jusque durant l’après midi, avant de reprendre dans la soirée.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "ad iniziare durante la notte, probabilmente stabilizzandosi nel pomeriggio prima di un nuovo inizio in serata.";

                case "nl":
                    // Unlike the Dutch branch of precipAfternoonBreak, the closing lookup here
                    // passes precip_intensity, so the intensity shows in both mentions.
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "vanaf  vannacht, tegen de middag waarschijnlijk droog en ’s avonds opnieuw " + str_Weather.get(precip.Icon, precip_intensity, true) + ".";

                case "pl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "zacznie się w nocy, prawdopodobnie uspokoi się po południu, zanim wznowi się wieczorem.";

                case "zh":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + "在晚上开始" + ", " + "有可能在下午结束" + ", " + "但是在傍晚又会继续下.";

                default:
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "starts overnight, possibly settling by the afternoon before an evening restart.";
            }
        }

        /// <summary>
        /// Every lookup in this method passes null as intensity, so the output depends only on
        /// precip.Icon, weather_evening and the language. Example for the default branch: lookups
        /// of "Rain" and "Clear" give "Rain overnight &amp; throughout the day. Clear in the
        /// evening."
        /// </summary>
        public static string precipOvernightDay(ResponseCityHourlyData precip, string precip_intensity, string weather_evening)
        {
            switch (Settings.language())
            {
                case "de":
                    return "In der Nacht und tagsüber " + str_Weather.get(precip.Icon, null, true) + ". Am Abend " + str_Weather.get(weather_evening, null, true) + ".";

                case "es":
                    return str_Weather.get(precip.Icon, null, false) + " " + "por la noche y durante el día. " + str_Weather.get(weather_evening, null, false) + " por la tarde.";

                case "fr":
                    return str_Weather.get(precip.Icon, null, false) + " " + "durant la nuit et toute la journée. " + str_Weather.get(weather_evening, null, false) + " dans la soirée.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, null, false) + " " + "durante la notte & per tutto il giorno. " + str_Weather.get(weather_evening, null, false) + " in serata.";

                case "nl":
                    return str_Weather.get(precip.Icon, null, false) + " " + "‘s nachts en overdag." + " " + str_Weather.get(weather_evening, null, false) + " in de avond.";

                case "pl":
                    return str_Weather.get(precip.Icon, null, false) + " " + "w nocy i w trakcie dnia." + " " + str_Weather.get(weather_evening, null, false) + " wieczorem.";

                case "zh":
                    return str_Weather.get(precip.Icon, null, false) + "将持续整晚并在白天继续. " + "傍晚将转为" + str_Weather.get(weather_evening, null, false) + ".";

                default:
                    return str_Weather.get(precip.Icon, null, false) + " " + "overnight & throughout the day. " + str_Weather.get(weather_evening, null, false) + " in the evening.";
            }
        }

        /// <summary>
        /// The daytime condition comes first and the precipitation from the evening. The argument
        /// order matches precipPm and precipAfternoon, with the non-precipitation code first.
        /// Example for the default branch: lookups of "Clear" and "showers" give "Clear during the
        /// day, however showers from the evening."
        /// </summary>
        public static string precipEvening(string weather_day, ResponseCityHourlyData precip, string precip_intensity)
        {
            switch (Settings.language())
            {
                case "de":
                    return "Tagsüber " + str_Weather.get(weather_day, null, true) + ", " + "aber ab dem Abend " + str_Weather.get(precip.Icon, precip_intensity, true) + ".";

                case "es":
                    return str_Weather.get(weather_day, null, false) + " " + "durante el día, aunque " + str_Weather.get(precip.Icon, precip_intensity, true) + " desde la tarde.";

                case "fr":
                    return str_Weather.get(weather_day, null, false) + " " + "la journée mais " + str_Weather.get(precip.Icon, precip_intensity, true) + " en soirée.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(weather_day, null, false) + " " + "durante il giorno, ma " + str_Weather.get(precip.Icon, precip_intensity, true) + " dalla sera.";

                case "nl":
                    return str_Weather.get(weather_day, null, false) + " " + "gedurende de dag, maar ’s avonds " + str_Weather.get(precip.Icon, precip_intensity, true) + ".";

                case "pl":
                    return str_Weather.get(weather_day, null, false) + " " + "w ciągu dnia, jednak od wieczora " + str_Weather.get(precip.Icon, precip_intensity, true) + ".";

                case "zh":
                    return "日间" + str_Weather.get(weather_day, null, true) + ", " + "不过傍晚会开始下" + str_Weather.get(precip.Icon, precip_intensity, true) + ".";

                default:
                    return str_Weather.get(weather_day, null, false) + " " + "during the day, however " + str_Weather.get(precip.Icon, precip_intensity, true) + " from the evening.";
            }
        }

        /// <summary>
        /// Each lookup here passes null as intensity, so only precip.Icon shapes the phrase.
        /// </summary>
        public static string precipStartingOvernight(ResponseCityHourlyData precip, string precip_intensity)
        {
            switch (Settings.language())
            {
                case "de":
                    // German and Dutch put fixed words before the lookup and pass true. The other
                    // languages open with the lookup and pass false.
                    return "In der Nacht beginnt " + str_Weather.get(precip.Icon, null, true) + " und hält den Tag über an.";

                case "es":
                    return str_Weather.get(precip.Icon, null, false) + " " + "comenzando por la noche y durante el día.";

                case "fr":
                    return str_Weather.get(precip.Icon, null, false) + " " + "cette nuit et pendant toute la journée.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, null, false) + " " + "ad iniziare durante la notte & per tutto il giorno.";

                case "nl":
                    // Dutch opens with "Perioden met", as in the Dutch branch of
                    // precipOvernightAm, so this lookup passes true.
                    return "Perioden met " + str_Weather.get(precip.Icon, null, true) + " " + "begint vannacht en houdt de hele dag aan.";

                case "pl":
                    return str_Weather.get(precip.Icon, null, false) + " " + "zacznie się w nocy i potrwa cały dzień.";

                case "zh":
                    return str_Weather.get(precip.Icon, null, false) + "将在晚上开始" + ", " + "并在白天持续" + ".";

                default:
                    return str_Weather.get(precip.Icon, null, false) + " " + "starting overnight & throughout the day.";
            }
        }

        /// <summary>
        /// Matches precipStartingOvernight with the start moved to the morning. Its lookups
        /// likewise pass null as intensity.
        /// </summary>
        public static string precipStartingMorning(ResponseCityHourlyData precip, string precip_intensity)
        {
            switch (Settings.language())
            {
                case "de":
                    // Only German passes true here. The Dutch branch opens with the lookup itself,
                    // unlike its counterpart in precipStartingOvernight.
                    return "Am Vormittag beginnt " + str_Weather.get(precip.Icon, null, true) + " und hält den Tag über an.";

                case "es":
                    return str_Weather.get(precip.Icon, null, false) + " " + "comenzando por la mañana y a lo largo del día.";

                case "fr":
                    return str_Weather.get(precip.Icon, null, false) + " " + "débute le matin et durant toute la journée.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, null, false) + " " + "a partire dal mattino & per tutto il giorno.";

                case "nl":
                    return str_Weather.get(precip.Icon, null, false) + " " + "begint in de ochtend en houdt de hele dag aan.";

                case "pl":
                    return str_Weather.get(precip.Icon, null, false) + " " + "zacznie się rano i potrwa cały dzień.";

                case "zh":
                    // The Chinese text here matches the Chinese branch of precipStartingOvernight
                    // except for the time word. Any change to one should be checked against the
                    // other.
                    return str_Weather.get(precip.Icon, null, false) + "在早晨开始" + ", " + "并在白天持续" + ".";

                default:
                    return str_Weather.get(precip.Icon, null, false) + " " + "starting in the morning & throughout the day.";
            }
        }

        /// <summary>
        /// The break falls in the morning and the restart in the afternoon. This shifts both by one
        /// part of the day compared with precipStartingOvernightAfternoonBreak.
        /// </summary>
        public static string precipStartingOvernightMorningBreak(ResponseCityHourlyData precip, string precip_intensity)
        {
            switch (Settings.language())
            {
                case "de":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "beginnt in der Nacht, legt sich voraussichtlich am Vormittag und beginnt am Nachmittag erneut.";

                case "es":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "comenzando durante la noche, posiblemente finalizando por la mañana antes de recomenzar por la tarde.";

                case "fr":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "débute pendant la nuit, jusqu’au matin, avant de reprendre dans l’arpès-midi.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "ad iniziare durante la notte, probabilmente stabilizzandosi in mattinata prima di un nuovo inizio nel pomeriggio.";

                case "nl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "begint vannacht, in de ochtend waarschijnlijk droog en ’s middags opnieuw " + str_Weather.get(precip.Icon, precip_intensity, false) + ".";

                case "pl":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "zacznie się w nocy, prawdopodobnie uspokoi się rano, zanim wznowi się po południu.";

                case "zh":
                    return str_Weather.get(precip.Icon, precip_intensity, false) + "将在夜间开始" + ", " + "可能在早晨停下" + ", " + "但是在下午继续" + ".";

                default:
                    return str_Weather.get(precip.Icon, precip_intensity, false) + " " + "starts overnight, possibly settling in the morning before an afternoon restart.";
            }
        }

        /// <summary>
        /// Builds a follow-on sentence from a single weather code and needs no precipitation
        /// record. German and Dutch start with an adverb ("Danach", "Daarna") and pass true. Most
        /// other languages start with the lookup and pass false. Example for the default branch: a
        /// lookup of "Cloudy" gives "Cloudy afterwards."
        /// </summary>
        public static string weatherAfterwards(string weather)
        {
            switch (Settings.language())
            {
                case "de":
                    return "Danach " + str_Weather.get(weather, null, true) + ".";

                case "es":
                    return str_Weather.get(weather, null, false) + " " + "a continuación.";

                case "fr":
                    return str_Weather.get(weather, null, false) + " " + "ensuite.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(weather, null, false) + " " + "a seguire.";

                case "nl":
                    return "Daarna " + str_Weather.get(weather, null, true) + ".";

                case "pl":
                    return str_Weather.get(weather, null, false) + " " + "później.";

                case "zh":
                    return "之后将" + str_Weather.get(weather, null, false) + ".";

                default:
                    return str_Weather.get(weather, null, false) + " " + "afterwards.";
            }
        }

        /// <summary>
        /// Every lookup in this method passes false, including the Chinese one, where fixed words
        /// come before the lookup.
        /// </summary>
        public static string weatherAfternoonOnwards(string weather)
        {
            switch (Settings.language())
            {
                case "de":
                    return str_Weather.get(weather, null, false) + " " + "ab dem Nachmittag.";

                case "es":
                    return str_Weather.get(weather, null, false) + " " + "desde la tarde.";

                case "fr":
                    return str_Weather.get(weather, null, false) + " " + "à partir de l’après-midi.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(weather, null, false) + " " + "dal pomeriggio in poi.";

                case "nl":
                    return str_Weather.get(weather, null, false) + " " + "vanaf de middag.";

                case "pl":
                    return str_Weather.get(weather, null, false) + " " + "po południu i później.";

                case "zh":
                    return "下午开始变得" + str_Weather.get(weather, null, false) + ".";

                default:
                    return str_Weather.get(weather, null, false) + " " + "afternoon onwards.";
            }
        }

        /// <summary>
        /// Takes two codes, morning then afternoon, each looked up with null intensity. French
        /// opens with "Matin" and so passes true for both lookups. Example for the default branch:
        /// lookups of "Foggy" and "sunny" give "Foggy morning, sunny by the afternoon."
        /// </summary>
        public static string weatherAmDayDifferent(string weather_morning, string weather_afternoon)
        {
            switch (Settings.language())
            {
                case "de":
                    return "Am Vormittag " + str_Weather.get(weather_morning, null, true) + ", " + "bis zum Nachmittag " + str_Weather.get(weather_afternoon, null, true) + ".";

                case "es":
                    return str_Weather.get(weather_morning, null, false) + " " + "mañana " + str_Weather.get(weather_afternoon, null, true) + " hacia la tarde.";

                case "fr":
                    return "Matin " + str_Weather.get(weather_morning, null, true) + ", " + str_Weather.get(weather_afternoon, null, true) + " durant l’après-midi.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(weather_morning, null, false) + " " + "al mattino, " + str_Weather.get(weather_afternoon, null, true) + " entro il pomeriggio.";

                case "nl":
                    return str_Weather.get(weather_morning, null, false) + " " + "in de ochtend, " + str_Weather.get(weather_afternoon, null, true) + " tegen de middag.";

                case "pl":
                    return str_Weather.get(weather_morning, null, false) + " " + "rano, " + str_Weather.get(weather_afternoon, null, true) + " po południu.";

                case "zh":
                    return str_Weather.get(weather_morning, null, false) + "的早晨" + ", " + "从下午开始" + str_Weather.get(weather_afternoon, null, true) + ".";

                default:
                    return str_Weather.get(weather_morning, null, false) + " " + "morning, " + str_Weather.get(weather_afternoon, null, true) + " by the afternoon.";
            }
        }

        /// <summary>
        /// Takes one code for the whole day. German leads with "Den ganzen Tag über" and passes
        /// true. The other languages put the lookup first and pass false.
        /// </summary>
        public static string weatherAmPmSame(string weather)
        {
            switch (Settings.language())
            {
                case "de":
                    return "Den ganzen Tag über " + str_Weather.get(weather, null, true) + ".";

                case "es":
                    return str_Weather.get(weather, null, false) + " " + "a lo largo del día.";

                case "fr":
                    return str_Weather.get(weather, null, false) + " " + "durant toute la journée.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(weather, null, false) + " " + "per tutto il giorno.";

                case "nl":
                    return str_Weather.get(weather, null, false) + " " + "op deze dag.";

                case "pl":
                    return str_Weather.get(weather, null, false) + " " + "w ciągu dnia.";

                case "zh":
                    return str_Weather.get(weather, null, false) + "一整天" + ".";

                default:
                    return str_Weather.get(weather, null, false) + " " + "throughout the day.";
            }
        }

        /// <summary>
        /// Takes the same argument shape as weatherAmDayDifferent, and the two differ only in the
        /// afternoon clause. In the default branch that is "afternoon onwards" here against "by the
        /// afternoon" there, so the caller's choice of method sets how long the afternoon condition
        /// is said to last.
        /// </summary>
        public static string weatherAmDiffPmSame(string weather_am, string weather_pm)
        {
            switch (Settings.language())
            {
                case "de":
                    return "Am Vormittag " + str_Weather.get(weather_am, null, true) + ", " + "ab nachmittags " + str_Weather.get(weather_pm, null, true) + ".";

                case "es":
                    return str_Weather.get(weather_am, null, false) + " " + "por la mañana, " + str_Weather.get(weather_pm, null, true) + " a partir de la tarde.";

                case "fr":
                    return str_Weather.get(weather_am, null, false) + " " + "le matin, " + str_Weather.get(weather_pm, null, true) + " à partir de l’après-midi.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(weather_am, null, false) + " " + "al mattino, " + str_Weather.get(weather_pm, null, true) + " dal pomeriggio in poi.";

                case "nl":
                    return str_Weather.get(weather_am, null, false) + " " + "in de ochtend, " + str_Weather.get(weather_pm, null, true) + " vanaf de middag.";

                case "pl":
                    return str_Weather.get(weather_am, null, false) + " " + "rano, " + str_Weather.get(weather_pm, null, true) + " po południu i później.";

                case "zh":
                    return str_Weather.get(weather_am, null, false) + "的早晨" + ", " + "从下午开始变得" + str_Weather.get(weather_pm, null, true) + ".";

                default:
                    return str_Weather.get(weather_am, null, false) + " " + "in the morning, " + str_Weather.get(weather_pm, null, true) + " afternoon onwards.";
            }
        }

        /// <summary>
        /// Takes a daytime code then an evening code. Both are strings, so swapping them compiles
        /// but reverses the sentence. Example for the default branch: lookups of "Sunny" and
        /// "clear" give "Sunny during the day, and clear in the evening."
        /// </summary>
        public static string weatherDaySameEveningDiff(string weather_day, string weather_evening)
        {
            switch (Settings.language())
            {
                case "de":
                    return "Tagsüber " + str_Weather.get(weather_day, null, true) + ", " + "am Abend " + str_Weather.get(weather_evening, null, true) + ".";

                case "es":
                    return str_Weather.get(weather_day, null, false) + " " + "durante el dia, " + str_Weather.get(weather_evening, null, true) + " por la tarde.";

                case "fr":
                    return str_Weather.get(weather_day, null, false) + " " + "aujourd’hui, " + str_Weather.get(weather_evening, null, true) + " dans la soirée.";

                case "hi":
                    return "";

                case "it":
                    return str_Weather.get(weather_day, null, false) + " " + "durante il giorno, " + str_Weather.get(weather_evening, null, true) + " in serata.";

                case "nl":
                    return str_Weather.get(weather_day, null, false) + " " + "overdag, " + str_Weather.get(weather_evening, null, true) + " in de avond.";

                case "pl":
                    return str_Weather.get(weather_day, null, false) + " " + "w ciągu dnia, " + str_Weather.get(weather_evening, null, true) + " wieczorem.";

                case "zh":
                    return str_Weather.get(weather_day, null, false) + "持续整个白天" + ", " + "晚上" + str_Weather.get(weather_evening, null, true) + ".";

                default:
                    return str_Weather.get(weather_day, null, false) + " " + "during the day, and " + str_Weather.get(weather_evening, null, true) + " in the evening.";
            }
        }
    }
}
