/*
 * Returns short localized labels for time-range cards, such as now, later, next hour, rest of week
 * and weekend. Each static method switches on the key from Settings.language() and returns its
 * text, and any unmatched key falls back to English. Two methods wrap a caller-supplied day or
 * time string in a localized phrase, and day_upto also compares the day against str_Time's day
 * names. Nothing is cached, so each call reads the language again and a language change shows up
 * on the next call.
 */
using System;
using ralvetor.Models;
using ralvetor.Strings;

namespace ralvetor.Strings
{
    /// <summary>
    /// Stateless holder of card label strings; every member is static, so callers never create an
    /// instance.
    /// </summary>
    class str_View_Card
    {
        #region Day upto
        /// <summary>
        /// Places the given day name in an "until" phrase. For fr, nl, es and it the day is
        /// lowercased first, so "Lundi" becomes "Jusqu'à lundi". A null day throws on ToLower in
        /// those four cases but not in the cases that only concatenate.
        /// </summary>
        public static string day_upto(string day)
        {
            // The match is exact and case-sensitive, so a key such as "DE", or null, falls through
            // to the English default.
            switch (Settings.language())
            {
                case "de": return "Bis " + day;
                case "fr": return "Jusqu'à " + day.ToLower();
                case "nl": return "Tot " + day.ToLower();
                case "zh": return "直到" + day; //No space
                case "es": return "Hasta el " + day.ToLower();
                case "it": return "Fino a " + day.ToLower();
                // The hi case gives the same text as the default, so hi output is English.
                case "hi": return "Up to " + day;
                // Polish needs the day in the genitive after "Do", so each known day maps to a
                // whole fixed phrase. The day must equal str_Time's output exactly for one of
                // these to match.
                case "pl":
                    if (day == str_Time.saturday()) return "Do soboty";
                    if (day == str_Time.sunday()) return "Do niedzieli";
                    if (day == str_Time.monday()) return "Do poniedziałku";
                    if (day == str_Time.tuesday()) return "Do wtorku";
                    if (day == str_Time.wednesday()) return "Do środy";
                    if (day == str_Time.thursday()) return "Do czwartku";
                    if (day == str_Time.friday()) return "Do piątku";
                    // Any day not equal to a str_Time name, including text in another language or
                    // case, is appended unchanged after "Do ".
                    return "Do " + day;
                default: return "Up to " + day;
            }
        }
        #endregion

        #region Later
        /// <summary>
        /// Language-dependent label with no inputs; the same switch pattern as the rest of the
        /// class, with English as the fallback.
        /// </summary>
        public static string later()
        {
            switch (Settings.language())
            {
                case "de": return "Später";
                case "fr": return "Après";
                case "nl": return "Later";
                case "zh": return "稍晚";
                case "es": return "Después";
                case "it": return "Dopo";
                case "hi": return "Later";
                case "pl": return "Później";
                default: return "Later";
            }
        }
        #endregion

        #region Now
        public static string now()
        {
            switch (Settings.language())
            {
                case "de": return "Jetzt";
                case "fr": return "Maintenant";
                case "nl": return "Nu";
                case "zh": return "现在";
                case "es": return "Ahora";
                case "it": return "Adesso";
                case "hi": return "Now";
                case "pl": return "Teraz";
                default: return "Now";
            }
        }
        #endregion

        #region Nexthour
        /// <summary>
        /// The it text means "in an hour" rather than a literal "next hour", so wording differs
        /// between languages.
        /// </summary>
        public static string nexthour()
        {
            switch (Settings.language())
            {
                case "de": return "Nächste Stunde";
                case "fr": return "Prochaine heure";
                case "nl": return "Komend uur";
                case "zh": return "下一个钟";
                case "es": return "Próxima hora";
                case "it": return "Fra un'ora";
                case "hi": return "Next Hour";
                case "pl": return "Następna godzina";
                default: return "Next Hour";
            }
        }
        #endregion

        #region Nextweek
        public static string nextweek()
        {
            switch (Settings.language())
            {
                case "de": return "Nächste Woche";
                case "fr": return "Semaine prochaine";
                case "nl": return "Volgende week";
                case "zh": return "下一周";
                case "es": return "Próxima semana";
                case "it": return "La prossima settimana";
                case "hi": return "Next Week";
                case "pl": return "Następny tydzień";
                default: return "Next Week";
            }
        }
        #endregion

        #region Nextweek short
        /// <summary>
        /// Abbreviated form of nextweek for narrow layouts. Keep the two methods in step when
        /// adding a language.
        /// </summary>
        public static string nextweek_short()
        {
            switch (Settings.language())
            {
                case "de": return "Nä Wo";
                case "fr": return "Sem pro";
                case "nl": return "Vlgd wk";
                case "zh": return "下周";
                case "es": return "Sig. Sem.";
                case "it": return "Prox sett";
                case "hi": return "Nxt Wk";
                case "pl": return "Nst tydz";
                default: return "Nxt Wk";
            }
        }
        #endregion

        #region Restofweek short
        /// <summary>
        /// Abbreviated form of restofweek; the pl text differs in wording from the long form, not
        /// just in length.
        /// </summary>
        public static string restofweek_short()
        {
            switch (Settings.language())
            {
                case "de": return "Restl Wo";
                case "fr": return "Fin de sem";
                case "nl": return "Rst vd wk";
                case "zh": return "本周";
                case "es": return "Rest. Sem.";
                case "it": return "Rst sett";
                case "hi": return "Rst Wk";
                case "pl": return "Poz dni";
                default: return "Rst Wk";
            }
        }
        #endregion

        #region Nextweekend
        /// <summary>
        /// Same switch shape as nextweek; the de text uses "Kommendes" where nextweek uses
        /// "Nächste".
        /// </summary>
        public static string nextweekend()
        {
            switch (Settings.language())
            {
                case "de": return "Kommendes Wochenende";
                case "fr": return "Week-end prochain";
                case "nl": return "Volgend weekend";
                case "zh": return "下周末";
                case "es": return "Próximo fin de semana";
                case "it": return "Il prossimo weekend";
                case "hi": return "Next Weekend";
                case "pl": return "Następny weekend";
                default: return "Next Weekend";
            }
        }
        #endregion

        #region Restofweek
        /// <summary>
        /// Long form paired with restofweek_short and restofnextweek.
        /// </summary>
        public static string restofweek()
        {
            switch (Settings.language())
            {
                case "de": return "Restliche Woche";
                case "fr": return "Fin de semaine";
                case "nl": return "De rest van de week";
                case "zh": return "本周剩下的日子";
                case "es": return "Resto de la semana";
                case "it": return "Resto della settimana";
                case "hi": return "Rest of Week";
                case "pl": return "Reszta tygodnia";
                default: return "Rest of Week";
            }
        }
        #endregion

        #region Restofnextweek
        public static string restofnextweek()
        {
            switch (Settings.language())
            {
                case "de": return "Rest der nächsten Woche";
                case "fr": return "Fin de la semaine prochaine";
                case "nl": return "De rest van volgende week";
                case "zh": return "下周剩下的日子";
                case "es": return "Resto de la siguiente semana";
                case "it": return "Resto della prossima settimana";
                case "hi": return "Rest of Next Week";
                case "pl": return "Reszta następnego tygodnia";
                default: return "Rest of Next Week";
            }
        }
        #endregion

        #region Time onwards
        /// <summary>
        /// Word order depends on the language. de and nl put the phrase before the time, so "18:00"
        /// becomes "Ab 18:00", while the others append it, giving "18:00 onwards". The time is
        /// inserted as given, with no case change.
        /// </summary>
        public static string time_onwards(string time)
        {
            switch (Settings.language())
            {
                case "de": return "Ab " + time;
                case "fr": return time + " à venir";
                case "nl": return "Vanaf " + time;
                case "zh": return time + " 之后";
                case "es": return time + " en adelante";
                case "it": return time + " in poi";
                case "hi": return time + " onwards";
                case "pl": return time + " i potem";
                default: return time + " onwards";
            }
        }
        #endregion

        #region Time upto
        /// <summary>
        /// Unlike day_upto, the value is never lowercased, so a null time just yields the prefix
        /// alone. The es and it prefixes carry a plural article that fits clock hours, as in "Hasta
        /// las 18:00".
        /// </summary>
        public static string time_upto(string time)
        {
            switch (Settings.language())
            {
                case "de": return "Bis " + time;
                case "fr": return "Jusqu'à " + time;
                case "nl": return "Tot " + time;
                // Here zh keeps a space before the time, unlike the zh case of day_upto, which has
                // none.
                case "zh": return "直到 " + time;
                case "es": return "Hasta las " + time;
                case "it": return "Fino alle " + time;
                case "hi": return "Up to " + time;
                case "pl": return "Do " + time;
                default: return "Up to " + time;
            }
        }
        #endregion

        #region Today
        /// <summary>
        /// Plain label for the current day, with the same fallback rules as the other methods.
        /// </summary>
        public static string today()
        {
            switch (Settings.language())
            {
                case "de": return "Heute";
                case "fr": return "Aujourd'hui";
                case "nl": return "Vandaag";
                case "zh": return "今天";
                case "es": return "Hoy";
                case "it": return "Oggi";
                case "hi": return "Today";
                case "pl": return "Dziś";
                default: return "Today";
            }
        }
        #endregion

        #region Tomorrow
        public static string tomorrow()
        {
            switch (Settings.language())
            {
                case "de": return "Morgen";
                case "fr": return "Demain";
                case "nl": return "Morgen";
                case "zh": return "明天";
                case "es": return "Mañana";
                case "it": return "Domani";
                case "hi": return "Tomorrow";
                case "pl": return "Jutro";
                default: return "Tomorrow";
            }
        }
        #endregion

        #region Weekend
        public static string weekend()
        {
            switch (Settings.language())
            {
                case "de": return "Wochenende";
                case "fr": return "Week-end";
                case "nl": return "Weekend";
                case "zh": return "周末";
                case "es": return "Fin de semana";
                case "it": return "Weekend";
                case "hi": return "Weekend";
                case "pl": return "Weekend";
                default: return "Weekend";
            }
        }
        #endregion

        #region Weekend short
        /// <summary>
        /// Short form of weekend; de and fr share "WE", and zh returns the same text as the long
        /// form.
        /// </summary>
        public static string weekend_short()
        {
            switch (Settings.language())
            {
                case "de": return "WE";
                case "fr": return "WE";
                case "nl": return "Wknd";
                case "zh": return "周末";
                case "es": return "Finde";
                case "it": return "Wknd";
                case "hi": return "Wknd";
                case "pl": return "Wknd";
                default: return "Wknd";
            }
        }
        #endregion
    }
}
