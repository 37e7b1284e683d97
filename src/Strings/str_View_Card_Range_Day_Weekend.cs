/*
 * Builds one-sentence weekend weather summaries from caller-supplied icon text, a temperature
 * string and day names. Every method first passes the temperature through
 * Convertor_String.removeTrailingSpace. It then reads the current language from
 * Settings.language() on each call and picks a phrasing by matching that value against fixed
 * codes. Any code not listed falls through to the English default. The five methods differ in what
 * they describe: one weather kind with a peak day, one weather kind with steady highs, or two
 * weather kinds on two days with the high either steady or falling on the first or second day.
 */
using System;

namespace ralvetor.Strings
{
    /// <summary>
    /// Stateless holder of static sentence builders. It has the default internal accessibility, so
    /// only code in its own assembly can call it.
    /// </summary>
    class str_View_Card_Range_Day_Weekend
    {
        /// <summary>
        /// Describes one weather kind for the whole weekend, with the high tied to one day. Example
        /// in the default branch: ("Rain", "18°", "Saturday") gives "Rain over the weekend with a
        /// high of 18° on Saturday.".
        /// </summary>
        public static String constWeather(String icon, String temp, String day)
        {
            temp = ralvetor.Classes.Convertor_String.removeTrailingSpace(temp); //removes trailing spaces for temp

            // The switch compares the exact string, so a code in other letter case, such as "DE",
            // lands in the default branch.
            switch (ralvetor.Models.Settings.language())
            {

                case "de":
                    return icon + " übers Wochenende mit Höchstwerten von " + temp + " am " + day + ".";
                case "fr":
                    // French, Dutch, Spanish and Italian lowercase the day with ToLower, which
                    // follows the current culture. A null day throws NullReferenceException here,
                    // while the German and default branches just concatenate it.
                    return icon + " au cours du week-end avec des maximales à " + temp + " " + day.ToLower() + ".";
                case "nl":
                    return icon + " in het weekend met een maximum van " + temp + " op " + day.ToLower() + ".";
                case "zh":
                    // The Chinese sentence names the day before the temperature, so its output
                    // order differs from the other branches.
                    return icon + "将持续整个周末, 最高温于" + day + "达到 " + temp + ".";
                case "es":
                    return icon + " durante el fin de semana con una máxima de " + temp + " el " + day.ToLower() + ".";
                case "it":
                    return icon + " durante il weekend con un massimo di " + temp + " di " + day.ToLower() + ".";
                case "hi":
                    return icon + " over the weekend with a high of " + temp + " on " + day + ".";
                case "pl":
                    // Polish adds no preposition of its own, because str_Time.on_dayOfWeek(day)
                    // supplies the whole day phrase.
                    return icon + " przez weekend z temperaturą maksymalną " + temp + " " + str_Time.on_dayOfWeek(day) + ".";
                default:
                    return icon + " over the weekend with a high of " + temp + " on " + day + ".";
            }
        }

        /// <summary>
        /// Same weekend-wide weather kind but with no day argument, for when the highs stay level.
        /// Only icon and temp appear in the result.
        /// </summary>
        public static String constWeather_tempConstant(string icon, string temp)
        {
            temp = ralvetor.Classes.Convertor_String.removeTrailingSpace(temp); //removes trailing spaces for temp

            switch (ralvetor.Models.Settings.language())
            {

                case "de":
                    return icon + " übers Wochenende. Gleichbleibende Höchsttemperaturen von " + temp + ".";
                case "fr":
                    return icon + " ce week-end. Températures fixes avec un maximum vers " + temp + ".";
                case "nl":
                    return icon + " in het weekend. Maximum temperatuur stabiel rond " + temp + ".";
                case "zh":
                    return icon + "将持续整个周末, 最高位稳定在 " + temp + ".";
                case "es":
                    return icon + " durante el fin de semana. Temperaturas estabilizadas, con una máxima de " + temp + ".";
                case "it":
                    return icon + " durante il weekend. Temperature stabili con un massimo di " + temp + ".";
                case "hi":
                    return icon + " over the weekend. Temperatures settled with a high of " + temp + ".";
                case "pl":
                    return icon + " przez weekend. Utrzymujące się temperatury, maksymalnie " + temp + ".";
                default:
                    return icon + " over the weekend. Temperatures settled with a high of " + temp + ".";
            }
        }

        /// <summary>
        /// Two weather kinds on two days with steady highs. icon1 and day1 come first, icon2 and
        /// day2 second, and temp is stated once at the end.
        /// </summary>
        public static String mixedWeather_tempConst(string icon1, string icon2, string temp, string day1, string day2)
        {
            temp = ralvetor.Classes.Convertor_String.removeTrailingSpace(temp); //removes trailing spaces for temp

            switch (ralvetor.Models.Settings.language())
            {

                case "de":
                    // Every other branch lowercases icon2 because it now follows a comma. German
                    // routes it through deToCapsOrNotToCaps instead.
                    return icon1 + " am " + day1 + ", " + ralvetor.Classes.Convertor_String.deToCapsOrNotToCaps(icon2) + " am " + day2 + ". Gleichbleibende Höchstwerte von " + temp + ".";
                case "fr":
                    // French puts the day straight after the icon with no preposition. For
                    // example, ("Pluie", "nuageux", "22°", "Samedi", "Dimanche") gives "Pluie
                    // samedi, nuageux dimanche. Températures constantes allant jusqu'à 22°.".
                    return icon1 + " " + day1.ToLower() + ", " + icon2.ToLower() + " " + day2.ToLower() + ". Températures constantes allant jusqu'à " + temp + ".";
                case "nl":
                    return icon1 + " op " + day1.ToLower() + ", " + icon2.ToLower() + " op " + day2.ToLower() + ". Maximum temperatuur op beide dagen rond " + temp + ".";
                case "zh":
                    // The Chinese branch leads each clause with its day and leaves icon1
                    // unchanged.
                    return day1 + "将会" + icon1 + ", " + day2 + "将会" + icon2.ToLower() + ". 温度将保持在最高 " + temp + ".";
                case "es":
                    return icon1 + " el " + day1.ToLower() + ", " + icon2.ToLower() + " el " + day2.ToLower() + ". Temperaturas estabilizadas, con una máxima de " + temp + ".";
                case "it":
                    return icon1 + " di " + day1.ToLower() + ", " + icon2.ToLower() + " di " + day2.ToLower() + ". Temperature stabili con un massimo di " + temp + ".";
                case "hi":
                    return icon1 + " on " + day1 + ", " + icon2.ToLower() + " on " + day2 + ". Temperatures settled with a high of " + temp + ".";
                case "pl":
                    // Both days go through str_Time.on_dayOfWeek, so the Polish day phrases come
                    // entirely from that helper.
                    return icon1 + " " + str_Time.on_dayOfWeek(day1) + ", " + icon2.ToLower() + " " + str_Time.on_dayOfWeek(day2) + ". Utrzymujące się temperatury, maksymalnie " + temp + ".";
                default:
                    return icon1 + " on " + day1 + ", " + icon2.ToLower() + " on " + day2 + ". Temperatures settled with a high of " + temp + ".";
            }
        }

        /// <summary>
        /// Two weather kinds where the weekend high falls on day1, so temp sits in the first clause
        /// next to day1.
        /// </summary>
        public static String mixedWeather_day1tempHigh(string icon1, string icon2, string temp, string day1, string day2)
        {
            temp = ralvetor.Classes.Convertor_String.removeTrailingSpace(temp); //removes trailing spaces for temp

            switch (ralvetor.Models.Settings.language())
            {

                case "de":
                   // German again passes icon2 through deToCapsOrNotToCaps, matching
                   // mixedWeather_tempConst.
                   return icon1 + " bei Höchsttemperaturen für das Wochenende von " + temp + " am " + day1 + ", " + ralvetor.Classes.Convertor_String.deToCapsOrNotToCaps(icon2) + " am " + day2 + ".";
                case "fr":
                    return icon1 + " avec des maximales atteingnant " + temp + " " + day1.ToLower() + ", " + icon2.ToLower() + " " + day2.ToLower() +".";
                case "nl":
                    return icon1 + " met als hoogste temperatuur " + temp + " op " + day1.ToLower() + ", " + icon2.ToLower() + " op " + day2.ToLower() + ".";
                case "zh":
                    return icon1 + ", 周末将于" + day1 + "达到最高 " + temp + ", " + day2 + "将" + icon2.ToLower() + ".";
                case "es":
                    return icon1 + " con una máxima el fin de semana de " + temp + " el " + day1.ToLower() + ", " + icon2.ToLower() + " el " + day2.ToLower() + ".";
                case "it":
                    return icon1 + " con un massimo nel weekend di " + temp + " di " + day1.ToLower() + ", " + icon2.ToLower() + " di " + day2.ToLower() + ".";
                case "hi":
                    return icon1 + " with a weekend high of " + temp + " on " + day1 + ", " + icon2.ToLower() + " on " + day2 + ".";
                case "pl":
                    return icon1 + " z weekendową z temperaturą maksymalną " + temp + " " + str_Time.on_dayOfWeek(day1) + ", " + icon2.ToLower() + " " + str_Time.on_dayOfWeek(day2) + ".";
                default:
                    return icon1 + " with a weekend high of " + temp + " on " + day1 + ", " + icon2.ToLower() + " on " + day2 + ".";
            }
        }

        /// <summary>
        /// Mirror of mixedWeather_day1tempHigh with the high moved into the second clause, where it
        /// is attached to icon2 and day2.
        /// </summary>
        public static String mixedWeather_day2tempHigh(string icon1, string icon2, string temp, string day1, string day2)
        {
            temp = ralvetor.Classes.Convertor_String.removeTrailingSpace(temp); //removes trailing spaces for temp

            switch (ralvetor.Models.Settings.language())
            {

                case "de":
                    return icon1 + " am " + day1 + ", " + ralvetor.Classes.Convertor_String.deToCapsOrNotToCaps(icon2) + " mit Höchsttemperaturen für das Wochenende von " + temp + " am " + day2 + ".";
                case "fr":
                    return icon1 + " " + day1.ToLower() + ", " + icon2.ToLower() + " avec des maximales atteignant " + temp + " " + day2.ToLower() +".";
                case "nl":
                    return icon1 + " op " + day1.ToLower() + ", " + icon2.ToLower() + " met een maximum temperatuur dit weekend van " + temp + " op " + day2.ToLower() + ".";
                case "zh":
                    // This Chinese clause states the weekend peak without naming a day for it.
                    // Both days appear only as clause openers.
                    return day1 + "将会" + icon1 + ", " + day2 + "将会" + icon2.ToLower() + ", 温度将于周末达到最高 " + temp + ".";
                case "es":
                    return icon1 + " el " + day1.ToLower() + ", " + icon2.ToLower() + " con una máxima el fin de semana de " + temp + " el " + day2.ToLower() + ".";
                case "it":
                    return icon1 + " di " + day1.ToLower() + ", " + icon2.ToLower() + " con un massimo nel weekend di " + temp + " di " + day2.ToLower() + ".";
                case "hi":
                    return icon1 + " on " + day1 + ", " + icon2.ToLower() + " with a weekend high of " + temp + " on " + day2 + ".";
                case "pl":
                    return icon1 + " " + str_Time.on_dayOfWeek(day1) + ", " + icon2.ToLower() + " z weekendową z temperaturą maksymalną " + temp + " " + str_Time.on_dayOfWeek(day2) + ".";
                // Example: ("Sunny", "Showers", "25°", "Saturday", "Sunday") gives "Sunny on
                // Saturday, showers with a weekend high of 25° on Sunday.".
                default:
                    return icon1 + " on " + day1 + ", " + icon2.ToLower() + " with a weekend high of " + temp + " on " + day2 + ".";
            }
        }
    }
}
