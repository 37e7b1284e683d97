using ralvetor.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;

namespace ralvetor.Strings
{
    partial class str_View_Card_Range_Hour
    {
        #region plot_precIntenseHour

        /// <summary>
        /// Builds the sentence for heavy precipitation followed by warming toward midday. The
        /// result is weather, the warmer phrase, then temp at time, in Settings.language(). Any
        /// language code not matched below falls back to English.
        /// </summary>
        public static string tempUpUp_afterPrecip_refWeather(string weather, string temp, string time)
        {
            // Trailing whitespace is stripped from temp so the sentence never reads "23 ° ."
            // before the full stop that is appended to every result.
            temp = Convertor_String.removeTrailingSpace(temp);

            // The warmer phrase is driven by today's midday temperature minus the current hour's
            // temperature. For example, a midday of 23 and a current hour of 17 give 6, which
            // str_Temp.howMuchWarmer turns into a word such as much or slightly warmer. Both Data
            // lists are indexed from their _indexStartFrom, so each must be populated past that
            // index before this runs.
            string how_much_warmer = str_Temp.howMuchWarmer(
                ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].
                _midday.DTemperatureInt -
                ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].
                DTemperatureInt,
                false);

            // Settings.language() is read on every call, so a language change takes effect on the
            // next sentence built without any cache to clear.
            switch(Settings.language())
            {
                case "de":  // "mild, danach wird es deutlich wärmer bis Mittag und steigt auf 23 ° um 15 PM."
                    return weather + ", danach wird es " + how_much_warmer + " bis Mittag und steigt auf " + 
                        temp + " um " + time + ".";

                case "fr":  // " %1$s from now on heavy showers with the temperature raising to %2$s at %3$s."
                    return weather + " devient par la suite " + how_much_warmer + " vers midi et monte jusqu’à " +
                        temp + " à " + time + ".";

                case "nl":  // "Vanaf nu hevige buien en de temperatuur daarna wordt het erg veel warmer rond het middaguur, met een temperatuur oplopend tot 15 ° rond 15 uur."
                    return weather + ", daarna wordt het " + how_much_warmer + " rond het middaguur, met een temperatuur oplopend tot " + temp + " om " + time + ".";

                case "zh":  // "将会持续的强降水以及之后将在中午时变得更温暖并且于 15点钟 升至 23 度"
                    // In Chinese the time comes before the temperature, so the argument order is
                    // reversed compared with the other languages.
                    return weather + ", 将在中午时变得" + how_much_warmer + "并且于 " +
                        time + " 升至 " + temp + ".";

                case "es":
                    // time is passed through removeFullstop only for Spanish. This keeps a time
                    // string that already ends in a period from doubling the final "." appended
                    // here. Every method in this class does the same for "es".
                    return weather + " luego llegando a " + how_much_warmer + " al mediodía y subiendo hasta los " +
                        temp + " a las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Intensi precipitazioni senza sosta e temperatura in seguito molto più calda a mezzogiorno e in aumento a 23 ° alle 15."
                    return weather + " in seguito passando a " + how_much_warmer + " a mezzogiorno e salendo a " + 
                        temp + " alle " + time + ".";

                case "hi":
                    return weather + " afterwards becoming " + how_much_warmer + " by midday and rising to " + 
                        temp + " at " + time + ".";

                case "pl":  // "plot_precIntenseHour_tempUp_afterPrecip_refWeather": "(weather) z ulewnymi deszczami, potem dużo cieplej w południe i wzrośnie do (temp) o (time).",
                    // This recomputes the same value as how_much_warmer above, from the same Daily
                    // and Hourly indices and with the same false flag. The two must stay
                    // identical, or the Polish wording will disagree with every other language.
                    var dt = str_Temp.howMuchWarmer(
                        ViewModel.Http().Response.Daily.Data[ViewModel.Http().Response.Daily._indexStartFrom].
                        _midday.DTemperatureInt -
                        ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].
                        DTemperatureInt,
                        false);
                    
                    // Polish does not put the phrase from str_Temp into the sentence. It maps it
                    // to its own wording by comparing it with str_Temp.much_warmer(false) and
                    // str_Temp.slightly_warmer(false). Any other result, including a phrase
                    // str_Temp adds later, falls through to the plain "cieplej" form.
                    if(dt == str_Temp.much_warmer(false))
                        return weather + " potem dużo cieplej w południe i wzrośnie do " +
                        temp + " o " + time + ".";
                    else if(dt == str_Temp.slightly_warmer(false))
                        return weather + " potem nieco cieplej w południe i wzrośnie do " +
                        temp + " o " + time + ".";
                    else
                        return weather + " potem cieplej w południe i wzrośnie do " +
                        temp + " o " + time + ".";

                // Hindi and this default branch produce identical English text, so the two stay in
                // step when either is edited.
                default:     // Default is English and en-US
                    return weather + " afterwards becoming " + how_much_warmer + " by midday and rising to " + 
                        temp + " at " + time + ".";
            }
        }

        /// <summary>
        /// Sentence for heavy precipitation with temperatures holding first and rising later to
        /// temp by time. Unlike tempUpUp, it reads no forecast data and depends only on its
        /// arguments and the language setting.
        /// </summary>
        public static string tempUpLater_afterPrecip_refWeather(string weather, string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch(Settings.language())
            {
                case "de":  // "plot_precIntenseHour_tempUpLater_afterPrecip_refWeather": "(weather) bei zunächst gleichbleibenden Temperaturen, später Anstieg auf (temp) bis (time).",
                    // German moves "Danach" to the front, so weather is no longer
                    // sentence-initial. deToCapsOrNotToCaps adjusts its leading case for that
                    // position.
                    return "Danach " + Convertor_String.deToCapsOrNotToCaps(weather) +
                        " bei zunächst gleichbleibenden Temperaturen, später Anstieg auf " + 
                        temp + " bis " + time + ".";

                case "fr":  // " %1$s from now on heavy showers with temperatures stable around %2$s until %3$s."
                    return weather + " ensuite avec des températures stables autour de " + temp + " à " + time + ".";

                case "nl":  // "Vanaf nu hevige buien met vrijwel gelijkblijvende temperaturen, later oplopend tot 15 ° rond 15 uur."
                    return weather + " met vrijwel gelijkblijvende temperaturen, later oplopend tot " + temp + " om " + time + ".";

                case "zh":  // "将持续的强降水, 温度大致稳定, 将于 15点钟 升至 15 度."
                    return weather + "将持续, 温度稳定, 将于 " + time + " 升至 " + temp + ".";

                case "es":
                    return weather + " luego con temperaturas estabilizadas, subiendo hasta los " + 
                        temp + " a las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Da qui in poi intense precipitazioni per poi avere temperatura stabile attorno a 15 ° fino alle 15."
                    return weather + " di seguito con temperature stabili, salendo a " + 
                        temp + " alle " + time + ".";

                case "hi":
                    return weather + " afterwards with temperatures settled, rising to " + 
                        temp + " by " + time + ".";

                case "pl":  // "plot_precIntenseHour_tempUpLater_afterPrecip_refWeather": "(weather) z ulewnymi deszczami, potem z utrzymującymi się temperaturami, wzrastającymi do (temp) o (time).",
                    return weather + " potem z utrzymującymi się temperaturami, wzrastającymi do " + 
                        temp + " o " + time + ".";

                default:     // Default is English and en-US
                    return weather + " afterwards with temperatures settled, rising to " + 
                        temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// Same shape as tempUpLater_afterPrecip_refWeather, but worded as "mostly" settled. The
        /// two must keep parallel structure per language, since they describe neighbouring rates of
        /// rise.
        /// </summary>
        public static string tempUpSlow_afterPrecip_refWeather(string weather, string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch(Settings.language())
            {
                case "de":  // "Danach (weather) mit zunächst ungefähr gleichbleibenden Temperaturen, später Anstieg auf (temp) bis (time).",
                    return "Danach " + Convertor_String.deToCapsOrNotToCaps(weather) +
                        " bei zunächst ungefähr gleichbleibenden Temperaturen, später Anstieg auf " + 
                        temp + " bis " + time + ".";

                case "fr":  // " %1$s from now on heavy showers with temperatures stable around %2$s until %3$s."
                    return weather + " ensuite avec des températures stables autour de " + temp + " à " + time + ".";

                case "nl":  // "Vanaf nu hevige buien met vrijwel gelijkblijvende temperaturen, later oplopend tot 15 ° rond 15 uur."
                    return weather + " met vrijwel gelijkblijvende temperaturen, later oplopend tot " + temp + " om "+time+".";

                case "zh":  // "将持续的强降水, 温度大致稳定, 将于 15点钟 升至 15 度."
                    return weather + "将持续, 温度基本稳定, 将于 " + time + " 升至 " + temp + ".";

                case "es":
                    return weather + " luego con temperaturas mayormente estabilizadas, subiendo hasta los " +
                        temp + " a las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Da qui in poi intense precipitazioni per poi avere temperatura stabile attorno a 15 ° fino alle 15."
                    return weather + " di seguito con temperature prevalentemente stabili, salendo a " + temp + " alle " + time + ".";

                case "hi":
                    return weather + " afterwards with temperatures mostly settled, rising to " + temp + " by " + time + ".";

                case "pl":  // "plot_precIntenseHour_tempUpSlow_afterPrecip_refWeather": "(weather) z ulewnymi deszczami, potem z przeważnie utrzymującymi się temperaturami, wzrastającymi do (temp) o (time).",
                    return weather + " potem z przeważnie utrzymującymi się temperaturami, wzrastającymi do " + 
                        temp + " o " + time + ".";

                default:     // Default is English and en-US
                    return weather + " afterwards with temperatures mostly settled, rising to " + temp + " by " + time + ".";
            }
        }


        /// <summary>
        /// Full-sentence form of a temperature drop to temp by time. tempDownShort is its clipped
        /// counterpart, which omits the subject for use after other text.
        /// </summary>
        public static string tempDown(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch(Settings.language())
            {
                case "de":  // "Temperaturen fallend bis 23 ° um 15 PM.",
                    // German states the time before the temperature ("bis time auf temp"), which
                    // reverses the English argument order.
                    return "Die Temperatur fällt bis " + time + " auf " + temp + ".";

                case "fr":  // "Température chutant jusqu’à %1$s à %2$s."
                    return "La température chute jusqu’à " + temp + " à " + time + ".";

                case "nl":  // "Temperatuur dalend tot 23 ° om 15 uur."
                    return "Temperatuur dalend tot " + temp + " om " + time + ".";

                case "zh":  // "温度将于 15点钟 降至 23 度."
                    return "温度将于 " + time + " 降至 " + temp + ".";

                case "es":  // "Temperatura bajando hasta 23 ° a las 15."
                    return "Temperatura bajando hasta los " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Temperatura che scende a 23 ° alle 15."
                    return "Temperatura che scende a " + temp + " alle " + time + ".";

                case "hi":
                    return "Temperature dropping to " + temp + " by " + time + ".";

                case "pl":  // "plot_temp_tempDown": "Temperatura spadająca do 23 ° o 15.",
                    return "Temperatura spadająca do " + temp + " o " + time + ".";

                default:     // Default is English and en-US
                    return "Temperature dropping to " + temp + " by " + time + ".";
            }
        }
        /// <summary>
        /// Short form with no subject noun, so it can follow a sentence that already names the
        /// temperature.
        /// </summary>
        public static string tempDownShort(string temp, string time)
        {
               temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":  // "Temperaturen fallend bis 23 ° um 15 PM.",
                    return "Fällt bis " + time + " auf " + temp + ".";

                case "fr":  // "Température chutant jusqu’à %1$s à %2$s."
                    return "Descend autour de " + temp + " vers " + time + ".";

                case "nl":  // "Temperatuur dalend tot 23 ° om 15 uur."
                    return "Koelt af tot " + temp + " om " + time + ".";

                case "zh":  // "温度将于 15点钟 降至 23 度."
                    return "于 " + time + " 降至 " + temp + ".";

                case "es":  // "Temperatura bajando hasta 23 ° a las 15."
                    return "Baja a " + temp + " a las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Temperatura che scende a 23 ° alle 15."
                    return "Scende a " + temp + " alle " + time + ".";

                case "hi":
                    return "Drops to " + temp + " by " + time + ".";

                case "pl":  // "plot_temp_tempDown": "Temperatura spadająca do 23 ° o 15.",
                    return "Spadek do " + temp + " o " + time + ".";

                default:     // Default is English and en-US
                    return "Drops to " + temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// The drop is described in two steps: a cooler phrase up to the next midnight from
        /// forecast data, then the final temp at time. This relies on the same Daily/Hourly
        /// indexing as the other midnight methods.
        /// </summary>
        public static string tempDownDown(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch(Settings.language())
            {
                case "de":  // "Temperaturen fallend bis 32 ° um 01:00 und weiter abnehmend bis 23 ° um 15."
                    // The cooler phrase compares Daily.Data[_indexStartFrom + 1]._midnight with
                    // the current hourly entry. The +1 picks the next day's record, so Daily.Data
                    // must hold at least _indexStartFrom + 2 entries or the index throws. Every
                    // case in this method repeats the same expression.
                    return "Temperaturen " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " bis Mitternacht und Rückgang auf " + temp + " um " + time + ".";

                case "fr":  // %1$s à minuit et chutent en dessous de : %2$s à %3$s"
                    return "Les températures " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " à minuit et chutent en dessous de " + temp + " à " + time + ".";

                case "nl":  // "Temperatuur tot 32 ° rond 13:00 uur en vervolgens dalend tot 23 ° om 15 uur."
                    return "Het wordt " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " rond middernacht en de temperatuur daalt daarna verder tot " + temp + " om " + time + ".";

                case "zh":  // "温度将在13:00时降至 32 度并且在 15点钟 降至 23 度."
                    return "温度将在午夜时" + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + "并且在 " + time + " 降至 " + temp + ".";
                    
                case "es":  // "plot_temp_tempDownDown": "Temperatura bajando hasta 32 ° a las 13:00 y más abajo hasta los 23 ° a las 15.",
                    return "Temperaturas " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " sobre la medianoche y bajando hasta los " + temp +
                        " a las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Temperatura che scende a 32 ° alle 13:00 per poi scendere ulteriormente a 23 ° alle 15."
                    return "Temperature " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " a mezzanotte e scendendo a " + temp + " alle " + time + ".";

                case "hi":
                    return "Temperatures " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " by midnight and dropping to " + temp + " at " + time + ".";

                case "pl":  // "plot_temp_tempDownDown": "Temperatury dużo chłodniejsze do 32 ° o 13:00 i spadające dalej w dół do 23 ° o 15.",
                    return "Temperatury " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " o północy i spadną do " + temp +
                       " o " + time + ".";

                default:
                    return "Temperatures " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " by midnight and dropping to " + temp + " at " + time + ".";
            }
        }

        /// <summary>
        /// Short variant of tempDownDown. The cooler phrase leads the sentence, so it is
        /// capitalised, and no subject noun is used.
        /// </summary>
        public static string tempDownDown_short(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch(Settings.language())
            {
                case "de":  // "Temperaturen fallend bis 32 ° um 01:00 und weiter abnehmend bis 23 ° um 15."
                    // The short forms pass true to howMuchCooler and then capitalise the result,
                    // because the phrase opens the sentence. nl and zh pass false here instead, so
                    // their phrase can differ from the other languages for the same delta.
                    return Convertor_String.upperCaseFirstLetter(
                        str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                            [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                            ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                            [ViewModel.Http().Response.Hourly._indexStartFrom]
                            .DTemperatureInt, true)) + " bis Mitternacht, geht zurück auf " + temp +
                        " um " + time + ".";

                case "fr":  // %1$s à minuit et chutent en dessous de : %2$s à %3$s
                    return Convertor_String.upperCaseFirstLetter(
                        str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                            [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                            ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                            [ViewModel.Http().Response.Hourly._indexStartFrom]
                            .DTemperatureInt, true)) + " à minuit, descend jusqu’à " + temp + " à " + time + ".";

                case "nl":  // "Temperatuur tot 32 ° rond 13:00 uur en vervolgens dalend tot 23 ° om 15 uur."
                    // This uses false, unlike the de/fr/es/it/hi/pl/default short forms, which use
                    // true.
                    return Convertor_String.upperCaseFirstLetter(
                    str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false)) + " rond middernacht, daalt tot " + temp + " om " + time + ".";

                case "zh":  // "温度将在13:00时升至 32 度并且在 15点钟 降至 23 度."
                    // No capitalisation is applied for Chinese, since the phrase follows a fixed
                    // prefix and upper case does not apply to it.
                    return "将在午夜时" + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + "并且在 " + time + " 降至 " + temp + ".";
                    
                case "es":  // "plot_temp_tempDownDown": "Temperatura bajando hasta 32 ° a las 13:00 y más abajo hasta los 23 ° a las 15.",
                    return Convertor_String.upperCaseFirstLetter(
                        str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                            [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                            ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                            [ViewModel.Http().Response.Hourly._indexStartFrom]
                            .DTemperatureInt, true)) + " sobre la medianoche, baja hasta los " + temp +
                        " a las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Temperatura che scende a 32 ° alle 13:00 per poi scendere ulteriormente a 23 ° alle 15."
                    return Convertor_String.upperCaseFirstLetter(
                        str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                            [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                            ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                            [ViewModel.Http().Response.Hourly._indexStartFrom]
                            .DTemperatureInt, true)) + " a mezzanotte, scende a " + temp + " alle " + time + ".";

                case "hi":
                    return Convertor_String.upperCaseFirstLetter(
                        str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                            [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                            ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                            [ViewModel.Http().Response.Hourly._indexStartFrom]
                            .DTemperatureInt, true)) + " by midnight, drops to " + temp + " at " + time + ".";

                case "pl":  // "plot_temp_tempDownDown": "Temperatury dużo chłodniejsze do 32 ° o 13:00 i spadające dalej w dół do 23 ° o 15.",
                    return Convertor_String.upperCaseFirstLetter(
                        str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                            [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                            ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                            [ViewModel.Http().Response.Hourly._indexStartFrom]
                            .DTemperatureInt, true)) + " o północy, spadną do " + temp +
                       " o " + time + ".";

                default:
                    return Convertor_String.upperCaseFirstLetter(
                        str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                            [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                            ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                            [ViewModel.Http().Response.Hourly._indexStartFrom]
                            .DTemperatureInt, true)) + " by midnight, drops to " + temp + " at " + time + ".";
            }
        }

        /// <summary>
        /// Temperatures hold first, then drop to temp. No forecast data is read.
        /// </summary>
        public static string tempDownLater(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch(Settings.language())
            {
                case "de":  // "Temperaturen anfangs gleichbleibend und um 14 herum fallend auf 23 ° um 15."
                    return "Temperaturen zunächst gleichbleibend, dann Rückgang auf " + temp + " bis " + time + ".";

                case "fr":  // "Temépratures stabilisées jusqu’à %1$s à %2$s."
                    return "Temépratures stabilisées en-dessous de " + temp + " à " + time + ".";

                case "nl":  // "temperatuur eerst gelijkblijvende en rond 14 uur fallend tot 23 ° om 15 uur."
                    return "Temperaturen eerst vrijwel gelijkblijvend, later dalend tot " + temp + " rond " + time + ".";

                case "zh":  // "气温基本稳定, 且在 14点钟 降至 23 度."
                    return "温度稳定, 将于 " + time + " 降至 " + temp + ".";

                case "es":  // "Temperatura estable y bajando hasta los 23 ° hacia la tarde."
                    return "Temperaturas estabilizadas, bajando hasta los " + temp + " hacia las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Temperatura stabile e in calo fino a 23 ° verso le 15."
                    return "Temperature stabili, scendendo a " + temp + " alle " + time + ".";

                case "hi":
                    return "Temperatures settled, dropping to " + temp + " by " + time + ".";

                case "pl":  // "Temperatury pozostające stabilne i spadające do 23 ° około 14.",
                    return "Temperatury utrzymają się, spadną do " + temp + " o " + time + ".";

                default:     // Default is English and en-US
                    return "Temperatures settled, dropping to " + temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// Short form of tempDownLater, with the subject and the "settled" clause dropped.
        /// </summary>
        public static string tempDownLater_short(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch (Settings.language())
            {
                case "de":  // "Temperaturen anfangs gleichbleibend und um 14 herum fallend auf 23 ° um 15."
                    // The German verb "zurück" goes at the end, after temp, as German word order
                    // requires.
                    return "Geht bis " + time + " auf " + temp + " zurück.";

                case "fr":  // "Temépratures stabilisées jusqu’à %1$s à %2$s."
                    return "Chute jusqu’à " + temp + " à " + time + ".";

                case "nl":  // "temperatuur eerst gelijkblijvende en rond 14 uur fallend tot 23 ° om 15 uur."
                    return "Koelt af tot " + temp + " om " + time + ".";

                case "zh":  // "气温基本稳定, 且在 14点钟 降至 23 度."
                    return "于 " + time + " 降至 " + temp + ".";

                case "es":  // "Temperatura estable y bajando hasta los 23 ° hacia la tarde."
                    return "Baja hasta los " + temp + " hacia las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Temperatura stabile e in calo fino a 23 ° verso le 15."
                    return "Scende a " + temp + " alle " + time + ".";

                case "hi":
                    return "Drops to " + temp + " by " + time + ".";

                case "pl":  // "Temperatury pozostające stabilne i spadające do 23 ° około 14.",
                    return "Spadek do " + temp + " o " + time + ".";

                default:     // Default is English and en-US
                    return "Drops to " + temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// The "mostly settled" counterpart of tempDownLater. Its wording per language must stay
        /// distinguishable from tempDownLater.
        /// </summary>
        public static string tempDownSlow(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch(Settings.language())
            {
                case "de":  // "Temperaturen anfangs ungefähr gleichbleibend und um 14 herum fallend auf 23 ° um 15."
                    return "Temperaturen zunächst ungefähr gleichbleibend, dann Rückgang auf " + temp + " bis " + time + ".";

                case "fr":  // "Températures stabilisées autour de 19 °"
                    return "Températures stabilisées autour de " + temp + " à " + time + ".";

                case "nl":  // "temperatuur eerst vrijwel gelijkblijvend en rond 14 uur fallend tot 23 ° om 15 uur."
                    return "Temperaturen vrijwel gelijkblijvend, later dalend tot " + temp + " om " + time + ".";

                case "zh":  // "气温基本稳定, 且在 14点钟 降至 23 度."
                    return "气温基本稳定, 将于 " + time + " 降至 " + temp + ".";

                case "es":  // "Temperatura mayormente estable y bajando hasta los 23 ° hacia la tarde."
                    return "Temperaturas mayormente estabilizadas, bajando hasta los " + temp + " hacia las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Temperatura prevalentemente stabile e in calo fino a 23 ° verso le 15."
                    return "Temperature prevalentemente stabili, scendendo a " + temp + " alle " + time + ".";

                case "hi":
                    return "Temperatures mostly settled, dropping to " + temp + " by " + time + ".";

                case "pl":  // "plot_temp_tempDownSlow": "Temperatury pozostające do dużego stopnia stabilne i spadające do 23 ° około 14.",
                    return "Temperatury przeważnie utrzymają się, spadnie do " + temp + " o " + time + ".";

                default:     // Default is English and en-US
                    return "Temperatures mostly settled, dropping to " + temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// Short form of tempDownSlow. Its strings currently match tempDownLater_short in every
        /// language.
        /// </summary>
        public static string tempDownSlow_short(string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch(Settings.language())
            {
                case "de":  // "Temperaturen anfangs ungefähr gleichbleibend und um 14 herum fallend auf 23 ° um 15."
                    return "Geht bis " + time + " auf " + temp +" zurück.";

                case "fr":  // "Températures stabilisées autour de 19 °"
                    return "Chute jusqu’à " + temp + " à " + time + ".";

                case "nl":  // "temperatuur eerst vrijwel gelijkblijvend en rond 14 uur fallend tot 23 ° om 15 uur."
                    return "Koelt af tot " + temp + " om " + time + ".";

                case "zh":  // "气温基本稳定, 且在 14点钟 降至 23 度."
                    return "于 " + time + " 降至 " + temp + ".";

                case "es":  // "Temperatura mayormente estable y bajando hasta los 23 ° hacia la tarde."
                    return "Baja hasta los " + temp + " hacia las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Temperatura prevalentemente stabili e in calo fino a 23 ° verso le 15."
                    return "Scende a " + temp + " alle " + time + ".";

                case "hi":
                    return "Drops to " + temp + " by " + time + ".";

                case "pl":  // "plot_temp_tempDownSlow": "Temperatury pozostające do dużego stopnia stabilne i spadające do 23 ° około 14.",
                    return "Spadek do " + temp + " o " + time + ".";

                default:     // Default is English and en-US
                    return "Drops to " + temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// The weather text leads, followed by a drop to temp by time. No forecast data is read.
        /// </summary>
        public static string tempDown_refWeather(string weather, string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            switch(Settings.language())
            {
                case "de":  // "plot_temp_tempUpLater_refWeather": "(weather) mit Rückgang auf (temp) bis (time).",
                    return weather + " mit Rückgang auf " + temp + " bis " + time + ".";

                case "fr":  // "%1$s chute en-dessous %2$s à %3$s."
                    return weather + " chute en-dessous " + temp + " à " + time + ".";

                case "nl":  // "Onweersbuien, temperatuur dalend tot 23 ° om 15 uur."
                    return weather + ", temperatuur dalend tot " + temp + " om " + time + ".";

                case "zh":  // "持续强降水, 温度将于 15点钟 降至 23 度."
                    return weather + ", 于 " + time + " 降至 " + temp + ".";

                case "es":  // "Lluvias, temperatura bajando hasta 23 ° hacia las 15."
                    return weather + " bajando hasta los " + temp + " hacia las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "Intense precipitazioni, temperatura scendendo a 23 ° verso le 15."
                    return weather + " scendendo a " + temp + " alle " + time + ".";

                case "hi":
                    return weather + " dropping to " + temp + " by " + time + ".";

                case "pl":  // "plot_temp_tempUpLater_refWeather": "(weather), temperatura spadająca do 23 ° około 15.",
                    return weather + ", spadek do " + temp + " o " + time + ".";

                default:     // Default is English and en-US
                    return weather + " dropping to " + temp + " by " + time + ".";
            }
        }

        /// <summary>
        /// The weather text leads, then the cooler-by-midnight phrase, then the drop to temp at
        /// time. The delta is next day's midnight minus the current hour, as in tempDownDown.
        /// </summary>
        public static string tempDownDown_refWeather(string weather, string temp, string time)
        {
            temp = Convertor_String.removeTrailingSpace(temp);
            
            switch(Settings.language())
            {
                case "de":  // "plot_temp_tempDownDown_refWeather": "(weather), Temperaturen fallend bis 32 ° um 13:00 und weiter abnehmend bis 23 ° um 15.",
                    return weather + ", wird " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) +
                        " bis Mitternacht und geht zurück auf " + temp + " um " + time + ".";

                case "fr":  // "%1$s devient %2$s à minuit et descend en-dessous de : %3$s à %4$s."
                    return weather + " devient " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) +
                        " à minuit et descend en-dessous de " + temp + " à " + time + ".";

                case "nl":  // "Stromend regen, temperatuur tot 32 ° rond 13:00 uur en vervolgens dalend tot 23 ° om 15 uur."
                    return weather + ", wordt " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) +
                        " tegen middernacht en de temperatuur daalt tot " + temp + " om " + time + ".";

                case "zh":  // "持续强降水, 温度将在13:00时降至 32 度并且在 15点钟 降至 23 度."
                    return weather + ", 将在午夜时变得" + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + ", 并且于 " + time + " 降至 " + temp + ".";
                    
                case "es":  // "plot_temp_tempDownDown_refWeather": "(weather) temperatura bajando hasta 32 ° a las 13:00 y más abajo hasta los 23 ° a las 15.",
                    return weather + " cambiando a " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " hacia la medianoche y bajando hasta los " + temp + 
                        " a las " + Convertor_String.removeFullstop(time) + ".";

                case "it":  // "(weather) temperatura che scende a 32 ° alle 13:00 per poi scendere ulteriormente a 23 ° alle 15."
                    return weather + " passando a " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " a mezzanotte e scendendo a " + temp + " alle " + time + ".";

                case "hi":
                    return weather + " becoming " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " by midnight and dropping to " + temp + " at " + time + ".";

                case "pl":  // "plot_temp_tempDownDown_refWeather": "(weather) temperatura dużo chłodniejsza do 32 ° o 13:00 i spadająca dalej w dół do 23 ° o 15.",
                    // The delta here is tomorrow's midnight temperature minus the current hour, so
                    // it is normally negative when it gets cooler. For example, a midnight of 12
                    // and a current hour of 19 give -7. howMuchCooler receives -7, not 7.
                    var dt = str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false);

                    // This is the Polish equivalent of the warmer case in
                    // tempUpUp_afterPrecip_refWeather. The cooler phrase is matched against
                    // much_cooler(false) and slightly_cooler(false). Anything else gets the plain
                    // "chłodniej" form, so the comparison flag must match the false used for dt.
                    if(dt == str_Temp.much_cooler(false))
                        return weather + ", dużo chłodniej o północy, spadnie do " + temp + 
                        " o " + time + ".";
                    else if(dt == str_Temp.slightly_cooler(false))
                        return weather + ", nieco chłodniej o północy, spadnie do " + temp + 
                        " o " + time + ".";
                    else
                        return weather + ", chłodniej o północy, spadnie do " + temp + 
                        " o " + time + ".";
                default:
                    return weather + " becoming " + str_Temp.howMuchCooler(ViewModel.Http().Response.Daily.Data
                    [ViewModel.Http().Response.Daily._indexStartFrom + 1]
                    ._midnight.DTemperatureInt - ViewModel.Http().Response.Hourly.Data
                    [ViewModel.Http().Response.Hourly._indexStartFrom]
                    .DTemperatureInt, false) + " by midnight and dropping to " + temp + " at " + time + ".";
            }
        }
        #endregion
    }
}
