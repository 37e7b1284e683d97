/*
 * Builds localized one-sentence descriptions of how temperature behaves across an hourly range,
 * for a card view. Most methods lead with a weather phrase supplied by the caller. Every method
 * reads Settings.language() on each call, switches on the code and returns interpolated text, with
 * English as the fallback for unknown codes. Temperature text is first passed through
 * Convertor_String.removeTrailingSpace, and the Spanish branches also pass the time through
 * removeFullstop. One method reads forecast data from ViewModel.Http().Response to pick its
 * cooling phrase, so that response must already hold data when it is called.
 */
using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;

namespace ralvetor.Strings {
    internal partial class str_View_Card_Range_Hour {

        /// <summary>
        /// Describes steady temperatures that fall later to temp by time. Example in English:
        /// weather "Cloudy", temp "12°", time "6 PM" gives "Cloudy with temperatures settled,
        /// dropping to 12° by 6 PM."
        /// </summary>
        public static string tempDownLater_refWeather(string weather, string temp, string time) {
            // The parameter is reassigned once before the switch, so every branch, including the
            // English default, uses the same processed value.
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language()) {
                case "de":
                    return $"{weather} bei zunächst gleichbleibenden Temperaturen, dann Rückgang auf {temp} bis {time}.";
                case "fr":
                    return $"{weather} avec des températures stables, en dessous de {temp} à {time}.";
                case "nl":
                    return $"{weather}, stabiele temperaturen, later dalend tot {temp} om {time}.";
                case "zh":
                    return $"{weather}, 温度稳定, 将于 {time} 降至 {temp}.";
                case "es":
                    // Only Spanish passes time through removeFullstop before its closing period;
                    // the other languages insert time unchanged.
                    return $"{weather} con temperaturas estabilizadas, bajando hasta los  {temp} hacia las {Convertor_String.removeFullstop(time)}.";
                case "it":
                    return $"{weather} con temperature stabili, scendendo a {temp} alle {time}.";
                case "hi":
                    return $"{weather} with temperatures settled, dropping to {temp} by {time}.";
                case "pl":
                    return $"{weather} z utrzymującymi się temperaturami, spadającymi do {temp} o {time}.";
                default: //english
                    return $"{weather} with temperatures settled, dropping to {temp} by {time}.";
            }
        }

        /// <summary>
        /// Same shape as tempDownLater_refWeather, but the wording says temperatures are only
        /// mostly steady before the fall to temp.
        /// </summary>
        public static string tempDownSlow_refWeather(string weather, string temp, string time) {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language()) {
                case "de":
                    return $"{weather} bei zunächst ungefähr gleichbleibenden Temperaturen, dann Rückgang auf {temp} bis {time}.";
                case "fr":
                    return $"{weather} avec des temépratures stables en dessous de {temp} à {time}.";
                case "nl":
                    return $"{weather} met vrij constante temperaturen, daarna dalend tot {temp} tegen {time}.";
                case "zh":
                    return $"{weather}, 温度基本稳定, 将于 {time} 降至 {temp}.";
                case "es":
                    return $"{weather} con temperaturas mayormente estabilizadas, bajando hasta los {temp} hacia las {Convertor_String.removeFullstop(time)}.";
                case "it":
                    return $"{weather} con temperature prevalentemente stabili, scendendo a {temp} alle {time}.";
                case "hi":
                    return $"{weather} with temperatures mostly settled, dropping to {temp} by {time}.";
                case "pl":
                    return $"{weather} z przeważnie utrzymującymi się temperaturami, spadającymi do {temp} o {time}.";
                default: //english
                    return $"{weather} with temperatures mostly settled, dropping to {temp} by {time}.";
            }
        }

        /// <summary>
        /// Continues the weather phrase with a fall to temp by time, without the steady-temperature
        /// part.
        /// </summary>
        public static string tempDown_afterPrecip_refWeather(string weather, string temp, string time) {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language()) {
                case "de":
                    return $"{weather}, danach bis {time} Rückgang auf {temp}.";
                case "fr":
                    return $"{weather} chute ensuite en dessous de {temp} à {time}.";
                case "nl":
                    return $"{weather}, temperatuur later dalend tot {temp} tegen {time}.";
                case "zh":
                    // time is concatenated here rather than interpolated, and the interpolated
                    // tail supplies temp.
                    return $"{weather}, 之后温度将于 " + time + $" 降至 {temp}.";
                case "es":
                    return $"{weather} luego bajando hasta los {temp} hacia las {Convertor_String.removeFullstop(time)}.";
                case "it":
                    return $"{weather} in seguito scendendo a {temp} alle {time}.";
                case "hi":
                    return $"{weather} afterwards dropping to {temp} by {time}.";
                case "pl":
                    // Polish moves the weather phrase after "Potem" and lowercases all of it, so
                    // any capitals inside the phrase are lost as well.
                    return $"Potem {weather.ToLower()} z temperaturą spadającą do {temp} o {time}.";
                default: //english
                    return $"{weather} afterwards dropping to {temp} by {time}.";
            }
        }

        /// <summary>
        /// Adds a cooling phrase for midnight that is computed from live forecast data, then the
        /// fall to temp at time. The weather, temp and time arguments only fill the text; the
        /// cooling phrase does not depend on them.
        /// </summary>
        public static string tempDownDown_afterPrecip_refWeather(string weather, string temp, string time) {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language()) {
                case "de":
                    // The argument to howMuchCooler is the next daily entry's midnight temperature
                    // minus the current hourly temperature. Example: 8 at midnight and 14 now
                    // gives -6, passed with false. Daily.Data must have an element at
                    // _indexStartFrom + 1 and Hourly.Data one at _indexStartFrom, or the indexing
                    // throws. Each branch repeats this whole expression, so any change to it must
                    // be made in all of them.
                    return $"{weather}, danach wird es {str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, false)} bis Mitternacht und geht zurück auf {temp} um {time}.";
                case "fr":
                    return $"{weather} devient ensuite {str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, false)} vers minuit et chute à {temp} vers {time}.";
                case "nl":
                    return $"{weather}, daarna wordt het {str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, false)} tegen middernacht en de temperatuur daalt verder tot {temp} om {time}.";
                case "zh":
                    return $"{weather}将持续, 之后将在午夜时变得" + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, false) + $"并且于 {time} 降至 {temp}.";
                case "es":
                    return $"{weather} luego cambiando a {str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, false)} hacia la medianoche y bajando hasta los {temp} a las {Convertor_String.removeFullstop(time)}.";
                case "it":
                    return $"{weather} in seguito passando a {str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, false)} a mezzanotte e scendendo a {temp} alle {time}.";
                case "hi":
                    return $"{weather} afterwards becoming {str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, false)} by midnight and dropping to {temp} at {time}.";
                case "pl":
                    // Polish computes the phrase once and uses it only to choose between three
                    // fixed Polish wordings; it never inserts the phrase text itself.
                    var cool = str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, false);
                    // The == comparison on strings is by value, so this branch is taken only when
                    // howMuchCooler returns exactly the text of much_cooler(false) for the current
                    // language setting.
                    if (cool == str_Temp.much_cooler(false)) {
                        return $"Potem {weather.ToLower()}, dużo chłodniej o północy i spadnie do {temp} o {time}.";
                    } else if (cool == str_Temp.slightly_cooler(false)) {
                        return $"Potem {weather.ToLower()}, nieco chłodniej o północy i spadnie do {temp} o {time}.";
                    } else {
                        return $"Potem {weather.ToLower()}, chłodniej o północy i spadnie do {temp} o {time}.";
                    }
                default: //english
                    return $"{weather} afterwards becoming {str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom + 1]._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].DTemperatureInt, false)} by midnight and dropping to {temp} at {time}.";
            }
        }

        /// <summary>
        /// Describes weather followed by steady temperatures that later fall to temp by time.
        /// </summary>
        public static string tempDownLater_afterPrecip_refWeather(string weather, string temp, string time) {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language()) {
                case "de":
                    // German opens with "Danach" and passes the weather phrase through
                    // deToCapsOrNotToCaps, because here it no longer starts the sentence.
                    return $"Danach {Convertor_String.deToCapsOrNotToCaps(weather)} bei zunächst gleichbleibenden Temperaturen, später Rückgang auf {temp} bis {time}.";
                case "fr":
                    return $"{weather} ensuite avec des températures stables descendant jusqu’à {temp} à {time}.";
                case "nl":
                    return $"{weather} daarna stabiele temperaturen, dalend tot {temp} om {time}.";
                case "zh":
                    return $"{weather}将持续, 温度稳定, 将于 {time} 降至 {temp}.";
                case "es":
                    return $"{weather} luego con temperaturas estabilizadas, bajando hasta los {temp} hacia las {Convertor_String.removeFullstop(time)}.";
                case "it":
                    return $"{weather} in seguito con temperature stabili, scendendo a {temp} alle {time}.";
                case "hi":
                    return $"{weather} afterwards with temperatures settled, dropping to {temp} by {time}.";
                case "pl":
                    // As in the other Polish _afterPrecip branches, the weather phrase is
                    // lowercased after "Potem".
                    return $"Potem {weather.ToLower()} z temperaturami utrzymującymi się, spadającymi do {temp} o {time}.";
                default: //english
                    return $"{weather} afterwards with temperatures settled, dropping to {temp} by {time}.";
            }
        }

        /// <summary>
        /// This is the "mostly steady" form of tempDownLater_afterPrecip_refWeather, with the same
        /// German and Polish handling of the weather phrase.
        /// </summary>
        public static string tempDownSlow_afterPrecip_refWeather(string weather, string temp, string time) {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language()) {
                case "de":
                    // Same capitalisation handling as in tempDownLater_afterPrecip_refWeather,
                    // with "ungefähr" added to the steady-temperature wording.
                    return $"Danach {Convertor_String.deToCapsOrNotToCaps(weather)} bei zunächst ungefähr gleichbleibenden Temperaturen, später Rückgang auf {temp} bis {time}.";
                case "fr":
                    return $"{weather} ensuite avec des températures stabilisées vers {temp} vers {time}.";
                case "nl":
                    return $"{weather} daarna vrij stabiele temperaturen, dalend tot {temp} om {time}.";
                case "zh":
                    return $"{weather}将持续, 温度基本稳定, 将于 {time} 降至 {temp}.";
                case "es":
                    return $"{weather} luego con temperaturas mayormente estabilizadas, bajando hasta los {temp} hacia las {Convertor_String.removeFullstop(time)}.";
                case "it":
                    return $"{weather} in seguito con temperature prevalentemente stabili, scendendo a {temp} alle {time}.";
                case "hi":
                    return $"{weather} afterwards with temperatures mostly settled, dropping to {temp} by {time}.";
                case "pl":
                    return $"Potem {weather.ToLower()} z temperaturami przeważnie utrzymującymi się, spadającymi do {temp} o {time}.";
                default: //english
                    return $"{weather} afterwards with temperatures mostly settled, dropping to {temp} by {time}.";
            }
        }

        /// <summary>
        /// A full sentence for a range with no temperature change. It takes no weather or time, so
        /// only temp varies. Example in English: temp "20°" gives "Temperature settled at 20°."
        /// </summary>
        public static string tempConst(string temp) {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language()) {
                case "de":
                    return $"Temperatur gleichbleibend bei {temp}.";
                case "fr":
                    return $"Températures stables, autour de {temp}.";
                case "nl":
                    return $"Gelijkblijvende temperatuur van {temp}.";
                case "zh":
                    return $"温度稳定于 {temp}.";
                case "es":
                    return $"Temperatura estabilizada en {temp}.";
                case "it":
                    return $"Temperature stabili a {temp}.";
                case "hi":
                    return $"Temperature settled at {temp}.";
                case "pl":
                    return $"Temperatura utrzyma się na poziomie {temp}.";
                default: //english
                    return $"Temperature settled at {temp}.";
            }
        }

        /// <summary>
        /// The same message without the subject word for temperature, still ending with a full
        /// stop.
        /// </summary>
        public static string tempConstShort(string temp) {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language()) {
                case "de":
                    return $"Gleichbleibend bei {temp}.";
                case "fr":
                    return $"Stabilisées à {temp}.";
                case "nl":
                    return $"Onveranderd {temp}.";
                case "zh":
                    return $"稳定于 {temp}.";
                case "es":
                    return $"Estabilizada en {temp}.";
                case "it":
                    return $"Stabili a {temp}.";
                case "hi":
                    return $"Settled at {temp}.";
                case "pl":
                    return $"Utrzyma się na poziomie {temp}.";
                default: //english
                    return $"Settled at {temp}.";
            }
        }

        /// <summary>
        /// The weather phrase is followed by temperatures that then hold at temp, with no time
        /// given.
        /// </summary>
        public static string tempConst_afterPrecip_refWeather(string weather, string temp) {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language()) {
                case "de":
                    return $"{weather}, danach gleichbleibend bei {temp}.";
                case "fr":
                    return $"{weather} ensuite demeurant à {temp}.";
                case "nl":
                    return $"{weather}, de temperatuur blijft rond {temp}.";
                case "zh":
                    return $"{weather}将持续, 温度将保持在 {temp}.";
                case "es":
                    return $"{weather} luego estabilizándose en {temp}.";
                case "it":
                    return $"{weather} in seguito rimanendo a {temp}.";
                case "hi":
                    return $"{weather} afterwards staying at {temp}.";
                case "pl":
                    // Polish again moves the weather phrase after "Potem" and lowercases it. The
                    // other languages keep it as the sentence start.
                    return $"Potem {weather.ToLower()}, utrzymujące się {temp}.";
                default:
                    return $"{weather} afterwards staying at {temp}.";
            }
        }

        /// <summary>
        /// The weather phrase with the temperature holding at temp, without the "afterwards"
        /// wording of the _afterPrecip form.
        /// </summary>
        public static string tempConst_refWeather(string weather, string temp) {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language()) {
                case "de":
                    return $"{weather}, Temperatur bleibt bei {temp}.";
                case "fr":
                    return $"{weather} restant vers {temp}.";
                case "nl":
                    return $"{weather}, de temperatuur blijft {temp}.";
                case "zh":
                    // The weather phrase is concatenated after a leading word instead of opening
                    // the sentence.
                    return "持续" + weather + $", 温度保持在 {temp}.";
                case "es":
                    return $"{weather} estabilizándose en {temp}.";
                case "it":
                    return $"{weather} rimanendo a {temp}.";
                case "hi":
                    return $"{weather} staying at {temp}.";
                case "pl":
                    return $"{weather}, utrzymujące się {temp}.";
                default:
                    return $"{weather} staying at {temp}.";
            }
        }

        /// <summary>
        /// Returns an appended fragment with a leading space, so it can follow an earlier sentence
        /// directly. The Chinese branch has no leading space. This method takes no temperature, so
        /// it does no trimming.
        /// </summary>
        public static string weatherChangeInEvening(string weather) {
            switch (Settings.language()) {
                case "de":
                    return $" {weather} bis zur Nacht.";
                case "fr":
                    return $" {weather} durant la nuit.";
                case "nl":
                    return $" {weather} in de nacht.";
                case "zh":
                    // The weather phrase follows a leading word, with no space on either side and
                    // a plain "." at the end.
                    return "夜间" + weather + ".";
                case "es":
                    return $" {weather} por la noche.";
                case "it":
                    return $" {weather} di notte.";
                case "hi":
                    return $" {weather} by night.";
                case "pl":
                    return $" {weather} w nocy.";
                default:
                    return $" {weather} by night.";
            }
        }
    }
}
