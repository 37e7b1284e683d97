/*
 * Builds the localized header text for the weather view: a fixed greeting, a
 * chance-of-precipitation block, connector clauses for a secondary weather, and one-sentence
 * summaries of today. Every method switches on Models.Settings.language(), and unlisted codes fall
 * to the English default. comparedToYesterday has only that default branch; the other methods have
 * cases for de, fr, nl, zh, es, it, hi and pl. The three summary methods follow one path. They
 * turn hours into localized period labels with Classes.Convertor_Time, measured against
 * ViewModel.Http().Response.Daily.Today, and pick a sentence shape by comparing those labels with
 * str_Time.overnight() and str_Time.evening(false). They then join weather words from
 * str_Weather.get, temperatures from DTemperature passed through removeTrailingSpace, and clauses
 * from andWeather or andWeatherNoun.
 */
using System;
using ralvetor.ViewModels;

namespace ralvetor.Strings
{
    /// <summary>
    /// Holds only static methods and no fields, so nothing carries over between calls. Each method
    /// reads Models.Settings.language() every time it runs, and the summary methods read
    /// ViewModel.Http().Response.Daily.Today each time as well. The text therefore follows whatever
    /// those return at the moment of the call, and a caller that changes the language only needs to
    /// call the method again.
    /// </summary>
    class str_View_Header {
        /// <summary>
        /// Turns a precipitation probability string into a block that begins on a new line:
        /// Environment.NewLine, an em dash, another Environment.NewLine, then the value with a
        /// localized phrase. The value is inserted exactly as given, with no parsing or formatting,
        /// so any percent sign must already be part of it. Example under the English default: "40%"
        /// gives NewLine + "—" + NewLine + "40% chance of precipitation".
        /// </summary>
        public static string chanceOfPrecip(
            string precipProbability )
        {
            // Null and empty both return an empty string instead of a dangling dash block, so a
            // caller can append the result unconditionally. A whitespace-only value passes this
            // test and still produces the full block with the blank value in it.
            if ( precipProbability == null || precipProbability == "" )
            {
                return "";
            }

            // A language code with no case of its own falls to the English default branch. In a C#
            // string switch, a null code also lands in default.
            switch ( Models.Settings.language() )
            {
                case "de": //German
                    // German is the only variant that breaks the phrase over an extra line, ending
                    // the first line with a hyphen, so its result has three line breaks instead of
                    // two. A header area with a fixed height has to allow for the extra line in
                    // this language.
                    return Environment.NewLine
                           + "—"
                           + Environment.NewLine
                           + precipProbability + " Niederschlags-"
                           + Environment.NewLine + "wahrscheinlichkeit";
                // French, and likewise Dutch, Spanish, Italian, Polish and the default, use one
                // shape: the value first, then a space and the phrase on the same line after the
                // dash block.
                case "fr":
                    //French
                    return Environment.NewLine
                           + "—"
                           + Environment.NewLine
                           + precipProbability + " chance de précipitations";
                case "nl": //Dutch
                    return Environment.NewLine
                           + "—"
                           + Environment.NewLine
                           + precipProbability + " kans op neerslag";
                // Chinese wraps the value between two fixed pieces: a prefix word with a trailing
                // space comes before it and the phrase follows. Unlike every other case, the value
                // does not open the final line.
                case "zh":
                    //Chinese(simplified)
                    return Environment.NewLine
                           + "—"
                           + Environment.NewLine
                           + "有 "
                           + precipProbability + " 的降雨几率";
                case "es":
                    //Spanish
                    return Environment.NewLine
                           + "—"
                           + Environment.NewLine
                           + precipProbability + " posibilidad de precipitación";
                case "it": //italian
                    return Environment.NewLine
                           + "—"
                           + Environment.NewLine
                           + precipProbability + " probabili precipitazioni";
                // The Hindi case returns the same English phrase as the default branch, so a Hindi
                // setting and an unknown language give identical text here.
                case "hi": //hindi
                    return Environment.NewLine
                           + "—"
                           + Environment.NewLine
                           + precipProbability + " chance of precipitation";
                case "pl": //polish
                    return Environment.NewLine
                           + "—"
                           + Environment.NewLine
                           + precipProbability + " prawdopodobieństwo opadów";
                default: //default is English
                    return Environment.NewLine
                           + "—"
                           + Environment.NewLine
                           + precipProbability + " chance of precipitation";
            }
        }

        /// <summary>
        /// Returns a fixed greeting for the current language. It takes no input and looks neither
        /// at the clock nor at the forecast, so deciding when a morning greeting fits is left
        /// entirely to the caller.
        /// </summary>
        public static string goodMorning()
        {
            switch ( Models.Settings.language() )
            {
                case "de": //German
                    return "Guten Morgen";
                case "fr":
                    //French
                    return "Bonne matinée";
                case "nl": //Dutch
                    return "Goedemorgen";
                case "zh":
                    //Chinese(simplified)
                    return "早上好";
                // The Spanish greeting is the only one with opening and closing exclamation marks,
                // so its punctuation and length differ from the other greetings shown in the same
                // place.
                case "es":
                    //Spanish
                    return "¡Buenos días!";
                case "it": //italian
                    return "Buongiorno";
                // Hindi returns the English greeting, the same text as the default branch.
                case "hi": //hindi
                    return "Good morning";
                case "pl": //polish
                    return "Dzień dobry";
                default: //default is English
                    return "Good morning";
            }
        }

        /// <summary>
        /// Builds the connector clause that the summaries place after a weather word or a
        /// temperature: a localized "and" followed by the secondary weather text. Every case except
        /// German lowercases the text with ToLower, which follows the current culture; German
        /// instead passes it through Classes.Convertor_String.deToCapsOrNotToCaps. In the
        /// lowercasing cases a null weather throws NullReferenceException. Example under the
        /// default language: "Windy" becomes " and windy".
        /// </summary>
        public static string andWeather( string weather )
        {
            switch ( Models.Settings.language() )
            {
                case "de": //German
                    // The clause starts with a space, so the summaries concatenate it directly
                    // after the preceding word or number without adding a separator of their own.
                    return " und " + Classes.Convertor_String.deToCapsOrNotToCaps(weather);
                case "fr": //French
                    return " et " + weather.ToLower();
                case "nl": //Dutch
                    return " en " + weather.ToLower();
                // The Chinese connector has no surrounding spaces, in keeping with the unspaced
                // Chinese text around it. "Windy" therefore yields "并且windy", with the lowercased
                // word joined straight to the connector.
                case "zh":
                    //Chinese(simplified)
                    return "并且" + weather.ToLower();
                case "es":
                    //Spanish
                    return " y " + weather.ToLower();
                case "it": //italian
                    return " e " + weather.ToLower();
                case "hi": //hindi
                    return " and " + weather.ToLower();
                // Polish uses its own connector word, with a space on each side like the other
                // Latin-script languages, and lowercases the weather text.
                case "pl":
                    //polish
                    return " oraz " + weather.ToLower();
                default: //default is English
                    return " and " + weather.ToLower();
            }
        }
        
        /// <summary>
        /// Produces, case for case, the same text as andWeather: the same connector and the same
        /// lowercasing or German capitalization call. summary calls this method inside its
        /// precipitation branches and andWeather in its general branches, so wording for one group
        /// can be changed here without touching the sentences of the other group.
        /// </summary>
        public static string andWeatherNoun( string weather )
        {
            switch ( Models.Settings.language() )
            {
                // As in andWeather, German text goes through deToCapsOrNotToCaps rather than
                // ToLower; the line break in the source changes nothing in the result.
                case "de": //German
                    return " und "
                           + Classes.Convertor_String.deToCapsOrNotToCaps(weather);
                case "fr": //French
                    return " et " + weather.ToLower();
                case "nl": //Dutch
                    return " en " + weather.ToLower();
                case "zh":
                    //Chinese(simplified)
                    return "并且" + weather.ToLower();
                case "es":
                    //Spanish
                    return " y " + weather.ToLower();
                case "it": //italian
                    return " e " + weather.ToLower();
                case "hi": //hindi
                    return " and " + weather.ToLower();
                case "pl":
                    //polish
                    return " oraz " + weather.ToLower();
                default: //default is English
                    return " and " + weather.ToLower();
            }
        }

        /// <summary>
        /// Builds the summary for a day with one dominant condition. The hour of the high is mapped
        /// to a localized period label first. Each language then picks a precipitation sentence
        /// when Classes.Helper_Weather.isPrecip(icon) is true, or a general sentence otherwise.
        /// hourPrecipStarts and precipIntensity are read only on the precipitation path. Within
        /// each path the shape depends on the period of the high: overnight, evening, or any other.
        /// Every evening-high sentence here leaves out the low temperature, and every other
        /// sentence includes it.
        /// </summary>
        public static string summary(
            string icon,
            Models.ResponseCityHourlyData hourTempHigh,
            Models.ResponseCityHourlyData hourTempLow,
            int hourPrecipStarts,
            string secondaryWeather,
            string precipIntensity )
        {
            // Every getTimeOfDay call in this file passes false as the third argument. The label
            // returned is later compared by string equality with str_Time.overnight() and
            // str_Time.evening(false), so the right branch is chosen only while getTimeOfDay and
            // str_Time return identical strings for the same period in the current language.
            string timeOfDayTempHigh = Classes.Convertor_Time.getTimeOfDay(
                hourTempHigh.TimeHour
                ,
                ViewModel.Http().Response.Daily.Today
                ,
                false );

            string timeOfDayTempLow = Classes.Convertor_Time.getTimeOfDay(
                hourTempLow.TimeHour
                ,
                ViewModel.Http().Response.Daily.Today
                ,
                false );

            // Starts empty, so when there is no secondary weather the fragments around it join
            // with nothing in between. On any single path through a language case it is assigned
            // at most once before use, either from andWeatherNoun or from andWeather.
            string andStuff = "";
            
            // Every path of every case ends in a return, so no case falls through and nothing runs
            // after the switch.
            switch ( Models.Settings.language() )
            {
                case "de": //German
                    // Only the primary icon decides whether a precipitation sentence is built.
                    // When isPrecip is false, control skips this whole block and reaches the
                    // general sentences below it, since every branch inside the block returns.
                    if ( Classes.Helper_Weather.isPrecip(icon) )
                    {
                        if ( secondaryWeather != "" )
                        {
                            // The noun variant is used here. In these German precipitation
                            // sentences the clause is placed after the high temperature rather
                            // than after the weather word.
                            andStuff = str_View_Header.andWeatherNoun( secondaryWeather );
                        }

                        // Converted only on the precipitation path, in the same way as the
                        // temperature hour, so the label can be compared with str_Time.overnight()
                        // and also inserted into the text.
                        string timeOfDayPrecip
                            = Classes.Convertor_Time.getTimeOfDay(
                                hourPrecipStarts
                                ,
                                ViewModel.Http().Response.Daily.Today
                                ,
                                false );

                        // Three-way split on the period of the high: overnight first, then
                        // evening, then everything else. In this overnight shape the start of
                        // precipitation is given in fixed words and timeOfDayPrecip is not used.
                        if ( timeOfDayTempHigh == str_Time.overnight() )
                        {
                            // German sentences that open with a fixed word, such as "In der Nacht"
                            // or "Am", pass true as the third str_Weather.get argument. Those that
                            // open with the weather word itself leave it out. The pairing holds
                            // for every German branch of this method, so a new variant should
                            // follow the same pattern.
                            return "In der Nacht beginnender "
                                   + str_Weather.get( icon, precipIntensity, true )
                                   + " bei Tageshöchstwerten von "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature )
                                   + andStuff + " und Rückgang auf "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempLow.DTemperature )
                                   + " in der Nacht ";
                        }
                        else if ( timeOfDayTempHigh
                                  == str_Time.evening( false ) )
                        {
                            // For an evening high, the start of precipitation decides the wording.
                            // An overnight start gets a fixed phrase, and any other period is
                            // named through timeOfDayPrecip after "Am". Example: with the high in
                            // the evening and precipitation starting in a non-overnight period P,
                            // the result is "Am " + P + " beginnender " + weather + " bei
                            // Tageshöchstwerten von " + high + andStuff, with no low.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " beginnend über Nacht, Tageshöchsttemperatur von "
                                       + Classes.Convertor_String.removeTrailingSpace(
                                           hourTempHigh.DTemperature )
                                       + andStuff;
                            }

                            return "Am "
                                   + timeOfDayPrecip
                                   + " beginnender "
                                   + str_Weather.get(
                                       icon
                                       ,
                                       precipIntensity
                                       ,
                                       true )
                                   + " bei Tageshöchstwerten von "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature )
                                   + andStuff;
                        }
                        else
                        {
                            // The high is in neither the overnight nor the evening period, so both
                            // sentences below end with the drop to the low at night.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                // Here timeOfDayPrecip equals the overnight label and is inserted
                                // straight after "beginnend" with no article. The weather word
                                // opens the sentence, so the third str_Weather.get argument is
                                // omitted.
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " beginnend " + timeOfDayPrecip
                                       + ", Tageshöchsttemperatur von "
                                       + Classes.Convertor_String.removeTrailingSpace(
                                           hourTempHigh.DTemperature )
                                       + andStuff
                                       + ", Rückgang auf "
                                       + Classes.Convertor_String.removeTrailingSpace(
                                           hourTempLow.DTemperature )
                                       + " in der Nacht";
                            }

                            // A non-overnight start is named after "Am", with the high and its
                            // andStuff clause followed by the drop to the low.
                            return "Am "
                                   + timeOfDayPrecip
                                   + " beginnender "
                                   + str_Weather.get(
                                       icon
                                       ,
                                       precipIntensity
                                       ,
                                       true )
                                   + " bei Tageshöchstwerten von "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature )
                                   + andStuff + " und Rückgang auf "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempLow.DTemperature )
                                   + " in der Nacht";
                        }
                    }

                    // Reached only for non-precipitation icons. The clause comes from andWeather
                    // and follows the weather word directly, while in the precipitation sentences
                    // above it follows the high temperature.
                    if ( secondaryWeather != "" )
                    {
                        andStuff = str_View_Header.andWeather( secondaryWeather );
                    }

                    // With an overnight high, the general German sentence places the high over the
                    // night and the low in the evening. The else shape places the low at night
                    // instead.
                    if ( timeOfDayTempHigh == str_Time.overnight() )
                    {
                        // General German sentences pass null as precipIntensity, so no intensity
                        // reaches str_Weather.get on this path even when the caller supplies one.
                        return "Heute "
                               + str_Weather.get( icon, null, true )
                               + andStuff + " bei Höchstwerten von "
                               + Classes.Convertor_String.removeTrailingSpace( hourTempHigh.DTemperature )
                               + " über Nacht"
                               + " und Rückgang auf "
                               + Classes.Convertor_String.removeTrailingSpace( hourTempLow.DTemperature )
                               + " am Abend";
                    }
                    else if ( timeOfDayTempHigh == str_Time.evening( false ) )
                    {
                        // Evening shape: the high's own period label is named after "am" and no
                        // low follows.
                        return "Heute "
                               + str_Weather.get( icon, null, true )
                               + andStuff + " bei Höchstwerten von "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + " am " + timeOfDayTempHigh;
                    }
                    else
                    {
                        // Any other period: the high is named with its period, then the drop to
                        // the low at night closes the sentence.
                        return "Heute "
                               + str_Weather.get(
                                   icon
                                   ,
                                   null
                                   ,
                                   true )
                               + andStuff + " bei Höchstwerten von "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + " am " + timeOfDayTempHigh
                               + " und Rückgang auf "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature
                               )
                               + " in der Nacht";
                    }

                // French keeps the same decision tree but always opens with the weather word.
                // Precipitation sentences call the two-argument str_Weather.get with
                // precipIntensity, and general ones call the one-argument form.
                case "fr": //French

                    if ( Classes.Helper_Weather.isPrecip(icon) )
                    {
                        if ( secondaryWeather != "" )
                        {
                            // Same noun clause as the other languages; in French it follows
                            // "aujourd'hui" or the high temperature depending on the shape.
                            andStuff = str_View_Header.andWeatherNoun( secondaryWeather );
                        }

                        string timeOfDayPrecip
                            = Classes.Convertor_Time.getTimeOfDay(
                                hourPrecipStarts
                                ,
                                ViewModel.Http().Response.Daily.Today
                                ,
                                false );

                        // French does not check whether precipitation starts overnight. The
                        // overnight-high sentence states a fixed evening start without
                        // timeOfDayPrecip, while the evening and other-period sentences insert
                        // timeOfDayPrecip after "durant" or "démarre durant".
                        if ( timeOfDayTempHigh == str_Time.overnight() )
                        {
                            return str_Weather.get( icon, precipIntensity )
                                   + " commence ce soir avec "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature )
                                   + " aujourd'hui" + andStuff
                                   + ", chutant à "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempLow.DTemperature )
                                   + " durant la nuit";
                        }
                        else if ( timeOfDayTempHigh
                                  == str_Time.evening( false ) )
                        {
                            // Evening high: the start period and the high are given, with no low,
                            // following the evening rule.
                            return str_Weather.get( icon, precipIntensity ) 
                                   + " commence durant " + timeOfDayPrecip
                                   + " avec "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature
                                   )
                                   + " haut aujourd'hui" + andStuff;
                        }
                        else
                        {
                            // Any other period: start period, high with andStuff, then the fall to
                            // the low during the night.
                            return str_Weather.get( icon, precipIntensity ) 
                                   + " démarre durant "+ timeOfDayPrecip
                                   + " avec des températures atteignant "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature )
                                   + andStuff
                                   + ", et qui chuteront jusqu'à atteindre "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempLow.DTemperature )
                                   + " durant la nuit";
                        }
                    }

                    // General French sentences place andStuff straight after the weather word and
                    // before "aujourd'hui".
                    if ( secondaryWeather != "" )
                    {
                        andStuff = str_View_Header.andWeather( secondaryWeather );
                    }

                    // As in German, the overnight-high general sentence puts the high during the
                    // night and the low in the evening.
                    if ( timeOfDayTempHigh == str_Time.overnight() )
                    {
                        return str_Weather.get( icon )
                               + andStuff
                               + " aujourd'hui avec des températures égalant "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " durant la nuit, et diminuant jusqu'à "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " dans la soirée";
                    }
                    else if ( timeOfDayTempHigh == str_Time.evening( false ) )
                    {
                        return str_Weather.get( icon )
                               + andStuff + " aujourd'hui avec des températures atteignant "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " durant " + timeOfDayTempHigh;
                    }
                    else
                    {
                        // The else shape is the only French general sentence split into two
                        // sentences, with a full stop before the low.
                        return str_Weather.get( icon )
                               + andStuff + " aujourd'hui avec des températures atteignant "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " durant " + timeOfDayTempHigh
                               + ". Elles chuteront ensuite jusqu'à "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " la nuit";
                    }

                // Dutch mirrors the German tree. Inside the precipitation block, both the evening
                // and the other-period branches check whether timeOfDayPrecip is the overnight
                // label.
                case "nl": //Dutch
                    if ( Classes.Helper_Weather.isPrecip(icon) )
                    {
                        if ( secondaryWeather != "" )
                        {
                            andStuff = str_View_Header.andWeatherNoun( secondaryWeather );
                        }

                        string timeOfDayPrecip
                            = Classes.Convertor_Time.getTimeOfDay(
                                hourPrecipStarts
                                ,
                                ViewModel.Http().Response.Daily.Today
                                ,
                                false );

                        if ( timeOfDayTempHigh == str_Time.overnight() )
                        {
                            // For an overnight high, the start is given with a fixed phrase and
                            // timeOfDayPrecip is not used. The low follows at night.
                            return str_Weather.get( icon, precipIntensity )
                                   + " sinds vannacht, maximum temperatuur "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature )
                                   + andStuff + ", temperatuur dalend tot "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempLow.DTemperature )
                                   + " vannacht";
                        }
                        else if ( timeOfDayTempHigh
                                  == str_Time.evening( false ) )
                        {
                            // An overnight start under an evening high reuses the fixed start
                            // phrase of the overnight shape, minus the low.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                return str_Weather.get( icon, precipIntensity )
                                       +
                                       " sinds vannacht, maximum temperatuur "
                                       +
                                       Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + andStuff;
                            }
                            else
                            {
                                // A non-overnight start is named after "in de", which fits a
                                // period label. The overnight label is used without that article
                                // in the sibling branches.
                                return str_Weather.get( icon, precipIntensity )
                                       + ", begint in de " + timeOfDayPrecip
                                       + ", maximum temperatuur "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + andStuff + " vandaag";
                            }
                        }
                        else
                        {
                            // The two sentences under this else differ only before
                            // timeOfDayPrecip: an overnight start reads ", begint " + label, any
                            // other start ", begint in de " + label. Both end with the drop to the
                            // low.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                return str_Weather.get( icon, precipIntensity )
                                       + ", begint " + timeOfDayPrecip
                                       + ", maximum temperatuur "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + andStuff + " vandaag"
                                       + ",  temperatuur daalt tot "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempLow
                                                   .DTemperature )
                                       + " vannacht";
                            }
                            else
                            {
                                return str_Weather.get( icon, precipIntensity )
                                       + ", begint in de " + timeOfDayPrecip
                                       + ", maximum temperatuur "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + andStuff + " vandaag"
                                       + ",  temperatuur daalt tot "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempLow
                                                   .DTemperature )
                                       + " vannacht";
                            }
                        }
                    }

                    // General Dutch sentences use andWeather right after the weather word, as in
                    // the other languages.
                    if ( secondaryWeather != "" )
                    {
                        andStuff = str_View_Header.andWeather( secondaryWeather );
                    }

                    if ( timeOfDayTempHigh == str_Time.overnight() )
                    {
                        // The overnight-high general sentence gives the high as early morning and
                        // the drop to the low as later in the evening.
                        return str_Weather.get( icon )
                               + andStuff
                               + " vandaag met een temperatuur van "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + " in de vroege ochtend, "
                               + "dalend tot "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " in de loop van de avond";
                    }
                    else if ( timeOfDayTempHigh == str_Time.evening( false ) )
                    {
                        // Evening shape: the high is placed "in de" its period label, and no low
                        // follows.
                        return str_Weather.get( icon )
                               + andStuff + " vandaag met een hoogste temperatuur van "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " in de " + timeOfDayTempHigh;
                    }
                    else
                    {
                        // Any other period: the high with its period, then the drop to the low at
                        // night.
                        return str_Weather.get( icon )
                               + andStuff + " vandaag met een maximum temperatuur van "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " in de " + timeOfDayTempHigh
                               + ", dalend tot "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " vannacht";
                    }

                // Chinese adds a second form of the secondary weather, andStuffSorta, which some
                // precipitation sentences use in place of the andWeatherNoun clause.
                case "zh": //Chinese(simplified)
                    if ( Classes.Helper_Weather.isPrecip(icon) )
                    {
                        // andStuffSorta starts as the raw secondary weather and gains a leading
                        // space when it is not empty. It is neither lowercased nor given a
                        // connector. Example: secondaryWeather "Windy" gives andStuff "并且windy"
                        // and andStuffSorta " Windy". An empty secondaryWeather leaves both empty.
                        string andStuffSorta = secondaryWeather;
                        if ( secondaryWeather != "" )
                        {
                            andStuff = str_View_Header.andWeatherNoun( secondaryWeather );
                            andStuffSorta = " " + andStuffSorta;
                        }

                        string timeOfDayPrecip
                            = Classes.Convertor_Time.getTimeOfDay(
                                hourPrecipStarts
                                ,
                                ViewModel.Http().Response.Daily.Today
                                ,
                                false );

                        // Overnight high: the fixed overnight start, the high with andStuff, then
                        // the lowered temperature, which closes the sentence with no period label
                        // after it.
                        if ( timeOfDayTempHigh == str_Time.overnight() )
                        {
                            return str_Weather.get( icon, precipIntensity )
                                   + "将于夜间开始并持续, 气温最高可达 "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature
                                   )
                                   + andStuff + ", 将与夜间降低至 "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempLow.DTemperature
                                   );
                        }
                        else if ( timeOfDayTempHigh
                                  == str_Time.evening( false ) )
                        {
                            // The evening branch with an overnight start appends andStuff. The
                            // evening branch with any other start, and both branches of the else
                            // shape, append andStuffSorta instead.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                return str_Weather.get( icon, precipIntensity )
                                       + "将在夜里开始并持续整夜, 今日最高可达 "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + andStuff;
                            }
                            else
                            {
                                // The start period sits between two fixed pieces, followed by
                                // today's high and the raw secondary weather.
                                return str_Weather.get( icon, precipIntensity )
                                       + "将于" + timeOfDayPrecip
                                       + "开始, 今日最高温 "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + andStuffSorta;
                            }
                        }
                        else
                        {
                            // The start period is wrapped in fixed words and the sentence ends
                            // with the low value, with no trailing period label.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                return str_Weather.get( icon, precipIntensity )
                                       + "将于" + timeOfDayPrecip + "开始, 今日最高温 "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + andStuffSorta
                                       + ", 将于晚间降低至 "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempLow.DTemperature );
                            }
                            else
                            {
                                return str_Weather.get( icon, precipIntensity )
                                       + "将于" + timeOfDayPrecip + "开始, 今日最高温 "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + andStuffSorta
                                       + ", 将于晚间降低至 "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempLow.DTemperature );
                            }
                        }
                    }

                    // General Chinese sentences use andWeather, whose connector joins with no
                    // space.
                    if ( secondaryWeather != "" )
                    {
                        andStuff = str_View_Header.andWeather( secondaryWeather );
                    }

                    // Chinese general sentences end with the low value itself. The time of the low
                    // is stated in the fixed text before it, so nothing follows the number.
                    if ( timeOfDayTempHigh == str_Time.overnight() )
                    {
                        return str_Weather.get( icon )
                               + andStuff + ", 今日最高温 "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + ", 将于傍晚降低至 "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature
                               );
                    }
                    else if ( timeOfDayTempHigh == str_Time.evening( false ) )
                    {
                        // The high's period label sits between fixed words with a space on each
                        // side, and the temperature closes the sentence with no low, following the
                        // evening rule.
                        return str_Weather.get( icon )
                               + andStuff + ", 今日将于 " + timeOfDayTempHigh + " 达到最高温"
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               );
                    }
                    else
                    {
                        // Any other period: period label, then the high, then the low at night as
                        // the last item.
                        return str_Weather.get( icon )
                               + andStuff + ", 今日将于 " + timeOfDayTempHigh + " 达到最高温"
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + ", 于夜间降至 "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature
                               );
                    }

                // Spanish follows the German and Dutch layout, with a nested check on the
                // precipitation start in both the evening and the other-period branches.
                case "es": //Spanish

                    if ( Classes.Helper_Weather.isPrecip(icon) )
                    {
                        if ( secondaryWeather != "" )
                        {
                            // The noun clause follows "de máxima hoy" in every Spanish
                            // precipitation sentence.
                            andStuff = str_View_Header.andWeatherNoun( secondaryWeather );
                        }

                        string timeOfDayPrecip
                            = Classes.Convertor_Time.getTimeOfDay(
                                hourPrecipStarts
                                ,
                                ViewModel.Http().Response.Daily.Today
                                ,
                                false );

                        if ( timeOfDayTempHigh == str_Time.overnight() )
                        {
                            // Overnight high: fixed overnight start, high with andStuff, then the
                            // drop to the low at night.
                            return str_Weather.get( icon, precipIntensity )
                                   + " comenzando durante la noche con una temperatura "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature )
                                   + " de máxima hoy" + andStuff + ", bajando hacia los "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempLow.DTemperature
                                   )
                                   + " por la noche";
                        }
                        else if ( timeOfDayTempHigh
                                  == str_Time.evening( false ) )
                        {
                            // An overnight start under an evening high reuses the fixed overnight
                            // wording and names no period label.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " comenzando durante la noche con una temperatura "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + " de máxima hoy" + andStuff;
                            }
                            else
                            {
                                // Any other start period is inserted after "comenzando", followed
                                // by the high, with no low because the high is in the evening.
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " comenzando " + timeOfDayPrecip
                                       + " con "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + " de máxima hoy" + andStuff;
                            }
                        }
                        else
                        {
                            // Both sentences under this else insert timeOfDayPrecip after
                            // "comenzando" and end with the drop to the low at night.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " comenzando " + timeOfDayPrecip
                                       + " con  "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + " de máxima hoy" + andStuff
                                       + ", bajando hasta los "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempLow.DTemperature )
                                       + " por la noche";
                            }
                            else
                            {
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " comenzando " + timeOfDayPrecip
                                       + " con  "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + " de máxima hoy" + andStuff
                                       + ", bajando hasta los "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempLow.DTemperature )
                                       + " por la noche";
                            }
                        }
                    }

                    // General Spanish sentences use andWeather right after the weather word.
                    if ( secondaryWeather != "" )
                    {
                        andStuff = str_View_Header.andWeather( secondaryWeather );
                    }

                    // Overnight high: the high is given for the night, followed by the drop to the
                    // low.
                    if ( timeOfDayTempHigh == str_Time.overnight() )
                    {
                        return str_Weather.get( icon )
                               + andStuff + " hoy con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " máxima durante la noche"
                               + ", bajando hasta los "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " por la noche";
                    }
                    else if ( timeOfDayTempHigh == str_Time.evening( false ) )
                    {
                        // Evening high: the period is named after "en" and no low follows.
                        return str_Weather.get( icon )
                               + andStuff + " hoy con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " máxima en " + timeOfDayTempHigh;
                    }
                    else
                    {
                        // Any other period: period after "en", then the drop to the low at night.
                        return str_Weather.get( icon )
                               + andStuff + " hoy con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " máxima en " + timeOfDayTempHigh
                               + ", bajando hasta los "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " por la noche";
                    }

                // Italian checks for an overnight precipitation start only in the evening branch.
                // The other-period branch always names timeOfDayPrecip after "a partire da".
                case "it": //italian

                    if ( Classes.Helper_Weather.isPrecip(icon) )
                    {
                        if ( secondaryWeather != "" )
                        {
                            andStuff = str_View_Header.andWeatherNoun( secondaryWeather );
                        }

                        string timeOfDayPrecip
                            = Classes.Convertor_Time.getTimeOfDay(
                                hourPrecipStarts
                                ,
                                ViewModel.Http().Response.Daily.Today
                                ,
                                false );

                        if ( timeOfDayTempHigh == str_Time.overnight() )
                        {
                            // Overnight high: fixed overnight start, high with andStuff, then the
                            // drop to the low at night, without timeOfDayPrecip.
                            return str_Weather.get( icon, precipIntensity )
                                   + " a partire dalla nottata con "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature )
                                   + " massimo oggi" + andStuff + ", scendendo a "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempLow.DTemperature ) 
                                   + " nella notte";
                        }
                        else if ( timeOfDayTempHigh
                                  == str_Time.evening( false ) )
                        {
                            // Evening high with an overnight start keeps the fixed overnight
                            // phrase; any other start names its period, and neither mentions the
                            // low.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                return str_Weather.get( icon, precipIntensity )
                                       + " a partire dalla nottata con "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + " massimo oggi" + andStuff;
                            }
                            else
                            {
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " a partire da " + timeOfDayPrecip
                                       + " con "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh
                                                   .DTemperature )
                                       + " massimi oggi" + andStuff;
                            }
                        }
                        else
                        {
                            // The high is in neither the overnight nor the evening period: start
                            // period, high with andStuff, then the drop to the low at night.
                            return str_Weather.get( icon, precipIntensity ) 
                                   + " a partire da " + timeOfDayPrecip
                                   + " con "
                                   + Classes.Convertor_String
                                       .removeTrailingSpace(
                                           hourTempHigh
                                               .DTemperature )
                                   + " massimi oggi" + andStuff
                                   + ", scendendo a "
                                   + Classes.Convertor_String
                                       .removeTrailingSpace(
                                           hourTempLow.DTemperature )
                                   + " di notte";
                        }
                    }

                    // General Italian sentences use andWeather right after the weather word.
                    if ( secondaryWeather != "" )
                    {
                        andStuff = str_View_Header.andWeather( secondaryWeather );
                    }

                    // As in German and English, an overnight high puts the low in the evening ("in
                    // serata"), while the else shape puts it at night.
                    if ( timeOfDayTempHigh == str_Time.overnight() )
                    {
                        return str_Weather.get( icon )
                               + andStuff + " oggi con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + " massimi durante la notte"
                               + ", scendendo a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " in serata";
                    }
                    else if ( timeOfDayTempHigh == str_Time.evening( false ) )
                    {
                        // Evening high: the period is named after "in" and no low follows.
                        return str_Weather.get( icon )
                               + andStuff + " oggi con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " massimi in " + timeOfDayTempHigh;
                    }
                    else
                    {
                        // Any other period: period after "in", then the drop to the low at night.
                        return str_Weather.get( icon )
                               + andStuff + " oggi con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " massimi in " + timeOfDayTempHigh
                               + ", scendendo a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " di notte";
                    }

                // The Hindi case uses the English wording of the default branch, with one
                // difference in the precipitation block: it never checks for an overnight start
                // and always writes " starting in the " before timeOfDayPrecip in the evening and
                // other-period shapes.
                case "hi": //hindi

                    if ( Classes.Helper_Weather.isPrecip(icon) )
                    {
                        if ( secondaryWeather != "" )
                        {
                            // Called without the class prefix. Inside this class it resolves to
                            // the same static method the other cases reach through
                            // str_View_Header.
                            andStuff = andWeatherNoun( secondaryWeather );
                        }

                        string timeOfDayPrecip
                            = Classes.Convertor_Time.getTimeOfDay(
                                hourPrecipStarts
                                ,
                                ViewModel.Http().Response.Daily.Today
                                ,
                                false );

                        if ( timeOfDayTempHigh == str_Time.overnight() )
                        {
                            // For an overnight high the start is the fixed word "overnight", and
                            // timeOfDayPrecip is not used.
                            return str_Weather.get( icon, precipIntensity )
                                   + " starting overnight with a "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature )
                                   + " high today" + andStuff + ", dropping to "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempLow.DTemperature
                                   )
                                   + " by night ";
                        }
                        else if ( timeOfDayTempHigh
                                  == str_Time.evening( false ) )
                        {
                            // Evening high: start period, high and andStuff, with no low.
                            return str_Weather.get( icon, precipIntensity ) 
                                   + " starting in the " + timeOfDayPrecip
                                   + " with a "
                                   + Classes.Convertor_String
                                       .removeTrailingSpace(
                                           hourTempHigh.DTemperature )
                                   + " high today" + andStuff;
                        }
                        else
                        {
                            // Any other period: the same start wording, followed by the drop to
                            // the low by night.
                            return str_Weather.get( icon, precipIntensity ) 
                                   + " starting in the " + timeOfDayPrecip
                                   + " with a "
                                   + Classes.Convertor_String
                                       .removeTrailingSpace(
                                           hourTempHigh.DTemperature )
                                   + " high today" + andStuff
                                   + ", dropping to "
                                   + Classes.Convertor_String
                                       .removeTrailingSpace(
                                           hourTempLow.DTemperature )
                                   + " by night";
                        }
                    }

                    // General sentences use andWeather, again through the unqualified name.
                    if ( secondaryWeather != "" )
                    {
                        andStuff = andWeather( secondaryWeather );
                    }

                    // Overnight high: the high is given overnight and the low in the evening,
                    // matching the English default.
                    if ( timeOfDayTempHigh == str_Time.overnight() )
                    {
                        return str_Weather.get( icon )
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high overnight, dropping to "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " in the evening";
                    }
                    else if ( timeOfDayTempHigh == str_Time.evening( false ) )
                    {
                        // Evening high: the period label follows " high in the " and no low is
                        // added.
                        return str_Weather.get( icon )
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high in the " + timeOfDayTempHigh;
                    }
                    else
                    {
                        // Any other period: the period label, then ", dropping to " with the low
                        // by night.
                        return str_Weather.get( icon )
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high in the " + timeOfDayTempHigh + ", dropping to "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " by night";
                    }

                // Polish general sentences open with "Dzisiaj " and lowercase the weather word
                // with ToLower on the result of str_Weather.get, so the word reads mid-sentence.
                // Polish precipitation sentences start with the weather word as returned.
                case "pl": //polish

                    if ( Classes.Helper_Weather.isPrecip( icon ) )
                    {
                        if ( secondaryWeather != "" )
                        {
                            andStuff = str_View_Header.andWeatherNoun( secondaryWeather );
                        }

                        string timeOfDayPrecip
                            = Classes.Convertor_Time.getTimeOfDay(
                                hourPrecipStarts
                                ,
                                ViewModel.Http().Response.Daily.Today
                                ,
                                false );

                        if ( timeOfDayTempHigh == str_Time.overnight() )
                        {
                            // Overnight high: fixed overnight start, then the high with andStuff,
                            // then the drop to the low at night.
                            return str_Weather.get( icon, precipIntensity )
                                   + " zacznie się w nocy z "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature
                                   )
                                   + " temperaturą maksymalną dzisiaj" + andStuff
                                   + ", spadek do "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempLow.DTemperature )
                                   + " w nocy";
                        }
                        else if ( timeOfDayTempHigh
                                  == str_Time.evening( false ) )
                        {
                            // An overnight start under an evening high uses the same fixed start
                            // as the overnight shape; any other start is named after "zacznie
                            // się", and neither adds the low.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " zacznie się w nocy z "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh.DTemperature )
                                       + " temperaturą maksymalną dzisiaj" + andStuff;
                            }
                            else
                            {
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " zacznie się " + timeOfDayPrecip
                                       + " z dzisiejszą temperaturą maksymalną "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh.DTemperature )
                                       + andStuff;
                            }
                        }
                        else
                        {
                            // Any other period: the start period after "zacznie się", the high
                            // with andStuff, then the fall to the low at night.
                            return str_Weather.get( icon, precipIntensity ) 
                                   + " zacznie się " + timeOfDayPrecip
                                   + " z dzisiejszą temperaturą maksymalną "
                                   + Classes.Convertor_String
                                       .removeTrailingSpace(
                                           hourTempHigh.DTemperature )
                                   + andStuff
                                   + ", spadnie do "
                                   + Classes.Convertor_String
                                       .removeTrailingSpace(
                                           hourTempLow.DTemperature )
                                   + " w nocy";
                        }
                    }

                    // The general path uses andWeather right after the lowercased weather word.
                    if ( secondaryWeather != "" )
                    {
                        andStuff = str_View_Header.andWeather( secondaryWeather );
                    }

                    if ( timeOfDayTempHigh == str_Time.overnight() )
                    {
                        // ToLower applies to the localized weather word only, before andStuff; the
                        // andWeather clause arrives already lowercased.
                        return "Dzisiaj "
                               + str_Weather.get( icon ).ToLower()
                               + andStuff + " z "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " temperaturą maksymalną przez noc"
                               + ", spadnie do "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " wieczorem";
                    }
                    else if ( timeOfDayTempHigh == str_Time.evening( false ) )
                    {
                        // Evening high: the period label follows the high directly, with no
                        // preposition, and no low is added.
                        return "Dzisiaj "
                               + str_Weather.get( icon ).ToLower()
                               + andStuff + " z "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " temperaturą maksymalną " + timeOfDayTempHigh;
                    }
                    else
                    {
                        // Any other period: period label, then the fall to the low at night.
                        return "Dzisiaj "
                               + str_Weather.get( icon ).ToLower()
                               + andStuff + " z "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " temperaturą maksymalną " + timeOfDayTempHigh
                               + ", spadnie do "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " w nocy";
                    }

                // English default. The precipitation block separates an overnight start, written "
                // starting " + label, from any other start, written " starting in the " + label,
                // in both the evening and the other-period shapes.
                default: //default is English

                    if ( Classes.Helper_Weather.isPrecip( icon ) )
                    {
                        if ( secondaryWeather != "" )
                        {
                            andStuff = str_View_Header.andWeatherNoun( secondaryWeather );
                        }

                        string timeOfDayPrecip
                            = Classes.Convertor_Time.getTimeOfDay(
                                hourPrecipStarts
                                ,
                                ViewModel.Http().Response.Daily.Today
                                ,
                                false );

                        if ( timeOfDayTempHigh == str_Time.overnight() )
                        {
                            // For an overnight high the start is the fixed word "overnight", and
                            // timeOfDayPrecip is not read.
                            return str_Weather.get( icon, precipIntensity ) 
                                   + " starting overnight with a "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                       hourTempHigh.DTemperature )
                                   + " high today" + andStuff + ", dropping to "
                                   + Classes.Convertor_String.removeTrailingSpace(
                                     hourTempLow.DTemperature )
                                   + " by night ";
                        }
                        else if ( timeOfDayTempHigh
                                  == str_Time.evening( false ) )
                        {
                            // Example: the high in the evening and precipitation starting in a
                            // non-overnight period P, with secondaryWeather "Windy". The result is
                            // weather + " starting in the " + P + " with a " + high + " high today
                            // and windy", and no low follows.
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " starting " + timeOfDayPrecip
                                       + " with a "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh.DTemperature )
                                       + " high today" + andStuff;
                            }
                            else
                            {
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " starting in the " + timeOfDayPrecip
                                       + " with a "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh.DTemperature )
                                       + " high today" + andStuff;
                            }
                        }
                        else
                        {
                            if ( timeOfDayPrecip == str_Time.overnight() )
                            {
                                // The overnight label reads naturally without an article, so only
                                // "starting" precedes it; both sentences under this else end with
                                // the low by night.
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " starting " + timeOfDayPrecip
                                       + " with a "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh.DTemperature )
                                       + " high today" + andStuff
                                       + ", dropping to "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempLow.DTemperature )
                                       + " by night";
                            }
                            else
                            {
                                // A non-overnight start under a high in some other period: start,
                                // high with andStuff, then ", dropping to " and the low by night.
                                return str_Weather.get( icon, precipIntensity ) 
                                       + " starting in the " + timeOfDayPrecip
                                       + " with a "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempHigh.DTemperature )
                                       + " high today" + andStuff
                                       + ", dropping to "
                                       + Classes.Convertor_String
                                           .removeTrailingSpace(
                                               hourTempLow.DTemperature )
                                       + " by night";
                            }
                        }
                    }

                    // From here on the icon is known not to be precipitation, and the andWeather
                    // clause follows the weather word directly.
                    if ( secondaryWeather != "" )
                    {
                        andStuff = str_View_Header.andWeather( secondaryWeather );
                    }

                    // Overnight high: the sentence gives the high overnight and the drop to the
                    // low in the evening.
                    if ( timeOfDayTempHigh == str_Time.overnight() )
                    {
                        return str_Weather.get( icon )
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high overnight, dropping to "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature )
                               + " in the evening";
                    }
                    else if ( timeOfDayTempHigh == str_Time.evening( false ) )
                    {
                        // Evening high: only the high and its period, following the rule that the
                        // evening shape omits the low.
                        return str_Weather.get( icon )
                               + andStuff +
                               " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high in the " + timeOfDayTempHigh;
                    }
                    else
                    {
                        // Example: the high in period P and an empty secondaryWeather give weather
                        // + " today with a " + high + " high in the " + P + ", dropping to " + low
                        // + " by night".
                        return str_Weather.get( icon )
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high in the " + timeOfDayTempHigh
                               + ", dropping to "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature
                               )
                               + " by night";
                    }
            }
        }

        /// <summary>
        /// Builds the summary for a day whose weather changes from icon during the day to iconNight
        /// later. No precipitation test is made. Both icons become localized text up front and are
        /// slotted into one of three shapes chosen by the period of the high, with the night
        /// weather named where the sentence turns to the evening or night. The secondary weather
        /// always comes from andWeather and follows the day weather word.
        /// </summary>
        public static string summaryWeatherChanges(
            string icon,
            string iconNight,
            Models.ResponseCityHourlyData hourTempHigh,
            Models.ResponseCityHourlyData hourTempLow,
            string secondaryWeather,
            string precipIntensity )
        {
            // timeOfDayLow holds the period of hourTempHigh.TimeHour, so every branch below is
            // keyed on the period of the high temperature, as in summary.
            string timeOfDayLow = Classes.Convertor_Time.getTimeOfDay(
                hourTempHigh.TimeHour,
                ViewModel.Http().Response.Daily.Today, 
                false );

            // Computed once before the switch. An empty secondaryWeather leaves it empty, and any
            // other value goes through andWeather.
            string andStuff = "";
            if ( secondaryWeather != "" )
            {
                andStuff = str_View_Header.andWeather( secondaryWeather );
            }

            // icon and iconNight are overwritten with display text before the switch, so from here
            // on they hold localized words, not icon codes. Anything that needs the raw code, such
            // as Helper_Weather.isPrecip, has to read it before these assignments. Only German
            // passes true for the day weather, while the night weather always gets true.
            if (Models.Settings.language() != "de")
            {
                icon = str_Weather.get( icon, precipIntensity );

            }
            else
            {
                icon = str_Weather.get(icon, precipIntensity, true);
            }

                iconNight = str_Weather.get( iconNight, precipIntensity, true );

            // Every case returns from each of its three branches, and the low is again left out of
            // the evening shape in every language.
            switch ( Models.Settings.language() )
            {
                case "de": //German

                    // As in the general German summary, an overnight high puts the high over the
                    // night and the change to iconNight, with the low, in the evening.
                    if ( timeOfDayLow == str_Time.overnight() )
                    {
                        return "Heute "
                               + icon
                               + andStuff + " mit Höchstwerten von "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " über Nacht"
                               + ", am Abend "
                               + iconNight + " bei Rückgang auf "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }
                    else if ( timeOfDayLow == str_Time.evening( false ) )
                    {
                        // Evening shape: the night weather is named in a second sentence, but no
                        // low temperature is given.
                        return "Heute "
                               + icon
                               + andStuff + " bei Höchstwerten von "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + " am " + timeOfDayLow + ". Dabei wird es "
                               + iconNight;
                    }
                    else
                    {
                        // Any other period: the high with its period, then the night weather and
                        // the drop to the low, which ends the sentence.
                        return "Heute "
                               + icon
                               + andStuff + " bei Höchstwerten von "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + " am " + timeOfDayLow
                               + ", in der Nacht wird es " + iconNight
                               + " bei Temperaturrückgang auf "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature
                               );
                    }

                case "fr": //French

                    // French overnight high: the high during the night, then the change to
                    // iconNight in the evening with the fall to the low.
                    if ( timeOfDayLow == str_Time.overnight() )
                    {
                        return icon
                               + andStuff + " aujourd'hui avec des températures atteignant "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " durant la nuit"
                               + ", puis devenant " + iconNight
                               + " en soirée, les températures chutant jusqu'à "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }
                    else if ( timeOfDayLow == str_Time.evening( false ) )
                    {
                        // French evening high: the period label is followed by the night weather,
                        // with no low.
                        return icon
                               + andStuff + " aujourd'hui avec des températures allant jusqu'à "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + " durant  " + timeOfDayLow
                               + " quand cela devient " + iconNight;
                    }
                    else
                    {
                        // French, any other period: the high with its period, then iconNight at
                        // night and the fall to the low.
                        return icon
                               + andStuff + " aujourd'hui avec des températures atteignant "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + " durant " + timeOfDayLow
                               + ", devenant ensuite " + iconNight
                               + " la nuit et chutant jusqu'à "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature
                               );
                    }

                case "nl": //Dutch
                    // Dutch overnight high: the high in the early morning, then iconNight in the
                    // evening with the fall to the low.
                    if ( timeOfDayLow == str_Time.overnight() )
                    {
                        return icon
                               + andStuff + " vandaag met een  temperatuur van "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " in de vroege ochtend"
                               + ", " + iconNight
                               + " in de avond, temperatuur dalend tot "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }
                    else if ( timeOfDayLow == str_Time.evening( false ) )
                    {
                        // Dutch evening high: the night weather sits inside "als het … wordt", and
                        // no low follows.
                        return icon
                               + andStuff + " vandaag met een maximum temperatuur van "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " in de " + timeOfDayLow
                               + " als het " + iconNight + " wordt";
                    }
                    else
                    {
                        // Dutch, any other period: the high with its period, iconNight during the
                        // night, then the fall to the low.
                        return icon
                               + andStuff + " vandaag met een maximum temperatuur van"
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " in de " + timeOfDayLow
                               + ", gedurende de nacht " + iconNight
                               + ", temperatuur dalend tot "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }

                case "zh": //Chinese(simplified)

                    // Chinese overnight high: the high is reached at night, then iconNight and the
                    // low in the evening, joined without spaces around iconNight.
                    if ( timeOfDayLow == str_Time.overnight() )
                    {
                        return icon
                               + andStuff + "今日将于夜间达到 "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + ", 之后" + iconNight + "于晚间降至 "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }
                    else if ( timeOfDayLow == str_Time.evening( false ) )
                    {
                        // Chinese evening high: the period label, the high, then a space and the
                        // night weather at the very end.
                        return icon
                               + andStuff + "今日将于 " + timeOfDayLow + " 达到最高 "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " " + iconNight;
                    }
                    else
                    {
                        // Chinese, any other period: the high with its period, then iconNight and
                        // the low at night.
                        return icon
                               + andStuff + "今日将于 " + timeOfDayLow + " 达到 "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature
                               )
                               + ", 之后" + iconNight + "于夜间降至 "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }

                case "es": //Spanish

                    // Spanish overnight high: the high at night, then iconNight and the fall to
                    // the low.
                    if ( timeOfDayLow == str_Time.overnight() )
                    {
                        return icon
                               + andStuff + " hoy con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " máxima durante la noche"
                               + ", llegando a " + iconNight
                               + " por la noche y bajando hasta los "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }
                    else if ( timeOfDayLow == str_Time.evening( false ) )
                    {
                        // Spanish evening high: the period label is followed by the night weather
                        // after "cuando se ponga", with no low.
                        return icon
                               + andStuff + " hoy con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " máxima en  " + timeOfDayLow + " cuando se ponga "
                               + iconNight;
                    }
                    else
                    {
                        // Spanish, any other period: the high with its period, then iconNight at
                        // night and the fall to the low.
                        return icon
                               + andStuff + " hoy con una "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " máxima en " + timeOfDayLow
                               + ", llegando a " + iconNight
                               + " por la noche y bajando hasta los "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }

                case "it": //italian

                    // Italian overnight high: the high during the night, iconNight in the evening
                    // and the fall to the low.
                    if ( timeOfDayLow == str_Time.overnight() )
                    {
                        return icon
                               + andStuff + " oggi con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " massimi durante la notte, diventando "
                               + iconNight + " in serata e scendendo a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }
                    else if ( timeOfDayLow == str_Time.evening( false ) )
                    {
                        // Italian evening high: the period label, then the night weather after
                        // "quando diventa", with no low.
                        return icon
                               + andStuff + " oggi con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " massimi in " + timeOfDayLow + " quando diventa "
                               + iconNight;
                    }
                    else
                    {
                        // Italian, any other period: iconNight during the night and the fall to
                        // the low close the sentence.
                        return icon
                               + andStuff + " oggi con "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " massimi in " + timeOfDayLow
                               + ", diventando " + iconNight + " in nottata e scendendo a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }

                case "hi": // hindi

                    // The Hindi branch uses the same English sentences as the default branch in
                    // each of the three shapes.
                    if ( timeOfDayLow == str_Time.overnight() )
                    {
                        return icon
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high overnight, becoming " + iconNight
                               + " in the evening and dropping to "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }
                    else if ( timeOfDayLow == str_Time.evening( false ) )
                    {
                        return icon
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high in the " + timeOfDayLow
                               + " when it becomes " + iconNight;
                    }
                    else
                    {
                        return icon
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high in the " + timeOfDayLow
                               + ", becoming " + iconNight
                               + " at night and dropping to "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }

                case "pl": //polish

                    if ( timeOfDayLow == str_Time.overnight() )
                    {
                        // Polish lowercases icon, which already holds the localized day weather,
                        // after "Dzisiaj "; iconNight is used as returned by str_Weather.get.
                        return "Dzisiaj " + icon.ToLower()
                               + andStuff + " z "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " temperaturą maksymalną w nocy"
                               + ", stanie się " + iconNight
                               + " wieczorem i spadnie do "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }
                    else if ( timeOfDayLow == str_Time.evening( false ) )
                    {
                        return "Dzisiaj " + icon.ToLower()
                               + andStuff + " z "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.Temperature )
                               + " temperaturą maksymalną " + timeOfDayLow
                               + " kiedy stanie się " + iconNight;
                    }
                    else
                    {
                        // Polish, any other period: the high with its period label and no
                        // preposition, then iconNight at night and the fall to the low.
                        return "Dzisiaj " + icon.ToLower()
                               + andStuff + " z "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " temperaturą maksymalną " + timeOfDayLow
                               + ", stanie się " + iconNight + " w nocy i spadnie do "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }

                default: //default is English
                    if ( timeOfDayLow == str_Time.overnight() )
                    {
                        // English overnight high: the high overnight, then iconNight in the
                        // evening with the drop to the low.
                        return icon
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high overnight, becoming " + iconNight
                               + " in the evening and dropping to "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }
                    else if ( timeOfDayLow == str_Time.evening( false ) )
                    {
                        // English evening high: the period label, then " when it becomes " and the
                        // night weather; no low.
                        return icon
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high in the " + timeOfDayLow
                               + " when it becomes " + iconNight;
                    }
                    else
                    {
                        // English, any other period: the high with its period, then iconNight at
                        // night and the drop to the low.
                        return icon
                               + andStuff + " today with a "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempHigh.DTemperature )
                               + " high in the " + timeOfDayLow
                               + ", becoming " + iconNight
                               + " at night and dropping to "
                               + Classes.Convertor_String.removeTrailingSpace(
                                   hourTempLow.DTemperature );
                    }
            }
        }

        /// <summary>
        /// Builds the summary for a day with a primary weather and a secondary one that covers part
        /// of it. When iconSecondary is precipitation, a count of one gives a single spell.
        /// Otherwise the spell is described by period, and the order of the precipitation and the
        /// high is set by comparing their period integers. For any other secondary weather, the
        /// wording depends on whether iconSecondary is "cloudy", "overcast" or something else. The
        /// low appears only on that non-precipitation path, and only when the high is not in the
        /// evening.
        /// </summary>
        public static string summaryExtended(
            string iconPrimary
            ,
            string iconSecondary
            ,
            int secondaryWeatherCount
            ,
            Models.ResponseCityHourlyData hourTempHigh
            ,
            Models.ResponseCityHourlyData hourTempLow
            ,
            string secondaryWeather
            ,
            int hourPrecipStarts
            ,
            int hourPrecipEnds 
            ,
            string precipIntensity )
        {
            // output is built up by assignment and += in each branch and returned at the end of
            // each case. moreInfo holds the precipitation timing phrase and is set only on the
            // multi-spell precipitation path. andStuff is the andWeather clause.
            string output = "";
            string moreInfo = "";
            string andStuff = "";

            // andStuff is computed once before the switch, always with andWeather; this method has
            // no noun variant.
            if ( secondaryWeather != "" )
            {
                andStuff = str_View_Header.andWeather( secondaryWeather );
            }

            // Two views of the high's period: the label for the text, and the integer from
            // getTimeOfDayInt for ordering it against the precipitation start.
            string timeOfDayTempHigh
                = Classes.Convertor_Time.getTimeOfDay(
                    hourTempHigh.TimeHour
                    ,
                    ViewModel.Http().Response.Daily.Today
                    ,
                    false );

            int timeOfDayTempHighInt
                = Classes.Convertor_Time.getTimeOfDayInt(
                    hourTempHigh.TimeHour
                    ,
                    ViewModel.Http().Response.Daily.Today );

            // Every case ends by returning output, so no case falls through.
            switch ( Models.Settings.language() )
            {
                case "de": //German
                    // Splits on whether the secondary weather is precipitation; the primary icon
                    // is not tested at all.
                    if ( Classes.Helper_Weather.isPrecip( iconSecondary ) )
                    {
                        // Exactly one counts as a single spell, named at the clock time that
                        // Classes.Convertor_Time.toString gives for hourPrecipStarts. Zero or any
                        // larger count goes to the period-based wording in the else branch.
                        if ( secondaryWeatherCount == 1 )
                        {
                            output = "Heute "
                                     + str_Weather.get(
                                         iconPrimary, null, true
                                     )
                                     + andStuff
                                     + " mit vorübergehendem "
                                     + str_Weather.get( iconSecondary,
                                         precipIntensity, true )
                                     + " ab "
                                     + Classes.Convertor_Time.toString(
                                         hourPrecipStarts
                                     )
                                     + " bei Höchstwerten von "
                                     + Classes.Convertor_String.removeTrailingSpace(
                                         hourTempHigh.DTemperature
                                     );
                        }
                        else
                        {
                            // These three values exist only on the period-based path. The start
                            // and end labels choose the wording of moreInfo, and the start integer
                            // orders the precipitation against the high.
                            string timeOfDayPrecipStarts
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            int timeOfDayPrecipInt
                                = Classes.Convertor_Time.getTimeOfDayInt(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today );

                            string timeOfDayPrecipEnds
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipEnds
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            // When the spell starts and ends in the same period it is placed in
                            // that period. Otherwise it is described as starting in its start
                            // period. The overnight label gets its own form, without the
                            // preposition used for other periods.
                            if ( timeOfDayPrecipStarts == timeOfDayPrecipEnds )
                            {
                                if ( timeOfDayPrecipStarts
                                     == str_Time.overnight() )
                                {
                                    // A spell confined to the overnight period uses the overnight
                                    // label with only a leading space.
                                    moreInfo = " " + str_Time.overnight();
                                }
                                else
                                {
                                    // The German single-period phrase inserts the precipitation
                                    // period.
                                    moreInfo = " am " + timeOfDayPrecipStarts;
                                }
                            }
                            else if ( timeOfDayPrecipStarts
                                      == str_Time.overnight() )
                            {
                                // A spell that starts overnight and ends in another period uses
                                // the fixed phrase "ab der Nacht" instead of the overnight label.
                                moreInfo = " ab der Nacht";
                            }
                            else
                            {
                                // A spell that starts in a non-overnight period and ends in
                                // another is described from its start period.
                                moreInfo = " ab dem " + timeOfDayPrecipStarts;
                            }

                            // If the high's period integer is greater than or equal to the
                            // start's, the precipitation is mentioned first and the high after it;
                            // otherwise the high comes first. Example with 3 for the high and 2
                            // for the start: the first shape, with " am " + high period appended
                            // because 3 differs from 2. With both equal to 2: the first shape and
                            // no appended period, since moreInfo already names that period.
                            if ( timeOfDayTempHighInt
                                 >= timeOfDayPrecipInt )
                            {
                                output = "Heute "
                                         + str_Weather.get(
                                             iconPrimary, null, true
                                         )
                                         + andStuff
                                         + " mit vorübergehendem "
                                         + str_Weather.get( iconSecondary,
                                             precipIntensity, true )
                                         + moreInfo + " bei Höchstwerten von "
                                         + Classes.Convertor_String.removeTrailingSpace(
                                             hourTempHigh.DTemperature
                                         );
                                // The high's period is added only when it differs from the
                                // precipitation start period, so the same period is not named
                                // twice.
                                if ( timeOfDayTempHighInt
                                     != timeOfDayPrecipInt )
                                {
                                    output += " am " + timeOfDayTempHigh;
                                }
                            }
                            else
                            {
                                // Here the high comes before the precipitation start, so the high
                                // and its period open the sentence and the spell follows.
                                output = "Heute "
                                         + str_Weather.get(
                                             iconPrimary, null, true
                                         )
                                         + andStuff
                                         + " bei Höchstwerten von "
                                         + Classes.Convertor_String.removeTrailingSpace(
                                             hourTempHigh.DTemperature );
                                // The overnight label is appended bare, and any other period gets
                                // the article "am".
                                if ( timeOfDayTempHigh == str_Time.overnight() )
                                {
                                    output += " " + str_Time.overnight();
                                }
                                else
                                {
                                    output += " am " + timeOfDayTempHigh;
                                }

                                // The precipitation and its timing phrase close the sentence after
                                // "gefolgt von".
                                output += " gefolgt von " + str_Weather.get( 
                                        iconSecondary,
                                        precipIntensity, true ) + moreInfo;
                            }
                        }
                    }
                    else
                    {
                        // Non-precipitation secondary weather: "cloudy" and "overcast" each get
                        // their own phrase, and every other value gets the bright-spells phrase.
                        // On this path the primary weather receives precipIntensity and true,
                        // while the precipitation path passes null for it.
                        if ( iconSecondary == "cloudy" )
                        {
                            output = "Heute "
                                     + str_Weather.get(
                                         iconPrimary, precipIntensity, true
                                     )
                                     + andStuff
                                     + " mit bewölkten Abschnitten bei Höchstwerten von "
                                     + Classes.Convertor_String.removeTrailingSpace(
                                         hourTempHigh.DTemperature );
                        }
                        else if ( iconSecondary == "overcast" )
                        {
                            output = "Heute "
                                     + str_Weather.get(
                                         iconPrimary, precipIntensity, true
                                     )
                                     + andStuff
                                     + " mit bedeckten Abschnitten bei Höchstwerten von "
                                     + Classes.Convertor_String.removeTrailingSpace(
                                         hourTempHigh.DTemperature
                                     );
                        }
                        else
                        {
                            output = "Heute "
                                     + str_Weather.get(
                                         iconPrimary, precipIntensity, true
                                     )
                                     + andStuff
                                     + " mit heiteren Abschnitten und Höchstwerten von "
                                     + Classes.Convertor_String.removeTrailingSpace(
                                         hourTempHigh.DTemperature );
                        }

                        // Appends the high's period: the overnight label bare, any other period
                        // after "am".
                        if ( timeOfDayTempHigh != moreInfo )
                        {
                            if ( timeOfDayTempHigh == str_Time.overnight() )
                            {
                                output += " " + str_Time.overnight();
                            }
                            else
                            {
                                output += " am " + timeOfDayTempHigh;
                            }
                        }

                        // The drop to the low is added unless the high falls in the evening, the
                        // same evening rule that summary follows.
                        if ( timeOfDayTempHigh != str_Time.evening( false ) )
                        {
                            output += ", in der Nacht Rückgang auf "
                                      + Classes.Convertor_String.removeTrailingSpace(
                                          hourTempLow.DTemperature
                                      );
                        }
                    }

                    return output;

                // French opens with the weather word, without the third str_Weather.get argument
                // for the primary icon, and uses " durant " where German uses "am".
                case "fr": //French
                    if ( Classes.Helper_Weather.isPrecip( iconSecondary ) )
                    {
                        // With a single spell, the precipitation is named with its clock time and
                        // followed by the approximate high.
                        if ( secondaryWeatherCount == 1 )
                        {
                            output =
                                str_Weather.get( iconPrimary ) + andStuff
                                               + " aujourd'hui avec un peu de "
                                               + str_Weather.get(
                                                   iconSecondary
                                                   ,
                                                   precipIntensity
                                                   ,
                                                   true )
                                               + " à "
                                               + Classes.Convertor_Time
                                                         .toString( hourPrecipStarts )
                                               + " et une température d'environ "
                                               + Classes.Convertor_String
                                                         .removeTrailingSpace(
                                                             hourTempHigh
                                                                 .DTemperature );
                        }
                        else
                        {
                            string timeOfDayPrecipStarts
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            int timeOfDayPrecipInt
                                = Classes.Convertor_Time.getTimeOfDayInt(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today );

                            string timeOfDayPrecipEnds
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipEnds
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            // French timing phrase: the same period gives " durant " + label, or
                            // the bare overnight label; a spell crossing periods gives " démarrant
                            // " with the start.
                            if ( timeOfDayPrecipStarts == timeOfDayPrecipEnds )
                            {
                                if ( timeOfDayPrecipStarts
                                     == str_Time.overnight() )
                                {
                                    moreInfo
                                        = " "
                                          + str_Time.overnight();
                                }
                                else
                                {
                                    moreInfo = " durant "
                                               + timeOfDayPrecipStarts;
                                }
                            }
                            else if ( timeOfDayPrecipStarts
                                      == str_Time.overnight() )
                            {
                                moreInfo = " démarrant "
                                           + str_Time.overnight();
                            }
                            else
                            {
                                moreInfo = " démarrant durant "
                                           + timeOfDayPrecipStarts;
                            }

                            // Same ordering rule as German: precipitation first when the high's
                            // period integer is at least the start's, and the high's own period is
                            // appended only when the two integers differ.
                            if ( timeOfDayTempHighInt
                                 >= timeOfDayPrecipInt )
                            {
                                output =
                                    str_Weather.get( iconPrimary )
                                    + andStuff
                                    + " aujourd'hui avec des épisodes de "
                                    + str_Weather.get(
                                        iconSecondary
                                        ,
                                        precipIntensity
                                        ,
                                        true )
                                    + moreInfo
                                    + " et des températures atteignant "
                                    + Classes.Convertor_String.removeTrailingSpace(
                                        hourTempHigh.DTemperature )
                                    + ".";
                                if ( timeOfDayTempHighInt
                                     != timeOfDayPrecipInt )
                                {
                                    output += " durant "
                                              + timeOfDayTempHigh;
                                }
                            }
                            else
                            {
                                // High first: the approximate high and its period, then the spell
                                // after "suivi de quelques épisodes de".
                                output =
                                    str_Weather.get( iconPrimary )
                                    + andStuff
                                    + " aujourd'hui avec des températures avoisinant "
                                    + Classes.Convertor_String.removeTrailingSpace(
                                        hourTempHigh.DTemperature );

                                if ( timeOfDayTempHigh == str_Time.overnight() )
                                {
                                    output += " " + str_Time.overnight();
                                }
                                else
                                {
                                    output += " durant "
                                              + timeOfDayTempHigh;
                                }

                                output
                                    += " suivi de quelques épisodes de "
                                       + str_Weather.get(
                                           iconSecondary
                                           ,
                                           precipIntensity
                                           ,
                                           true ) + moreInfo;
                            }
                        }
                    }
                    else
                    {
                        // The French phrases for "cloudy" and "overcast" are chosen separately,
                        // and any other value gets the clearing-spells phrase.
                        if ( iconSecondary == "cloudy" )
                        {
                            output =
                                str_Weather.get( iconPrimary, precipIntensity )
                                + andStuff
                                + " aujourd'hui avec des épisodes nuageux et des températures atteignant "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempHigh.DTemperature );
                        }
                        else if ( iconSecondary == "overcast" )
                        {
                            output =
                                str_Weather.get( iconPrimary, precipIntensity )
                                + andStuff
                                + " aujourd'hui avec des épisodes nuageux et des températures atteignant "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempHigh.DTemperature );
                        }
                        else
                        {
                            output =
                                str_Weather.get( iconPrimary, precipIntensity )
                                + andStuff
                                + " aujourd'hui avec des éclaircies et des températures atteignant "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempHigh.DTemperature );
                        }

                        if ( timeOfDayTempHigh != moreInfo )
                        {
                            if ( timeOfDayTempHigh == str_Time.overnight() )
                            {
                                output += " " + str_Time.overnight();
                            }
                            else
                            {
                                output += " durant " + timeOfDayTempHigh;
                            }
                        }

                        // The fall to the low during the night is added unless the high is in the
                        // evening.
                        if ( timeOfDayTempHigh != str_Time.evening( false ) )
                        {
                            output +=
                                ", chutant en-dessous de"
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempLow.DTemperature )
                                + " durant la nuit";
                        }
                    }

                    return output;

                // Dutch passes null as precipIntensity for the primary weather on the
                // precipitation path and uses "in de" before period labels.
                case "nl": //Dutch
                    if ( Classes.Helper_Weather.isPrecip( iconSecondary ) )
                    {
                        // A single spell is named with the clock time after "vanaf", followed by
                        // the maximum temperature.
                        if ( secondaryWeatherCount == 1 )
                        {
                            output =
                                str_Weather.get( iconPrimary, null )
                                + andStuff
                                + " vandaag en enige tijd " + str_Weather.get(
                                    iconSecondary, precipIntensity, true ) + " vanaf "
                                + Classes.Convertor_Time.toString( hourPrecipStarts )
                                + " bij een maximum temperatuur van "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempHigh.DTemperature );
                        }
                        else
                        {
                            string timeOfDayPrecipStarts
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            int timeOfDayPrecipInt
                                = Classes.Convertor_Time.getTimeOfDayInt(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today );

                            string timeOfDayPrecipEnds
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipEnds
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            // Dutch timing phrase: the same period gives " in de " + label, or the
                            // bare overnight label; a spell crossing periods gets " begint "
                            // before the label.
                            if ( timeOfDayPrecipStarts == timeOfDayPrecipEnds )
                            {
                                if ( timeOfDayPrecipStarts
                                     == str_Time.overnight() )
                                {
                                    moreInfo = " " + str_Time.overnight();
                                }
                                else
                                {
                                    moreInfo = " in de " + timeOfDayPrecipStarts;
                                }
                            }
                            else if ( timeOfDayPrecipStarts
                                      == str_Time.overnight() )
                            {
                                moreInfo = " begint " + str_Time.overnight();
                            }
                            else
                            {
                                moreInfo = " begint in de "
                                           + timeOfDayPrecipStarts;
                            }

                            // Precipitation first when the high's period integer is at least the
                            // start's, with the high's period appended after "in de" only when the
                            // integers differ.
                            if ( timeOfDayTempHighInt
                                 >= timeOfDayPrecipInt )
                            {
                                output =
                                    str_Weather.get( iconPrimary, null )
                                    + andStuff
                                    + " vandaag en perioden met " + str_Weather.get(
                                        iconSecondary
                                        ,
                                        precipIntensity
                                        ,
                                        true )
                                    + moreInfo
                                    + " bij een maximum temperatuur van "
                                    + Classes.Convertor_String.removeTrailingSpace(
                                        hourTempHigh.DTemperature );

                                if ( timeOfDayTempHighInt
                                     != timeOfDayPrecipInt )
                                {
                                    output += " in de " + timeOfDayTempHigh;
                                }
                            }
                            else
                            {
                                // High first: the maximum and its period, then "daarna perioden
                                // met" and the precipitation with its timing phrase.
                                output =
                                    str_Weather.get( iconPrimary, null )
                                    + andStuff
                                    + " vandaag met een maximum temperatuur van "
                                    + Classes.Convertor_String.removeTrailingSpace(
                                        hourTempHigh.DTemperature );

                                if ( timeOfDayTempHigh == str_Time.overnight() )
                                {
                                    output += " " + str_Time.overnight();
                                }
                                else
                                {
                                    output += " in de "
                                              + timeOfDayTempHigh;
                                }

                                output
                                    += " daarna perioden met " + str_Weather.get(
                                           iconSecondary
                                           ,
                                           precipIntensity
                                           ,
                                           true ) + moreInfo;
                            }
                        }
                    }
                    else
                    {
                        // Non-precipitation Dutch: "cloudy" and "overcast" share a changing-cloud
                        // wording, and other values get sunny periods.
                        if ( iconSecondary == "cloudy" )
                        {
                            output =
                                str_Weather.get( iconPrimary, precipIntensity )
                                + andStuff
                                + " vandaag, wisselend bewolkt en een maximum temperatuur van "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempHigh.DTemperature );
                        }
                        else if ( iconSecondary == "overcast" )
                        {
                            output =
                                str_Weather.get( iconPrimary, precipIntensity )
                                + andStuff
                                + " vandaag, wisselend bewolkt "
                                + " met een maximum temperatuur van "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempHigh.DTemperature );
                        }
                        else
                        {
                            output =
                                str_Weather.get( iconPrimary, precipIntensity )
                                + andStuff
                                + " vandaag met zonnige perioden en een maximum temperatuur van "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempHigh.DTemperature );
                        }

                        if ( timeOfDayTempHigh != moreInfo )
                        {
                            if ( timeOfDayTempHigh == str_Time.overnight() )
                            {
                                output += " " + str_Time.overnight();
                            }
                            else
                            {
                                output += " in de "
                                          + timeOfDayTempHigh;
                            }
                        }

                        // The fall to the low at night is appended unless the high is in the
                        // evening.
                        if ( timeOfDayTempHigh != str_Time.evening( false ) )
                        {
                            output +=
                                ", dalend tot "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempLow.DTemperature )
                                + " ’s nachts";
                        }
                    }

                    return output;

                // Chinese moreInfo phrases carry no leading space, and the non-overnight forms
                // wrap the period in fixed words, because the surrounding Chinese text has no
                // spaces.
                case "zh": //Chinese(simplified)
                    if ( Classes.Helper_Weather.isPrecip( iconSecondary ) )
                    {
                        // A single spell puts the clock time after "今天可能于" and before the
                        // precipitation word, then the high.
                        if ( secondaryWeatherCount == 1 )
                        {
                            output =
                                str_Weather.get( iconPrimary, null )
                                + andStuff
                                + ", 今天可能于 "
                                + Classes.Convertor_Time.toString( hourPrecipStarts )
                                + " 伴有一些" +
                                str_Weather.get(
                                    iconSecondary
                                    ,
                                    precipIntensity
                                    ,
                                    true ) + ", 温度将达到最高 "
                                + Classes.Convertor_String
                                          .removeTrailingSpace( hourTempHigh
                                              .DTemperature );
                        }
                        else
                        {
                            string timeOfDayPrecipStarts
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            int timeOfDayPrecipInt
                                = Classes.Convertor_Time.getTimeOfDayInt(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today );

                            string timeOfDayPrecipEnds
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipEnds
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            // Same period: the bare overnight label, or the start label wrapped in
                            // fixed words. Crossing periods: the overnight or start label inside a
                            // "will begin" form.
                            if ( timeOfDayPrecipStarts == timeOfDayPrecipEnds )
                            {
                                if ( timeOfDayPrecipStarts
                                     == str_Time.overnight() )
                                {
                                    moreInfo = str_Time.overnight();
                                }
                                else
                                {
                                    moreInfo = "于" + timeOfDayPrecipStarts
                                               + "开始";
                                }
                            }
                            else if ( timeOfDayPrecipStarts
                                      == str_Time.overnight() )
                            {
                                moreInfo = "将于" + str_Time.overnight()
                                           + "开始";
                            }
                            else
                            {
                                moreInfo = "将在" + timeOfDayPrecipStarts + "时开始";
                            }

                            // Precipitation first when the high's period integer is at least the
                            // start's. moreInfo sits between "今天可能于" and "伴有一些".
                            if ( timeOfDayTempHighInt
                                 >= timeOfDayPrecipInt )
                            {
                                output =
                                    str_Weather.get( iconPrimary, null ) + andStuff
                                                                         + ", 今天可能于"
                                                                         + moreInfo
                                                                         + "伴有一些"
                                                                         + str_Weather.get(iconSecondary,
                                                                             precipIntensity, true)
                                                                         + ", 温度将达到最高 "
                                                                         + Classes
                                                                             .Convertor_String
                                                                             .removeTrailingSpace(
                                                                                 hourTempHigh
                                                                                     .DTemperature );
                                // The high's period is appended as a separate clause only when it
                                // differs from the precipitation start period.
                                if ( timeOfDayTempHighInt
                                     != timeOfDayPrecipInt )
                                {
                                    output += " 将于" + timeOfDayTempHigh + "达到";
                                }
                            }
                            else
                            {
                                // High first: the high, then either the bare overnight label or
                                // the period clause, then the spell.
                                output =
                                    str_Weather.get( iconPrimary, null )
                                    + andStuff
                                    + ", 今天将达到最高 "
                                    + Classes.Convertor_String.removeTrailingSpace(
                                        hourTempHigh.DTemperature );

                                if ( timeOfDayTempHigh == str_Time.overnight() )
                                {
                                    output += " " + str_Time.overnight();
                                }
                                else
                                {
                                    output += " 将于" + timeOfDayTempHigh + "达到";
                                }

                                // The spell comes last, with moreInfo placed directly before
                                // "伴有一些" and the precipitation word.
                                output += moreInfo + "伴有一些"
                                          + str_Weather.get(iconSecondary, precipIntensity, true);
                            }
                        }
                    }
                    else
                    {
                        // Each non-precipitation branch first sets output to the weather word and
                        // then appends the rest with +=; the result is the same as a single
                        // concatenation.
                        if ( iconSecondary == "cloudy" )
                        {
                            output = str_Weather.get( iconPrimary, precipIntensity );
                            output
                                += andStuff
                                   + ", 多云并将达到最高 "
                                   + Classes.Convertor_String
                                             .removeTrailingSpace( hourTempHigh
                                                 .DTemperature );
                        }
                        else if ( iconSecondary == "overcast" )
                        {
                            output =
                                str_Weather.get( iconPrimary, precipIntensity );
                            output
                                += andStuff
                                   + ", 阴并将达到最高 "
                                   + Classes.Convertor_String
                                             .removeTrailingSpace( hourTempHigh
                                                 .DTemperature );
                        }
                        else
                        {
                            output = 
                                str_Weather.get( iconPrimary, precipIntensity );
                            output
                                += andStuff
                                   + ", 晴朗并将达到最高 "
                                   + Classes.Convertor_String
                                             .removeTrailingSpace( hourTempHigh
                                                 .DTemperature );
                        }

                        if ( timeOfDayTempHigh != moreInfo )
                        {
                            if ( timeOfDayTempHigh == str_Time.overnight() )
                            {
                                output += " " + str_Time.overnight();
                            }
                            else
                            {
                                output += " 将于 " + timeOfDayTempHigh + "达到";
                            }
                        }

                        // The low at night is added unless the high is in the evening, ending with
                        // the low value.
                        if ( timeOfDayTempHigh != str_Time.evening( false ) )
                        {
                            output
                                += ", 于夜间降至 "
                                   + Classes.Convertor_String
                                             .removeTrailingSpace( hourTempLow
                                                 .DTemperature );
                        }
                    }

                    return output;

                // Spanish passes null for the primary weather on the precipitation path and uses
                // "en la" before period labels.
                case "es": //Spanish

                    if ( Classes.Helper_Weather.isPrecip( iconSecondary ) )
                    {
                        // A single spell is named with its clock time after "a las", followed by
                        // the maximum.
                        if ( secondaryWeatherCount == 1 )
                        {
                            output =
                                str_Weather.get( iconPrimary, null )
                                + andStuff
                                + " hoy con instancia de "
                                + str_Weather.get(
                                    iconSecondary, precipIntensity, true ) + " a las "
                                + Classes.Convertor_Time.toString( hourPrecipStarts )
                                + " y unos "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempHigh.DTemperature )
                                + " de máxima";
                        }
                        else
                        {
                            string timeOfDayPrecipStarts
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            int timeOfDayPrecipInt
                                = Classes.Convertor_Time.getTimeOfDayInt(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today );

                            string timeOfDayPrecipEnds
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipEnds
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            // Spanish timing phrase: the same period gives " en la " + label, or
                            // the bare overnight label; crossing periods give " comenzando " + the
                            // start label.
                            if ( timeOfDayPrecipStarts == timeOfDayPrecipEnds )
                            {
                                if ( timeOfDayPrecipStarts
                                     == str_Time.overnight() )
                                {
                                    moreInfo = " "
                                               + str_Time.overnight();
                                }
                                else
                                {
                                    moreInfo = " en la " + timeOfDayPrecipStarts;
                                }
                            }
                            else if ( timeOfDayPrecipStarts
                                      == str_Time.overnight() )
                            {
                                moreInfo = " comenzando "
                                           + str_Time.overnight();
                            }
                            else
                            {
                                moreInfo = " comenzando " + timeOfDayPrecipStarts;
                            }

                            // Precipitation first when the high's period integer is at least the
                            // start's, with " en la " + the high's period only when the integers
                            // differ.
                            if ( timeOfDayTempHighInt >= timeOfDayPrecipInt )
                            {
                                output =
                                    str_Weather.get( iconPrimary, null )
                                    + andStuff
                                    + " hoy con instancias de "
                                    + str_Weather.get(
                                        iconSecondary, precipIntensity, true )
                                    + moreInfo + " y una temperatura de "
                                    + Classes.Convertor_String.removeTrailingSpace(
                                        hourTempHigh.DTemperature
                                    )
                                    + "  de máxima";
                                if ( timeOfDayTempHighInt
                                     != timeOfDayPrecipInt )
                                {
                                    output += " en la " + timeOfDayTempHigh;
                                }
                            }
                            else
                            {
                                // High first: the maximum with its period, then "seguido de un
                                // temporal de" with the precipitation and its timing.
                                output =
                                    str_Weather.get( iconPrimary, null )
                                    + andStuff
                                    + " hoy con una "
                                    + Classes.Convertor_String.removeTrailingSpace(
                                        hourTempHigh.DTemperature
                                    )
                                    + " de máxima";

                                if ( timeOfDayTempHigh == str_Time.overnight() )
                                {
                                    output += " " + str_Time.overnight();
                                }
                                else
                                {
                                    output += " en la "
                                              + timeOfDayTempHigh;
                                }

                                output += " seguido de un temporal de "
                                          + str_Weather.get(
                                              iconSecondary
                                              ,
                                              precipIntensity
                                              ,
                                              true ) + moreInfo;
                            }
                        }
                    }
                    else
                    {
                        // Non-precipitation Spanish: separate phrases for "cloudy" and "overcast",
                        // and clear sky for any other value.
                        if ( iconSecondary == "cloudy" )
                        {
                            output =
                                str_Weather.get( iconPrimary, precipIntensity )
                                + andStuff
                                + " hoy con instancias de cielo nublado "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempHigh.DTemperature
                                )
                                + " de máxima";
                        }
                        else if ( iconSecondary == "overcast" )
                        {
                            output =
                                str_Weather.get( iconPrimary, precipIntensity )
                                + andStuff
                                + " hoy con instancias de cielo cubierto y una "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempHigh.DTemperature
                                )
                                + " de máxima";
                        }
                        else
                        {
                            output =
                                str_Weather.get( iconPrimary, precipIntensity )
                                + andStuff
                                + " hoy con instancias de cielo despejado "
                                + " y " + Classes.Convertor_String
                                                 .removeTrailingSpace( hourTempHigh
                                                     .DTemperature )
                                + " de máxima";
                        }

                        if ( timeOfDayTempHigh != moreInfo )
                        {
                            if ( timeOfDayTempHigh == str_Time.overnight() )
                            {
                                output += " " + str_Time.overnight();
                            }
                            else
                            {
                                output += " en la "
                                          + timeOfDayTempHigh;
                            }
                        }

                        // The drop to the low at night follows unless the high is in the evening.
                        if ( timeOfDayTempHigh != str_Time.evening( false ) )
                        {
                            output
                                +=
                                ", bajando hasta los "
                                + Classes.Convertor_String.removeTrailingSpace(
                                    hourTempLow.DTemperature )
                                + " por la noche";
                        }
                    }

                    return output;

                // Italian passes null for the primary weather on the precipitation path, uses "in"
                // before the high's period and "a" before the spell period.
                case "it": // italian
                    if ( Classes.Helper_Weather.isPrecip( iconSecondary ) )
                    {
                        // A single spell is named with its clock time after "alle", then the
                        // maximum.
                        if ( secondaryWeatherCount == 1 )
                        {
                            output
                                = str_Weather.get( iconPrimary, null ) + andStuff
                                                                       + " oggi con sprazzi di "
                                                                       + str_Weather.get(
                                                                           iconSecondary, precipIntensity, true)
                                                                       + " alle "
                                                                       + Classes
                                                                           .Convertor_Time
                                                                           .toString(
                                                                               hourPrecipStarts )
                                                                       + " e con "
                                                                       + Classes
                                                                           .Convertor_String
                                                                           .removeTrailingSpace(
                                                                               hourTempHigh
                                                                                   .DTemperature )
                                                                       + " massimi";
                        }
                        else
                        {
                            string timeOfDayPrecipStarts
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            int timeOfDayPrecipInt
                                = Classes.Convertor_Time.getTimeOfDayInt(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today );

                            string timeOfDayPrecipEnds
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipEnds
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            // Italian timing phrase: the same period gives " a " + label, or the
                            // bare overnight label; crossing periods give " a partire " with the
                            // overnight label or " a partire da " with another label.
                            if ( timeOfDayPrecipStarts == timeOfDayPrecipEnds )
                            {
                                if ( timeOfDayPrecipStarts
                                     == str_Time.overnight() )
                                {
                                    moreInfo = " "
                                               + str_Time.overnight();
                                }
                                else
                                {
                                    moreInfo = " a " + timeOfDayPrecipStarts;
                                }
                            }
                            else if ( timeOfDayPrecipStarts
                                      == str_Time.overnight() )
                            {
                                moreInfo = " a partire "
                                           + str_Time.overnight();
                            }
                            else
                            {
                                moreInfo = " a partire da "
                                           + timeOfDayPrecipStarts;
                            }

                            // Precipitation first when the high's period integer is at least the
                            // start's, with " in " + the high's period only when the integers
                            // differ.
                            if ( timeOfDayTempHighInt
                                 >= timeOfDayPrecipInt )
                            {
                                output
                                    = str_Weather.get( iconPrimary, null )
                                      + andStuff
                                      + " oggi con sprazzi di "
                                      + str_Weather.get(
                                          iconSecondary,
                                          precipIntensity,
                                          true )
                                      + moreInfo
                                      + " e con "
                                      + Classes
                                          .Convertor_String
                                          .removeTrailingSpace(
                                              hourTempHigh
                                                  .DTemperature )
                                      + " massimi";
                                if ( timeOfDayTempHighInt
                                     != timeOfDayPrecipInt )
                                {
                                    output
                                        += " in " + timeOfDayTempHigh;
                                }
                            }
                            else
                            {
                                // High first: the maximum and its period, then "seguito da sprazzi
                                // di" with the precipitation and moreInfo.
                                output
                                    = str_Weather.get( iconPrimary, null )
                                      + andStuff + " oggi con "
                                      + Classes.Convertor_String
                                               .removeTrailingSpace( hourTempHigh.DTemperature ) + " massimi";
                                if ( timeOfDayTempHigh
                                     == str_Time
                                         .overnight() )
                                {
                                    output += " " + str_Time.overnight();
                                }
                                else
                                {
                                    output += " in " + timeOfDayTempHigh;
                                }

                                output += " seguito da sprazzi di "
                                          + str_Weather.get(
                                              iconSecondary,
                                              precipIntensity,
                                              true )
                                          + moreInfo;
                            }
                        }
                    }
                    else
                    {
                        // Non-precipitation Italian: "cloudy", "overcast" and any other value each
                        // get their own phrase before the maximum.
                        if ( iconSecondary == "cloudy" )
                        {
                            output
                                = str_Weather.get( iconPrimary, precipIntensity ) + andStuff
                                                                                  + " oggi con poche nuvole e "
                                                                                  + Classes.Convertor_String
                                                                                           .removeTrailingSpace( hourTempHigh.DTemperature ) + " massimi";
                        }
                        else if ( iconSecondary == "overcast" )
                        {
                            output
                                = str_Weather.get( iconPrimary, precipIntensity ) + andStuff
                                                                                  + " oggi con cielo poco coperto e "
                                                                                  + Classes.Convertor_String
                                                                                           .removeTrailingSpace( hourTempHigh.DTemperature ) + " massimi";
                        }
                        else
                        {
                            output
                                = str_Weather.get( iconPrimary, precipIntensity ) + andStuff
                                                                                  + " oggi con sprazzi di sereno e "
                                                                                  + Classes.Convertor_String
                                                                                           .removeTrailingSpace( hourTempHigh.DTemperature ) + " massimi";
                        }

                        if ( timeOfDayTempHigh != moreInfo )
                        {
                            if ( timeOfDayTempHigh == str_Time.overnight() )
                            {
                                output += " " + str_Time.overnight();
                            }
                            else
                            {
                                output += " in " + timeOfDayTempHigh;
                            }
                        }

                        // The drop to the low at night is added unless the high is in the evening.
                        if ( timeOfDayTempHigh != str_Time.evening( false ) )
                        {
                            output
                                += ", scendendo a "
                                   + Classes.Convertor_String
                                             .removeTrailingSpace( hourTempLow
                                                 .DTemperature )
                                   + " di notte";
                        }
                    }

                    return output;

                // The Hindi case builds the same English sentences as the default branch on every
                // path of this method.
                case "hi": //hindi
                    if ( Classes.Helper_Weather.isPrecip( iconSecondary ) )
                    {
                        // A single spell is named with its clock time after " at ", then the high.
                        if ( secondaryWeatherCount == 1 )
                        {
                            output
                                = str_Weather.get( iconPrimary, null ) + andStuff +
                                  " today with a spell of "
                                  + str_Weather.get( iconSecondary, precipIntensity, true ) +
                                  " at "
                                  + Classes.Convertor_Time
                                              .toString(
                                                  hourPrecipStarts )
                                  + " and a "
                                  + Classes
                                      .Convertor_String
                                      .removeTrailingSpace(
                                          hourTempHigh.DTemperature )
                                  + " high";
                        }
                        else
                        {
                            string timeOfDayPrecipStarts
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            int timeOfDayPrecipInt
                                = Classes.Convertor_Time.getTimeOfDayInt(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today );

                            string timeOfDayPrecipEnds
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipEnds
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            // Timing phrase: " in the " + label or the bare overnight label for
                            // one period, " starting " forms for a spell crossing periods.
                            if ( timeOfDayPrecipStarts == timeOfDayPrecipEnds )
                            {
                                if ( timeOfDayPrecipStarts
                                     == str_Time.overnight() )
                                {
                                    moreInfo = " "
                                               + str_Time.overnight();
                                }
                                else
                                {
                                    moreInfo = " in the "
                                               + timeOfDayPrecipStarts;
                                }
                            }
                            else if ( timeOfDayPrecipStarts
                                      == str_Time.overnight() )
                            {
                                moreInfo = " starting "
                                           + str_Time.overnight();
                            }
                            else
                            {
                                moreInfo = " starting in the "
                                           + timeOfDayPrecipStarts;
                            }

                            // Precipitation first when the high's period integer is at least the
                            // start's, with " in the " + the high's period only when they differ.
                            if ( timeOfDayTempHighInt
                                 >= timeOfDayPrecipInt )
                            {
                                output
                                    = str_Weather.get( iconPrimary, null ) + andStuff +
                                      " today with spells of "
                                      + str_Weather.get( iconSecondary, precipIntensity, true )
                                      + moreInfo + " and a "
                                      + Classes.Convertor_String.removeTrailingSpace(
                                          hourTempHigh.DTemperature )
                                      + " high";
                                if ( timeOfDayTempHighInt
                                     != timeOfDayPrecipInt )
                                {
                                    output
                                        += " in the " + timeOfDayTempHigh;
                                }
                            }
                            else
                            {
                                // High first: the high and its period, then "followed by spells
                                // of" with the precipitation and moreInfo.
                                output
                                    = str_Weather.get( iconPrimary, null ) + andStuff +
                                      " today with a "
                                      + Classes.Convertor_String
                                               .removeTrailingSpace( hourTempHigh.DTemperature )
                                      + " high";
                                if ( timeOfDayTempHigh
                                     == str_Time
                                         .overnight() )
                                {
                                    output += " " + str_Time.overnight();
                                }
                                else
                                {
                                    output
                                        += " in the " + timeOfDayTempHigh;
                                }

                                output += " followed by spells of "
                                          + str_Weather.get( iconSecondary,
                                              precipIntensity,
                                              true
                                          )
                                          + moreInfo;
                            }
                        }
                    }
                    else
                    {
                        // Non-precipitation: cloudy, overcast or clear spells, chosen by the
                        // secondary icon code.
                        if ( iconSecondary == "cloudy" )
                        {
                            output
                                = str_Weather.get( iconPrimary, precipIntensity )
                                  + andStuff
                                  + " today with cloudy spells and a "
                                  + Classes.Convertor_String
                                           .removeTrailingSpace( hourTempHigh.DTemperature )
                                  + " high";
                        }
                        else if ( iconSecondary == "overcast" )
                        {
                            output
                                = str_Weather.get( iconPrimary,
                                             precipIntensity )
                                  + andStuff
                                  + " today with overcast spells and a "
                                  + Classes.Convertor_String
                                           .removeTrailingSpace( hourTempHigh.DTemperature )
                                  + " high";
                        }
                        else
                        {
                            output
                                = str_Weather.get( iconPrimary, precipIntensity )
                                  + andStuff
                                  + " today with clear spells and a "
                                  + Classes.Convertor_String
                                           .removeTrailingSpace( hourTempHigh.DTemperature )
                                  + " high";
                        }

                        if ( timeOfDayTempHigh != moreInfo )
                        {
                            if ( timeOfDayTempHigh == str_Time.overnight() )
                            {
                                output += " " + str_Time.overnight();
                            }
                            else
                            {
                                output += " in the "
                                          + timeOfDayTempHigh;
                            }
                        }

                        // The drop to the low by night is added unless the high is in the evening.
                        if ( timeOfDayTempHigh != str_Time.evening( false ) )
                        {
                            output
                                += ", dropping to "
                                   + Classes.Convertor_String
                                             .removeTrailingSpace( hourTempLow.DTemperature ) + " by night";
                        }
                    }

                    return output;

                // Polish sentences here open with "Dzisiaj ", and period labels follow with only a
                // space, with no preposition for either the overnight label or any other.
                case "pl": //polish
                    if ( Classes.Helper_Weather.isPrecip( iconSecondary ) )
                    {
                        if ( secondaryWeatherCount == 1 )
                        {
                            // The single-spell Polish sentence lowercases the primary weather word
                            // and joins the precipitation word straight to moreInfo and the
                            // maximum.
                            output 
                                = "Dzisiaj " 
                                  + str_Weather.get(
                                      iconPrimary, null ).ToLower()
                                  + andStuff
                                  + " z opadem "
                                  + str_Weather.get( iconSecondary,
                                      precipIntensity, true
                                  ) + moreInfo + " i temperaturą maksymalną "
                                  + Classes.Convertor_String.removeTrailingSpace(
                                      hourTempHigh.DTemperature );
                        }
                        else
                        {
                            string timeOfDayPrecipStarts
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            int timeOfDayPrecipInt
                                = Classes.Convertor_Time.getTimeOfDayInt(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today );

                            string timeOfDayPrecipEnds
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipEnds
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            // Same period: the label after a single space. Crossing periods: "
                            // zacznie się " + the start label.
                            if ( timeOfDayPrecipStarts == timeOfDayPrecipEnds )
                            {
                                if ( timeOfDayPrecipStarts
                                     == str_Time.overnight() )
                                {
                                    moreInfo = " "
                                               + str_Time.overnight();
                                }
                                else
                                {
                                    moreInfo = " "
                                               + timeOfDayPrecipStarts;
                                }
                            }
                            else if ( timeOfDayPrecipStarts
                                      == str_Time.overnight() )
                            {
                                moreInfo = " zacznie się "
                                           + str_Time.overnight();
                            }
                            else
                            {
                                moreInfo
                                    = " zacznie się "
                                      + timeOfDayPrecipStarts;
                            }

                            // Precipitation first when the high's period integer is at least the
                            // start's, with the high's period appended after a space only when the
                            // integers differ.
                            if ( timeOfDayTempHighInt >= timeOfDayPrecipInt )
                            {
                                output
                                    = "Dzisiaj "
                                      + str_Weather.get( iconPrimary, null ).ToLower() 
                                      + andStuff
                                      + " z opadami "
                                      + str_Weather.get(
                                          iconSecondary
                                          ,
                                          precipIntensity
                                          ,
                                          true )
                                      + moreInfo
                                      + " i temperaturą maksymalną "
                                      + Classes
                                          .Convertor_String
                                          .removeTrailingSpace(
                                              hourTempHigh
                                                  .DTemperature );
                                if ( timeOfDayTempHighInt
                                     != timeOfDayPrecipInt )
                                {
                                    output += " " +
                                              timeOfDayTempHigh;
                                }
                            }
                            else
                            {
                                // This high-first Polish sentence passes precipIntensity and true
                                // for the primary weather and does not lowercase it, unlike the
                                // precipitation-first sentence above.
                                output
                                    = "Dzisiaj "
                                      + str_Weather.get(
                                          iconPrimary, precipIntensity, true )
                                      + andStuff + " z temperaturą maksymalną "
                                      + Classes.Convertor_String
                                               .removeTrailingSpace( hourTempHigh.DTemperature );
                                if ( timeOfDayTempHigh
                                     == str_Time
                                         .overnight() )
                                {
                                    output += " "
                                              + str_Time.overnight();
                                }
                                else
                                {
                                    output
                                        += " " + timeOfDayTempHigh;
                                }

                                // The precipitation and its timing follow "a następnie opady" at
                                // the end.
                                output += " a następnie opady "
                                          + str_Weather.get(
                                              iconSecondary,
                                              precipIntensity,
                                              true )
                                          + moreInfo;
                            }
                        }
                    }
                    else
                    {
                        // Non-precipitation Polish: separate phrases for "cloudy" and "overcast",
                        // and clearing skies for any other value, each with the primary weather
                        // taking precipIntensity and true.
                        if ( iconSecondary == "cloudy" )
                        {
                            output = "Dzisiaj "
                                     + str_Weather.get(
                                         iconPrimary
                                         ,
                                         precipIntensity
                                         ,
                                         true )
                                     + andStuff
                                     + " z małym zachmurzeniem i temperaturą maksymalną "
                                     + Classes.Convertor_String
                                              .removeTrailingSpace( hourTempHigh.DTemperature );
                        }
                        else if ( iconSecondary == "overcast" )
                        {
                            output = "Dzisiaj "
                                     + str_Weather.get( iconPrimary,
                                         precipIntensity, true )
                                     + andStuff
                                     + " z zachmurzeniem i temperaturą maksymalną "
                                     + Classes.Convertor_String
                                              .removeTrailingSpace( hourTempHigh.DTemperature );
                        }
                        else
                        {
                            output = "Dzisiaj "
                                     + str_Weather.get( iconPrimary,
                                         precipIntensity, true )
                                     + andStuff
                                     + " z przejaśnieniami i temperaturą maksymalną "
                                     + Classes.Convertor_String
                                              .removeTrailingSpace( hourTempHigh.DTemperature );
                        }

                        if ( timeOfDayTempHigh != moreInfo )
                        {
                            if ( timeOfDayTempHigh == str_Time.overnight() )
                            {
                                output += " "
                                          + str_Time.overnight();
                            }
                            else
                            {
                                output += " " + timeOfDayTempHigh;
                            }
                        }

                        // The fall to the low at night is appended unless the high is in the
                        // evening.
                        if ( timeOfDayTempHigh != str_Time.evening( false ) )
                        {
                            output
                                += ", spadnie do "
                                   + Classes.Convertor_String
                                            .removeTrailingSpace( hourTempLow.DTemperature ) + " w nocy";
                        }
                    }

                    return output;

                // English default. The precipitation path passes null for the primary weather, and
                // the non-precipitation path passes precipIntensity.
                default: //default is English
                    if ( Classes.Helper_Weather.isPrecip( iconSecondary ) )
                    {
                        // Example: one spell gives primary + andStuff + " today with a spell of "
                        // + precipitation + " at " + clock time + " and a " + high + " high".
                        if ( secondaryWeatherCount == 1 )
                        {
                            output
                                = str_Weather.get( iconPrimary, null ) + andStuff
                                                                       + " today with a spell of "
                                                                       + str_Weather.get( iconSecondary, precipIntensity, true )
                                                                       + " at "
                                                                       + Classes
                                                                           .Convertor_Time
                                                                           .toString(
                                                                               hourPrecipStarts )
                                                                       + " and a "
                                                                       + Classes
                                                                           .Convertor_String
                                                                           .removeTrailingSpace(
                                                                               hourTempHigh
                                                                                   .DTemperature )
                                                                       + " high";
                        }
                        else
                        {
                            string timeOfDayPrecipStarts
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            int timeOfDayPrecipInt
                                = Classes.Convertor_Time.getTimeOfDayInt(
                                    hourPrecipStarts
                                    ,
                                    ViewModel.Http().Response.Daily.Today );

                            string timeOfDayPrecipEnds
                                = Classes.Convertor_Time.getTimeOfDay(
                                    hourPrecipEnds
                                    ,
                                    ViewModel.Http().Response.Daily.Today
                                    ,
                                    false );

                            // Example: start and end both in period P give " in the P"; a start in
                            // P with an end elsewhere gives " starting in the P"; an overnight
                            // start gives the overnight label after " starting ".
                            if ( timeOfDayPrecipStarts == timeOfDayPrecipEnds )
                            {
                                if ( timeOfDayPrecipStarts
                                     == str_Time.overnight() )
                                {
                                    moreInfo = " "
                                               + str_Time.overnight();
                                }
                                else
                                {
                                    moreInfo = " in the "
                                               + timeOfDayPrecipStarts;
                                }
                            }
                            else if ( timeOfDayPrecipStarts
                                      == str_Time.overnight() )
                            {
                                moreInfo = " starting "
                                           + str_Time.overnight();
                            }
                            else
                            {
                                moreInfo = " starting in the "
                                           + timeOfDayPrecipStarts;
                            }

                            // Precipitation first when the high's period integer is at least the
                            // start's. " in the " + the high's period is appended only when the
                            // two integers differ.
                            if ( timeOfDayTempHighInt
                                 >= timeOfDayPrecipInt )
                            {
                                output
                                    = str_Weather.get( iconPrimary, null ) + andStuff
                                                                           + " today with spells of "
                                                                           + str_Weather.get(
                                                                               iconSecondary, precipIntensity, true)
                                                                           + moreInfo
                                                                           + " and a "
                                                                           + Classes
                                                                               .Convertor_String
                                                                               .removeTrailingSpace(
                                                                                   hourTempHigh
                                                                                       .DTemperature )
                                                                           + " high";
                                if ( timeOfDayTempHighInt
                                     != timeOfDayPrecipInt )
                                {
                                    output
                                        += " in the " + timeOfDayTempHigh;
                                }
                            }
                            else
                            {
                                // High first: the high, then the bare overnight label or " in the
                                // " + period, then " followed by spells of " and the precipitation
                                // with its timing.
                                output
                                    = str_Weather.get( iconPrimary, null ) + andStuff
                                                                           + " today with a "
                                                                           + Classes
                                                                               .Convertor_String
                                                                               .removeTrailingSpace(
                                                                                   hourTempHigh
                                                                                       .DTemperature )
                                                                           + " high";
                                if ( timeOfDayTempHigh
                                     == str_Time.overnight() )
                                {
                                    output
                                        += " " + str_Time.overnight();
                                }
                                else
                                {
                                    output
                                        += " in the " + timeOfDayTempHigh;
                                }

                                output
                                    += " followed by spells of "
                                       + str_Weather.get( iconSecondary, precipIntensity, true )+ moreInfo;
                            }
                        }
                    }
                    else
                    {
                        // Non-precipitation: "cloudy" and "overcast" get cloudy or overcast
                        // spells, and any other secondary code gets clear spells.
                        if ( iconSecondary == "cloudy" )
                        {
                            output
                                = str_Weather.get( iconPrimary, precipIntensity )
                                  + andStuff
                                  + " today with cloudy spells and a "
                                  + Classes.Convertor_String
                                           .removeTrailingSpace( hourTempHigh.DTemperature )
                                  + " high";
                        }
                        else if ( iconSecondary == "overcast" )
                        {
                            output
                                = str_Weather.get( iconPrimary, precipIntensity )
                                  + andStuff
                                  + " today with overcast spells and a "
                                  + Classes.Convertor_String
                                           .removeTrailingSpace( hourTempHigh.DTemperature )
                                  + " high";
                        }
                        else
                        {
                            output
                                = str_Weather.get( iconPrimary, precipIntensity )
                                  + andStuff
                                  + " today with clear spells and a "
                                  + Classes.Convertor_String
                                           .removeTrailingSpace( hourTempHigh.DTemperature )
                                  + " high";
                        }

                        if ( timeOfDayTempHigh != moreInfo )
                        {
                            if ( timeOfDayTempHigh == str_Time.overnight() )
                            {
                                output += " " + str_Time.overnight();
                            }
                            else
                            {
                                output += " in the " + timeOfDayTempHigh;
                            }
                        }

                        // The drop to the low by night closes the sentence unless the high falls
                        // in the evening.
                        if ( timeOfDayTempHigh != str_Time.evening( false ) )
                        {
                            output
                                += ", dropping to "
                                   + Classes.Convertor_String
                                            .removeTrailingSpace( hourTempLow
                                              .DTemperature )
                                   + " by night";
                        }
                    }

                    // The finished English sentence, built by the branches above, is returned as
                    // is.
                    return output;
            }
        }

        /// <summary>
        /// Wraps a ready-made comparison text in the same dash block that chanceOfPrecip uses:
        /// Environment.NewLine, an em dash, Environment.NewLine, then the text. The switch has only
        /// a default branch, so every language gets the text unchanged and no translation happens
        /// here.
        /// </summary>
        public static string comparedToYesterday(string text)
        {
            // Only the empty string returns early. A null text is not equal to "", and since C#
            // concatenation treats null as empty, it gives the dash block with nothing after it.
            if ( text == "" )
            {
                return "";
            }

            switch ( Models.Settings.language() )
            {
                default: //default is English
                    return Environment.NewLine
                           + "—"
                           + Environment.NewLine
                           + text;
            }
        }
    }
}
