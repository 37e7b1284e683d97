/*
 * Builds localized notification text by choosing a phrase on the code that Settings.language()
 * returns and splicing caller-formatted values into it. Each method reads the language once per
 * call, so a changed setting shows up in the next string built. Any code that no arm names falls
 * through to the English default arm. The three precipitation builders share one prefix of a line
 * break, an em dash and another line break, so their result starts on its own line below a dash
 * when appended to other text. Callers pass numbers and times already formatted as strings,
 * because no formatting happens here.
 */
using System;
using ralvetor.Classes;
using ralvetor.Models;

namespace ralvetor.Strings
{
    /// <summary>
    /// Holds only static builders and no fields, so the methods share no state and can be called in
    /// any order.
    /// </summary>
    class str_Notification
    {
        public static string severeWeatherAlert(string ends)
        {
            // The switch picks only the heading, and the end text is appended once afterwards, so
            // every language gets the same parenthesised suffix.
            string str = Settings.language() switch
            {
                "cz" => "🚨 Drsné počasí",
                "de" => "🚨 Unwetter",
                "es" => "🚨 Tiempo severo",
                "fr" => "🚨 Temps violent",
                "hu" => "🚨 Komoly Időjárás",
                "in" => "🚨 ", 
                "it" => "🚨 Maltempo",
                "nl" => "🚨 Gevaarlijk weer",
                "pl" => "🚨 Ostrzeżenia pogodowe",
                "pt" => "🚨 ", 
                "ro" => "🚨 ", 
                "ru" => "🚨 Ветреная погода",
                "zh" => "🚨 极端天气",
                _ => "🚨 Severe weather",
            };
            // For example, with the default arm and ends of "18:00", the result is "🚨 Severe
            // weather (18:00)".
            return str + " (" + ends + ")";
        }

        /// <summary>
        /// Gives the precipitation chance with no hour. Word order differs by arm: Spanish and
        /// Russian put the probability after the phrase, and Chinese wraps it.
        /// </summary>
        public static string chanceOfPrecip(string precipProbability)
        {
            // This separator prefix is repeated in both hour-aware variants. Environment.NewLine
            // is the platform line ending, so the exact characters differ between Windows and
            // Unix.
            string str = System.Environment.NewLine + "—" + System.Environment.NewLine;
            switch (Settings.language())
            {
                case "cz": str += precipProbability + " pravděpodobnost srážek"; break;
                case "de": str += precipProbability + " Niederschlagswahrscheinlichkeit"; break;
                case "es": str += "Una probabilidad de precipitación de " + precipProbability; break;
                case "fr": str += precipProbability + " probablité de précipitations"; break;
                case "hu": str += precipProbability + " esély a csapadékra"; break;
                case "in": str += ""; break;
                case "it": str += precipProbability + " probabilità di pioggia"; break;
                case "nl": str += precipProbability + " kans op neerslag"; break;
                case "pl": str += precipProbability + " prawdopodobieństwo opadów"; break;
                case "pt": str += ""; break;
                case "ro": str += ""; break;
                case "ru": str += "вероятность осадков " + precipProbability; break;
                case "zh": str += "有 " + precipProbability + " 的几率"; break;
                // For example, with the default arm and "40%", the result is the separator
                // followed by "40% chance of precipitation".
                default: str += precipProbability + " chance of precipitation"; break;
            }
            return str;
        }

        /// <summary>
        /// Takes the same two arguments as chanceOfPrecipMostLikely and differs from it only in
        /// wording, so the choice between the two rests with the caller.
        /// </summary>
        public static string chanceOfPrecipMoreLikely(string precipProbability, string maxHour)
        {
            string str = System.Environment.NewLine + "—" + System.Environment.NewLine;
            switch (Settings.language())
            {
                case "cz": str += precipProbability + " pravděpodobnost srážek, pravděpodobněji " + maxHour; break;
                case "de": str += precipProbability + " Niederschlagswahrscheinlichkeit, am ehesten gegen " + maxHour; break;
                case "es": str += "Una probabilidad de precipitación de " + precipProbability + ", más probable hacia las " + maxHour; break;
                case "fr": str += precipProbability + " de chance de précipitations, vers " + maxHour; break;
                case "hu": str += precipProbability + " esély a csapadékra, több mint valószínű " + maxHour; break;
                case "it": str += precipProbability + " probabilità di precipitazioni, intorno alle " + maxHour; break;
                case "nl": str += precipProbability + " kans op neerslag, grootste kans rond " + maxHour; break;
                case "pl": str += precipProbability + " prawdopodobieństwo opadów, możliwe większe o " + maxHour; break;
                case "zh": str += "有 " + precipProbability + " 的几率在 " + maxHour; break;
                case "in": break;
                case "pt": break;
                case "ro": break;
                case "ru": break;
                // For example, with the default arm, "60%" and "3 PM", the text after the
                // separator is "60% chance of precipitation, more likely at 3 PM".
                default: str += precipProbability + " chance of precipitation, more likely at " + maxHour; break;
            }
            return str;
        }


        /// <summary>
        /// Same shape as chanceOfPrecipMoreLikely, but in the default arm the wording names maxHour
        /// as when the heaviest precipitation is expected.
        /// </summary>
        public static string chanceOfPrecipMostLikely(string precipProbability, string maxHour)
        {
            string str = System.Environment.NewLine + "—" + System.Environment.NewLine;
            switch (Settings.language())
            {
                case "cz": str += precipProbability + " pravděpodobnost srážek, s největší pravděpodobností v " + maxHour; break;
                case "de": str += precipProbability + " Niederschlagswahrscheinlichkeit, am stärksten erwartet um " + maxHour; break;
                case "es": str += precipProbability + " probabildiad de precipitación, con lo mayor intensidad sobre las " + maxHour; break;
                case "fr": str += precipProbability + " chance de précipitations, avec le plus lourd attendu à " + maxHour; break;
                case "hu": str += precipProbability + " esély a csapadékra, a legrosszabb esetben " + maxHour; break;
                case "it": str += precipProbability + " probabilità di precipitazioni, con picco previsto alle " + maxHour; break;
                case "nl": str += precipProbability + " kans op neerslag, de meeste neerslag verwacht om " + maxHour; break;
                case "pl": str += precipProbability + " prawdopodobieństwo opadów, największe możliwe o " + maxHour; break;
                // Here maxHour sits mid-sentence with a further phrase after it, unlike the other
                // arms, where it comes last.
                case "zh": str += "有 " + precipProbability + " 的机率降雨, 将在 " + maxHour + " 达到最大"; break;
                case "in": break;
                case "pt": break;
                case "ro": break;
                case "ru": break;
                default: str += precipProbability + " chance of precipitation, with the heaviest expected at " + maxHour; break;
            }
            return str;
        }

        // Other

        public static string goodMorning()
        {
            return Settings.language() switch
            {
                "cz" => "Dobré ráno",
                "de" => "Guten Morgen",
                "es" => "Buenos días",
                "fr" => "Bonne matinée",
                "hu" => "Jó reggelt!",
                "in" => "",
                "it" => "Buongiorno",
                "nl" => "Goede Morgen",
                "pl" => "Dzień dobry",
                "pt" => "",
                "ro" => "",
                "ru" => "Доброе утро",
                "zh" => "早上好",
                _ => "Good morning",
            };
        }

        /// <summary>
        /// Joins a weather phrase with a high and a low temperature. The weather text is used as
        /// given, while high and low first pass through Convertor_String.removeTrailingSpace.
        /// </summary>
        public static string tomorrow(string weather, string high, string low)
        {
            // The ! operator only silences the nullable warning and checks nothing at run time. If
            // the helper returned null, the concatenation below would treat that piece as empty
            // text.
            high = (Convertor_String.removeTrailingSpace(high)!);
            low = (Convertor_String.removeTrailingSpace(low)!);

            // For example, with the default arm, "Sunny", "25°" and "14°", the result is "Sunny
            // with temperatures reaching 25°, dropping to 14° by night", with no closing period
            // added.
            return Settings.language() switch
            {
                "cz" => weather + " s teplotou až " + high + ", v noci klesající k " + low,
                "de" => weather + " bei einer Höchsttemperatur von " + high + ", die nachts auf " + low + " zurückgeht",
                "es" => weather + " con una máxima de " + high + ", y una mínima de " + low + " por la noche",
                "fr" => weather + " avec des températures atteignant " + high + ", descendant jusqu'à " + low + " durant la nuit",
                "hu" => weather + " a hőmérséklet eléri a " + high + ", majd csökkenni fog " + low + " estére",
                "in" => "",
                "it" => weather + " con temperature fino a " + high + ", scendendo a " + low + " di notte",
                "nl" => weather + " met temperaturen tot " + high + ", dalend tot " + low + " ’s nachts",
                "pl" => weather + " z temperaturami osiągającymi " + high + ", spadek do " + low + " w nocy",
                "pt" => "",
                "ro" => "",
                "ru" => weather + " с повышением температуры до " + high + ", и снижением до " + low + " ночью",
                "zh" => weather + ", 最高温将达到 " + high + ", 之后在夜间回落至 " + low,
                _ => weather + " with temperatures reaching " + high + ", dropping to " + low + " by night",
            };
        }
    }
}
