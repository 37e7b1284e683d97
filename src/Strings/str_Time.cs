/*
 * Supplies time and date wording in the language code returned by Models.Settings.language(),
 * which each method reads again on every call. Each word method switches on that code and falls
 * back to English for any code it has no case for. Lookup helpers such as dayOfWeek and month take
 * an English name, match it case-insensitively and pass the work to the matching word method. They
 * return the input unchanged when nothing matches. The clock formatters build hour and minute text
 * per language, and the Polish helpers at the end compare a label with the current language's
 * words to pick a fixed Polish phrase.
 */
using System;

namespace ralvetor.Strings {
	/// <summary>
	/// Holds no fields, so each result depends only on the arguments and on the current value of
	/// Models.Settings.language().
	/// </summary>
	class str_Time {
        /// <summary>
        /// Heading word for later items. The codes in, pt, ro and ru each have a case that returns
        /// an empty string, so callers get "" for them rather than the English default; any code
        /// with no case gets "Upcoming".
        /// </summary>
        public static string upcoming() {
            // A C# switch on a string compares ordinally and with case, so a code such as "CZ"
            // does not match "cz" and takes the default branch.
            switch (Models.Settings.language()) {
                case "cz": return "Nadcházející";
                case "de": return "Anstehend";
                case "es": return "Próximamente";
                case "fr": return "À venir";
                case "hu": return "Közeledő";
                case "in": return "";
                case "it": return "A breve";
                case "nl": return "Komende dagen";
                case "pl": return "Nadchodzące";
                case "pt": return "";
                case "ro": return "";
                case "ru": return "";
                case "zh": return "即将到来";
                default: return "Upcoming";
            }
        }

        /// <summary>
        /// This is overnightCapitalised() in lower case, for use in the middle of a sentence.
        /// </summary>
        public static string overnight() {
            // ToLower() without arguments uses the current culture's casing, e.g. de turns "Über
            // Nacht" into "über nacht"; zh text has no case and comes back as it was.
            return overnightCapitalised().ToLower();   
        }
        /// <summary>
        /// overnight() derives its lower-case text from this switch, so a new translation only
        /// needs adding here for both methods to have it.
        /// </summary>
        public static string overnightCapitalised() {
            switch (Models.Settings.language()) {
                case "cz": return "Přes noc";
                case "de": return "Über Nacht";
                case "es": return "Durante la noche";
                case "fr": return "Dans la nuit";
                case "hu": return "Éjszakai";
                case "in": return "";
                case "it": return "Di notte";
                case "nl": return "’s Nachts";
                case "pl": return "W nocy";
                case "pt": return "";
                case "ro": return "";
                case "ru": return "Всю ночь";
                case "zh": return "持续整夜";
                default: return "Overnight";
            }
        }

        /// <summary>
        /// Same pattern as upcoming: in, pt and ro return empty strings, while ru has its own word
        /// here.
        /// </summary>
        public static string today() {
            switch (Models.Settings.language()) {
                case "cz": return "Dnes";
                case "de": return "Heute";
                case "es": return "Hoy";
                case "fr": return "Aujourd’hui";
                case "hu": return "Ma";
                case "in": return "";
                case "it": return "Oggi";
                case "nl": return "Vandaag";
                case "pl": return "Dziś";
                case "pt": return "";
                case "ro": return "";
                case "ru": return "Сегодня";
                case "zh": return "今天";
                default: return "Today";
            }
        }
        /// <summary>
        /// Like today, this returns one fixed label per language and takes no phrasing flag.
        /// </summary>
        public static string tonight() {
            switch (Models.Settings.language()) {
                case "cz": return "Dnešní noc";
                case "de": return "Heute Abend";
                case "es": return "Esta noche";
                case "fr": return "Ce soir";
                case "hu": return "Ma este";
                case "in": return "";
                case "it": return "Stanotte";
                case "nl": return "Vanavond";
                case "pl": return "Dziś wieczorem";
                case "pt": return "";
                case "ro": return "";
                case "ru": return "Вечером";
                case "zh": return "今晚";
                default: return "Tonight";
            }
        }   

        /// <summary>
        /// The period-of-day methods share one contract: phraseIt false gives the bare phrase and
        /// true gives a prepositional phrase, e.g. default "early morning" versus "in the early
        /// morning". A language whose case has no ternary returns the same text for both values.
        /// This group switches on "hi" rather than "in", and codes such as in, pt or ro have no
        /// case here, so they take the English default.
        /// </summary>
        public static string early_morning(bool phraseIt = false) {
            switch (Models.Settings.language()) {
                case "cz": return "brzy ráno";
                case "de": return "frühen Morgen";
                case "es": return (phraseIt == false) ? "mañana temprana" : "a la mañana temprano";
                case "fr": return (phraseIt == false) ? "début de matinée"  : "au petit matin";
                case "hi": return "";
                case "hu": return "kora reggel";
                case "it": return (phraseIt == false) ? "prima mattina": "in prima mattina";
                case "nl": return (phraseIt == false) ? "vroege ochtend" : "in de vroege ochtend";
                case "pl": return "wczesnym porankiem";
                case "ru": return (phraseIt == false) ? "рано утром" : "ранним утром";
                case "zh": return "清晨";
                default: return (phraseIt == false) ? "early morning" : "in the early morning";
            }
        }
        /// <summary>
        /// de returns the capitalised noun "Morgen" for both values of phraseIt, unlike the
        /// lower-case nouns most other languages use.
        /// </summary>
        public static string morning(bool phraseIt = false) {
            switch (Models.Settings.language()) {
                case "cz": return "ráno";
                case "de": return "Morgen";
                case "es": return (phraseIt == false) ? "mañana"   : "a la mañana";
                case "fr": return (phraseIt == false) ? "dans la matinée" : "la matinée";
                case "hi": return "";
                case "hu": return "reggel";
                case "it": return (phraseIt == false) ? "mattino"  : "al mattino";
                case "nl": return (phraseIt == false) ? "ochtend"  : "in de ochtend";
                case "pl": return "porankiem";
                case "ru": return "утром";
                case "zh": return "早晨";
                default: return (phraseIt == false) ? "morning"    : "in the morning";
            }
        }
        /// <summary>
        /// cz gets a phrased form here ("v pozdní ráno"), whereas early_morning and morning give cz
        /// one text for both values.
        /// </summary>
        public static string late_morning(bool phraseIt = false) {
            switch (Models.Settings.language()) {
                case "cz": return (phraseIt == false) ? "pozdní ráno" : "v pozdní ráno";
                case "de": return "Vormittag";
                case "es": return (phraseIt == false) ? "mañana tardía" : "a la mañana tarde";
                case "fr": return (phraseIt == false) ? "fin de matinée" : "vers midi";
                case "hi": return "";
                case "hu": return "késő reggel";
                case "it": return (phraseIt == false) ? "tarda mattinata": "in tarda mattinata";
                case "nl": return (phraseIt == false) ? "eind van de ochtend" : "laat in de ochtend";
                case "pl": return "późnym porankiem";
                case "ru": return "поздним утром";
                case "zh": return "上午";
                default: return (phraseIt == false) ? "late morning" : "in the late morning";
            }
        }
        /// <summary>
        /// zh returns an empty string for this period. This matters to until_time: with zh, an
        /// empty input matches this first check there.
        /// </summary>
        public static string early_afternoon(bool phraseIt = false) {
            switch (Models.Settings.language()) {
                case "cz": return (phraseIt == false) ? "brzké odpoledne" : "v brzké odpoledne";
                case "de": return "frühen Nachmittag";
                case "es": return (phraseIt == false) ? "tarde temprano": "al comienzo de la tarde";
                case "fr": return (phraseIt == false) ? "début d'après-midi" : "en début d'après-midi";
                case "hi": return "";
                case "hu": return "kora délután";
                case "it": return (phraseIt == false) ? "primo pomeriggio" : "nel primo pomeriggio";
                case "nl": return (phraseIt == false) ? "vroege middag" : "in het begin van de middag";
                case "pl": return "wczesnym popołudniem";
                case "ru": return (phraseIt == false) ? "рано днем" : "ранним днем";
                case "zh": return "";
                default: return (phraseIt == false) ? "early afternoon" : "in the early afternoon";
            }
        }
        /// <summary>
        /// ru switches between two different wordings on phraseIt rather than adding a preposition
        /// to one word.
        /// </summary>
        public static string afternoon(bool phraseIt = false) {
            switch (Models.Settings.language()) {
                case "cz": return "odpoledne";
                case "de": return "Nachmittag";
                case "es": return (phraseIt == false) ? "tarde" : "a la tarde";
                case "fr": return (phraseIt == false) ? "après-midi" : "dans l'après-midi";
                case "hi": return "";
                case "hu": return "délután";
                case "it": return (phraseIt == false) ? "pomeriggio" : "nel pomeriggio";
                case "nl": return (phraseIt == false) ? "middag" : "in de middag";
                case "pl": return "popołudniem";
                case "ru": return (phraseIt == false) ? "в обед" : "после обеда";
                case "zh": return "下午";
                default: return (phraseIt == false) ? "afternoon" : "in the afternoon";
            }
        }
        /// <summary>
        /// ru and pl return one fixed phrase whatever phraseIt is.
        /// </summary>
        public static string late_afternoon(bool phraseIt = false) {
            switch (Models.Settings.language()) {
                case "cz": return (phraseIt == false) ? "pozdní odpoledne" : "v pozdní odpoledne";
                case "de": return "späten Nachmittag";
                case "es": return (phraseIt == false) ? "fin de la tarde" : "al final de la tarde";
                case "fr": return (phraseIt == false) ? "fin d'après-midi" : "en fin d'après-midi";
                case "hi": return "";
                case "hu": return "késő délután";
                case "it": return (phraseIt == false) ? "tardo pomeriggio" : "nel tardo pomeriggio";
                case "nl": return (phraseIt == false) ? "namiddag"  : "aan het eind van de middag";
                case "pl": return "późnym popołudniem";
                case "ru": return "ближе к вечеру";
                case "zh": return "下午晚些时候";
                default: return (phraseIt == false) ? "late afternoon" : "in the late afternoon";
            }
        }

        /// <summary>
        /// cz builds its phrased variant by prefixing "v ", as late_morning and late_afternoon do.
        /// </summary>
        public static string early_evening(bool phraseIt=false) {
            switch (Models.Settings.language()) {
                case "cz": return (phraseIt == false) ? "podvečer" : "v podvečer";
                case "de": return "frühen Abend";
                case "es": return (phraseIt == false) ? "noche temprana" : "a la noche temprano";
                case "fr": return (phraseIt == false) ? "début de soirée" : "en début de soirée";
                case "hi": return "";
                case "hu": return "kora este";
                case "it": return (phraseIt == false) ? "prima serata" : "in prima serata";
                case "nl": return (phraseIt == false) ? "vroege avond" : "in de vroege avond";
                case "pl": return "wczesnym wieczorem";
                case "ru": return (phraseIt == false) ? "рано вечером" : "ранним вечером";
                case "zh": return "傍晚";
                default: return (phraseIt == false) ? "early evening" : "in the early evening";
            }
        }
        /// <summary>
        /// zh returns "黄昏" here, which differs from early_evening's "傍晚", so until_time can tell
        /// the two labels apart under zh.
        /// </summary>
        public static string evening(bool phraseIt = false) {
            switch (Models.Settings.language()) {
                case "cz": return "večer";
                case "de": return "Abend";
                case "es": return (phraseIt == false) ? "noche" : "por la noche";
                case "fr": return (phraseIt == false) ? "soirée" : "dans la soirée";
                case "hi": return "";
                case "hu": return "este";
                case "it": return (phraseIt == false) ? "serata" : "in serata";
                case "nl": return (phraseIt == false) ? "avond" : "in de avond";
                case "pl": return "wieczorem";
                case "ru": return "вечером";
                case "zh": return "黄昏";
                default: return (phraseIt == false) ? "evening" : "in the evening";
            }
        }
        /// <summary>
        /// Has no phraseIt and a shorter case list: cz, hu and ru have no case and get the English
        /// "midday", as hi does through its own case. until_time recognises this label.
        /// </summary>
        public static string midday() {
            switch (Models.Settings.language()) {
                case "de": return "Mittag";
                case "fr": return "midi";
                case "nl": return "het middaguur";
                case "zh": return "午间";
                case "es": return "mediodía";
                case "it": return "mezzogiorno";
                case "hi": return "midday";
                case "pl": return "południe";
                default: return "midday";
            }
        }
        /// <summary>
        /// pl returns "północy", the same text until_time returns when it recognises a midnight
        /// label.
        /// </summary>
        public static string midnight() {
            switch (Models.Settings.language()) {
                case "de": return "Mitternacht";
                case "fr": return "minuit";
                case "nl": return "middernacht";
                case "zh": return "子夜";
                case "es": return "medianoche";
                case "it": return "mezzanotte";
                case "hi": return "midnight";
                case "pl": return "północy";
                default: return "midnight";
            }
        }

        /// <summary>
        /// Translates an English weekday name into the current language through the per-day
        /// methods. The name is matched without regard to case, so "MONDAY" and "monday" both work.
        /// Any other text, including a name already translated, is returned unchanged. A null day
        /// throws NullReferenceException at ToLower.
        /// </summary>
        public static string dayOfWeek(string day) {
            switch (day.ToLower()) {
                case "saturday": return saturday();
                case "sunday": return sunday();
                case "monday": return monday();
                case "tuesday": return tuesday();
                case "wednesday": return wednesday();
                case "thursday": return thursday();
                case "friday": return friday();
                default: return day;
            }
        }
        /// <summary>
        /// Matches the same way as dayOfWeek but returns the *_alt forms, e.g. "Wednesday" gives
        /// "środę" under pl and "mercredi" under fr.
        /// </summary>
        public static string dayOfWeekAlt(string day) {
            switch (day.ToLower()) {
                case "saturday": return saturday_alt();
                case "sunday": return sunday_alt();
                case "monday": return monday_alt();
                case "tuesday": return tuesday_alt();
                case "wednesday": return wednesday_alt();
                case "thursday": return thursday_alt();
                case "friday": return friday_alt();
                default: return day;
            }
        }

        /// <summary>
        /// Shortens a day name by keeping its leading characters: two for de ("Montag" to "Mo") and
        /// three otherwise ("Monday" to "Mon"). The language setting decides the length, not the
        /// text itself. Substring throws ArgumentOutOfRangeException when day is shorter than the
        /// cut.
        /// </summary>
        public static string dayOfWeekShort(string day) {
            switch (Models.Settings.language()) {
                case "zh": return day.Substring(0, 3) + " "; // extra space needed to apply all languages consistently ex. "周日" -> "周日 "
                case "de": return day.Substring(0, 2);
                default: return day.Substring(0, 3);
            }
        }
        /// <summary>
        /// Each weekday method returns a capitalised name for de, fr, nl, zh, es, it and pl; hi and
        /// every other code get English. on_dayOfWeek, from_dayOfWeek and to_dayOfWeek compare
        /// their input with these outputs.
        /// </summary>
        public static string saturday()  {
            switch (Models.Settings.language()) {
                case "de": return "Samstag"; 
                case "fr": return "Samedi"; 
                case "nl": return "Zaterdag"; 
                case "zh": return "星期六"; 
                case "es": return "Sábado"; 
                case "it": return "Sabato"; 
                case "hi": return "Saturday"; 
                case "pl": return "Sobota";  
                default: return "Saturday";
            }
        }
        public static string sunday()    {
            switch (Models.Settings.language()) {
                case "de": return "Sonntag";  
                case "fr": return "Dimanche"; 
                case "nl": return "Zondag"; 
                case "zh": return "星期天"; 
                case "es": return "Domingo"; 
                case "it": return "Domenica"; 
                case "hi": return "Sunday"; 
                case "pl": return "Niedziela";  
                default: return "Sunday";
            }
        }
        public static string monday()    {
            switch (Models.Settings.language()) {
                case "de": return "Montag";  
                case "fr": return "Lundi"; 
                case "nl": return "Maandag"; 
                case "zh": return "星期一"; 
                case "es": return "Lunes"; 
                case "it": return "Lunedì"; 
                case "hi": return "Monday"; 
                case "pl": return "Poniedziałek";  
                default: return "Monday";
            }
        }
        public static string tuesday()   {
            switch (Models.Settings.language()) {
                case "de": return "Dienstag"; 
                case "fr": return "Mardi"; 
                case "nl": return "Dinsdag"; 
                case "zh": return "星期二"; 
                case "es": return "Martes"; 
                case "it": return "Martedì"; 
                case "hi": return "Tuesday"; 
                case "pl": return "Wtorek";  
                default: return "Tuesday";
            }
        }
        public static string wednesday() {
            switch (Models.Settings.language()) {
                case "de": return "Mittwoch";
                case "fr": return "Mercredi"; 
                case "nl": return "Woensdag"; 
                case "zh": return "星期三"; 
                case "es": return "Miércoles"; 
                case "it": return "Mercoledì"; 
                case "hi": return "Wednesday"; 
                case "pl": return "Środa"; 
                default: return "Wednesday";
            }
        }
        public static string thursday() {
            switch (Models.Settings.language()) {
                case "de": return "Donnerstag"; 
                case "fr": return "Jeudi"; 
                case "nl": return "Donderdag"; 
                case "zh": return "星期四"; 
                case "es": return "Jueves"; 
                case "it": return "Giovedì"; 
                case "hi": return "Thursday"; 
                case "pl": return "Czwartek";  
                default: return "Thursday";
            }
        }
        public static string friday()    {
            switch (Models.Settings.language()) {
                case "de": return "Freitag"; 
                case "fr": return "Vendredi"; 
                case "nl": return "Vrijdag"; 
                case "zh": return "星期五"; 
                case "es": return "Viernes"; 
                case "it": return "Venerdì"; 
                case "hi": return "Friday"; 
                case "pl": return "Piątek";  
                default: return "Friday";
            }
        }

        /// <summary>
        /// The alt forms give pl a separately spelled word, the one on_dayOfWeek puts after "w "
        /// ("w sobotę"). Every other language gets the base name lower-cased with current-culture
        /// rules, e.g. fr "Samedi" becomes "samedi".
        /// </summary>
        public static string saturday_alt() { return Models.Settings.language() == "pl" ? "sobotę" : saturday().ToLower(); }
        public static string sunday_alt()   { return Models.Settings.language() == "pl" ? "niedzielę" : sunday().ToLower(); }
        public static string monday_alt()   { return Models.Settings.language() == "pl" ? "poniedziałek" : monday().ToLower(); }
        public static string tuesday_alt()  { return Models.Settings.language() == "pl" ? "wtorek" : tuesday().ToLower(); }
        public static string wednesday_alt(){ return Models.Settings.language() == "pl" ? "środę" : wednesday().ToLower(); }
        public static string thursday_alt() { return Models.Settings.language() == "pl" ? "czwartek" : thursday().ToLower(); }
        public static string friday_alt()   { return Models.Settings.language() == "pl" ? "piątek" : friday().ToLower(); }

        /// <summary>
        /// Maps an English month name, in any case, to the current language's month; unknown text
        /// is returned as given. Under pl the results are forms such as "Stycznia", which
        /// dateInMonth lower-cases after the day number.
        /// </summary>
        public static string month(string month) {
            switch (month.ToLower()) {
                case "january":   return january();
                case "february":  return february();
                case "march":     return march();
                case "april":     return april();
                case "may":       return may();
                case "june":      return june();
                case "july":      return july();
                case "august":    return august();
                case "september": return september();
                case "october":   return october();
                case "november":  return november();
                case "december":  return december();
                default: return month;
            }
        }
        /// <summary>
        /// Orders day number and month name per language. month is used as given; this method does
        /// not call month() itself. Traces for date 3: de "3. Mai", nl "3 mei", es "3 de Mayo", pl
        /// "3 maja", zh "五月 3 号", default "May 3". The int is joined by concatenation with no
        /// padding, so 3 stays "3".
        /// </summary>
        public static string dateInMonth(string month, int date) {
            switch (Models.Settings.language()) {
                case "zh": return month + " " + date + " 号";
                case "de": return date + ". " + month;
                case "nl": return date + " " + month.ToLower();
                case "fr": return date + " " + month;
                case "es": return date + " de " + month;
                case "it": return date + " " + month;
                case "hi": return month + " " + date;
                case "pl": return date + " " + month.ToLower();
                default  : return month + " " + date;
            }
        }
        /// <summary>
        /// Month methods follow the weekday pattern. The pl values start with a capital letter,
        /// which dateInMonth lower-cases for pl.
        /// </summary>
        public static string january() {
            switch (Models.Settings.language()) {
                case "de": return "Januar";
                case "fr": return "Janvier";
                case "nl": return "Januari";
                case "zh": return "一月";
                case "es": return "Enero";
                case "it": return "Gennaio";
                case "hi": return "January";
                case "pl": return "Stycznia";
                default: return "January";
            }
        }
        public static string february() {
            switch (Models.Settings.language()) {
                case "de": return "Februar";
                case "fr": return "Février";
                case "nl": return "Februari";
                case "zh": return "二月";
                case "es": return "Febrero";
                case "it": return "Febbraio";
                case "hi": return "February";
                case "pl": return "Lutego";
                default: return "February";
            }
        }
        public static string march() {
            switch (Models.Settings.language()) {
                case "de": return "März";
                case "fr": return "Mars";
                case "nl": return "Maart";
                case "zh": return "三月";
                case "es": return "Marzo";
                case "it": return "Marzo";
                case "hi": return "March";
                case "pl": return "Marca";
                default: return "March";
            }
        }
        public static string april() {
            switch (Models.Settings.language()) {
                case "de": return "April";
                case "fr": return "Avril";
                case "nl": return "April";
                case "zh": return "四月";
                case "es": return "Abril";
                case "it": return "Aprile";
                case "hi": return "April";
                case "pl": return "Kwietnia";
                default: return "April";
            }
        }
        public static string may() {
            switch (Models.Settings.language()) {
                case "de": return "Mai";
                case "fr": return "Mai";
                case "nl": return "Mei";
                case "zh": return "五月";
                case "es": return "Mayo";
                case "it": return "Maggio";
                case "hi": return "May";
                case "pl": return "Maja";
                default: return "May";
            }
        }
        public static string june() {
            switch (Models.Settings.language()) {
                case "de": return "Juni";
                case "fr": return "Juin";
                case "nl": return "Juni";
                case "zh": return "六月";
                case "es": return "Junio";
                case "it": return "Giugno";
                case "hi": return "June";
                case "pl": return "Czerwca";
                default: return "June";
            }
        }
        public static string july() {
            switch (Models.Settings.language()) {
                case "de": return "Juli";
                case "fr": return "Juillet";
                case "nl": return "Juli";
                case "zh": return "七月";
                case "es": return "Julio";
                case "it": return "Luglio";
                case "hi": return "July";
                case "pl": return "Lipca";
                default: return "July";
            }
        }
        public static string august() {
            switch (Models.Settings.language()) {
                case "de": return "August";
                case "fr": return "Août";
                case "nl": return "Augustus";
                case "zh": return "八月";
                case "es": return "Agosto";
                case "it": return "Agosto";
                case "hi": return "August";
                case "pl": return "Sierpnia";
                default: return "August";
            }
        }
        public static string september() {
            switch (Models.Settings.language()) {
                case "de": return "September";
                case "fr": return "Septembre";
                case "nl": return "September";
                case "zh": return "九月";
                case "es": return "Septiembre";
                case "it": return "Settembre";
                case "hi": return "September";
                case "pl": return "Września";
                default: return "September";
            }
        }
        public static string october() {
            switch (Models.Settings.language()) {
                case "de": return "Oktober";
                case "fr": return "Octobre";
                case "nl": return "Oktober";
                case "zh": return "十月";
                case "es": return "Octubre";
                case "it": return "Ottobre";
                case "hi": return "October";
                case "pl": return "Października";
                default: return "October";
            }
        }
        public static string november() {
            switch (Models.Settings.language()) {
                case "de": return "November";
                case "fr": return "Novembre";
                case "nl": return "November";
                case "zh": return "十一月";
                case "es": return "Noviembre";
                case "it": return "Novembre";
                case "hi": return "November";
                case "pl": return "Listopada";
                default: return "November";
            }
        }
        public static string december() {
            switch (Models.Settings.language()) {
                case "de": return "Dezember";
                case "fr": return "Décembre";
                case "nl": return "December";
                case "zh": return "十二月";
                case "es": return "Diciembre";
                case "it": return "Dicembre";
                case "hi": return "December";
                case "pl": return "Grudnia";
                default: return "December";
            }
        }

        /// <summary>
        /// Formats only the clock part of a DateTime. Traces for 09:05: zh "9时" (hour only), fr
        /// "09h05", es "09:05 h", nl "9:05" (hour not padded), default "09:05". At 14:00, es drops
        /// the minutes and gives "14 h".
        /// </summary>
        public static string time(DateTime time) {
            string ret;
            // If anything inside the switch throws, including the language lookup, the catch falls
            // back to the same HH:mm text as the default case.
            try {
                switch (Models.Settings.language()) {
                    // zh keeps only the unpadded hour and discards the minutes.
                    case "zh": ret = time.Hour + "时"; break;
                    case "fr": {
                            string m = time.Minute.ToString();
                            string h = time.Hour.ToString();
                            // Manual padding: values below 10 get a leading "0", so minutes 0 to
                            // 59 and hours 0 to 23 always show two digits.
                            if (time.Minute < 10) m = "0" + m;
                            if (time.Hour < 10) h = "0" + h;
                            ret = h + "h" + m; break;
                        }
                    case "es": {
                            string m = time.Minute.ToString();
                            string h = time.Hour.ToString();
                            if (time.Minute < 10) m = "0" + m;
                            if (time.Hour < 10) h = "0" + h;
                            // A zero minute is shown as the hour alone; the padded m is not used
                            // on that path.
                            if (time.Minute == 0) { ret = h + " h"; break; }
                            else { ret = h + ":" + m + " h"; break; }
                        }
                    case "nl": {
                            string m = time.Minute.ToString();
                            string h = time.Hour.ToString();
                            if (time.Minute < 10) m = "0" + m;
                            // nl pads only the minutes, so 9:05 stays "9:05" while 21:05 gives
                            // "21:05".
                            ret = h + ":" + m; break;
                        }
                    // HH is the zero-padded 24-hour pattern. In a custom DateTime format, ':'
                    // stands for the current culture's time separator, so the output follows that
                    // culture, e.g. "21:07" where the separator is a colon.
                    default: ret = String.Format("{0:HH:mm}", time).ToLower(); break;
                }
            } catch (Exception) { ret = String.Format("{0:HH:mm}", time).ToLower(); }
            return ret;
        }
        /// <summary>
        /// Builds an hour and minute label from separate integers. The default min of -99, or any
        /// negative value, means no minutes were given. Padding goes through
        /// Classes.Convertor_Time.toLeadingZero. Without minutes, fr gives hour + "h", while nl and
        /// the default append ":00".
        /// </summary>
        public static string time24(int hour, int min = -99) {
            // The catch joins hour and min with ":" through toLeadingZero, passing min as given,
            // including -99 when no minute was supplied.
            try { 
                switch (Models.Settings.language()) {
                    case "fr":
                        // fr passes true for both hour and minute and joins them with "h", the
                        // same layout time() produces for fr.
                        if (min >= 0) return Classes.Convertor_Time.toLeadingZero(hour,true) + "h" + Classes.Convertor_Time.toLeadingZero(min,true);
                        else          return Classes.Convertor_Time.toLeadingZero(hour,true) + "h";
                    // es tests min > 0 rather than >= 0, so a minute of 0 takes the hour-only
                    // branch. That branch appends "h" with no space, while the minute branch
                    // appends " h"; e.g. (14, 30) gives hour text + ":" + minute text + " h".
                    case "es":
                        if (min > 0) return Classes.Convertor_Time.toLeadingZero(hour, true) + ":" + Classes.Convertor_Time.toLeadingZero(min, true) + " h";
                        else return Classes.Convertor_Time.toLeadingZero(hour, true) + "h";
                    case "nl":
                        // nl passes false as the second toLeadingZero argument for the hour, while
                        // all other branches pass true.
                        if (min >= 0) return Classes.Convertor_Time.toLeadingZero(hour, false) + ":" + Classes.Convertor_Time.toLeadingZero(min,true);
                        else return Classes.Convertor_Time.toLeadingZero(hour, false) + ":00";
                    default:
                        if (min >= 0) return Classes.Convertor_Time.toLeadingZero(hour, true) + ":" + Classes.Convertor_Time.toLeadingZero(min,true);
                        else return Classes.Convertor_Time.toLeadingZero(hour, true) + ":00";
                }
            } catch (Exception) { return Classes.Convertor_Time.toLeadingZero(hour, true) + ":" + Classes.Convertor_Time.toLeadingZero(min, true); }
        }
        /// <summary>
        /// Builds a 12-hour label from Convertor_Time: to12hourFormat gives the hour and
        /// getTimeOfDay the period marker. Outside zh the output reads hour, optional ":mm", then
        /// the marker. A negative min, including the default -99, leaves out the minutes.
        /// </summary>
        public static string timeAmPm(int hour, int min = -99) {
            try {
                if (Models.Settings.language()=="zh") {
                    // zh order: marker, space, hour, colon, minute, space, then "点"; without
                    // minutes the hour is followed directly by the "点" suffix.
                    if (min >= 0) return Classes.Convertor_Time.getTimeOfDay(hour) + " " + Classes.Convertor_Time.to12hourFormat(hour) + ":" + Classes.Convertor_Time.toLeadingZero(min, true) + " 点";
                    else          return Classes.Convertor_Time.getTimeOfDay(hour) + " " + Classes.Convertor_Time.to12hourFormat(hour) + "  点"; // two space necessary!
                } else {
                    if (min >= 0) return Classes.Convertor_Time.to12hourFormat(hour) + ":" + Classes.Convertor_Time.toLeadingZero(min, true) + " " + Classes.Convertor_Time.getTimeOfDay(hour);
                    else          return Classes.Convertor_Time.to12hourFormat(hour) + " " + Classes.Convertor_Time.getTimeOfDay(hour);
                }

            } catch (Exception) { 
                // The catch repeats the non-zh layout, so a throw during the zh check still yields
                // a label in the layout used for other languages.
                if (min >= 0) return Classes.Convertor_Time.to12hourFormat(hour) + ":" + Classes.Convertor_Time.toLeadingZero(min, true) + " " + Classes.Convertor_Time.getTimeOfDay(hour);
                else          return Classes.Convertor_Time.to12hourFormat(hour) + " " + Classes.Convertor_Time.getTimeOfDay(hour);
            }
        }
        /// <summary>
        /// zh returns its own markers; every other language, including ones with translations
        /// elsewhere in this class, gets lower-case "am" and "pm".
        /// </summary>
        public static string am() { return (Models.Settings.language() == "zh") ? "午前" : "am"; }
        public static string pm() { return (Models.Settings.language() == "zh") ? "午后" : "pm"; }

        /// <summary>
        /// Turns a period label into a Polish phrase whatever the current language is. The input is
        /// compared, with case, against what each period method returns now with phraseIt false;
        /// the first equal label's fixed text wins, and "..." is returned when none match. With zh,
        /// early_afternoon() is empty, so an empty input returns "wczesnego popołudnia". Labels
        /// built with phraseIt true match only where a language gives the same text for both
        /// values.
        /// </summary>
        public static string until_time(string time) {
            if      (time == early_afternoon())   return "wczesnego popołudnia";
            else if (time == afternoon())         return "popołudnia";
            else if (time == late_afternoon())    return "późnego popołudnia";
            else if (time == early_evening())     return "wczesnego wieczora";
            else if (time == evening())           return "wieczora";
            else if (time == early_morning())     return "wczesnego poranka";
            else if (time == morning())           return "poranka";
            else if (time == late_morning())      return "późnego poranka";
            else if (time == midday())            return "południa";
            else if (time == midnight())          return "północy";
            else return "...";
        }
        /// <summary>
        /// Matches day against the current language's weekday names, ignoring case, then puts "w "
        /// before the alt form, or "we " for Tuesday. For example, "Środa" under pl gives "w
        /// środę". Input that matches no day is kept as given after "w ".
        /// </summary>
        public static string on_dayOfWeek(string day) {
            if      (day.ToLower() == saturday().ToLower()  ) return "w " + saturday_alt();  
            else if (day.ToLower() == sunday().ToLower()    ) return "w " + sunday_alt();      
            else if (day.ToLower() == monday().ToLower()    ) return "w " + monday_alt();      
            else if (day.ToLower() == tuesday().ToLower()   ) return "we " + tuesday_alt();   
            else if (day.ToLower() == wednesday().ToLower() ) return "w " + wednesday_alt();   
            else if (day.ToLower() == thursday().ToLower()  ) return "w " + thursday_alt();    
            else if (day.ToLower() == friday().ToLower()    ) return "w " + friday_alt();
            else return "w " + day;
        }
        /// <summary>
        /// Uses the same case-insensitive match as on_dayOfWeek but returns a fixed Polish "od ..."
        /// phrase whatever the language, or "???" when nothing matches. For example, "samstag"
        /// under de matches saturday() and gives "od soboty".
        /// </summary>
        public static string from_dayOfWeek(string day) {
            if      (day.ToLower() == saturday().ToLower()  ) return "od soboty";      
            else if (day.ToLower() == sunday().ToLower()    ) return "od niedzieli";    
            else if (day.ToLower() == monday().ToLower()    ) return "od poniedziałku"; 
            else if (day.ToLower() == tuesday().ToLower()   ) return "od wtorku";      
            else if (day.ToLower() == wednesday().ToLower() ) return "od środy";        
            else if (day.ToLower() == thursday().ToLower()  ) return "od czwartku";     
            else if (day.ToLower() == friday().ToLower()    ) return "od piątku";  
            else return "???";
        }
        /// <summary>
        /// Mirror of from_dayOfWeek with "do ..." phrases. Both need day to be text in the current
        /// language: an English "Monday" under fr matches nothing and yields "???".
        /// </summary>
        public static string to_dayOfWeek(string day) {
            if      (day.ToLower() == saturday().ToLower()  ) return "do soboty";       
            else if (day.ToLower() == sunday().ToLower()    ) return "do niedzieli";     
            else if (day.ToLower() == monday().ToLower()    ) return "do poniedziałku";  
            else if (day.ToLower() == tuesday().ToLower()   ) return "do wtorku";        
            else if (day.ToLower() == wednesday().ToLower() ) return "do środy";         
            else if (day.ToLower() == thursday().ToLower()  ) return "do czwartku";      
            else if (day.ToLower() == friday().ToLower()    ) return "do piątku";  
            else return "???";
        }
	}
}
