/*
 * Turns one hour of forecast data into a localized multi-sentence description and a one-line
 * summary, choosing wording from the current language setting. The detail method checks each field
 * with the record's null-check helpers. It then builds an optional precipitation or cloud
 * paragraph followed by a blank line, and after that a comma-joined list of wind, gust, humidity,
 * visibility, dew point, pressure and UV values. Words for the weather type, rain, wind and gusts
 * come from the weather string helper, so only the surrounding phrasing lives here. The summary
 * method joins a weather text with either the actual or the felt temperature, depending on the
 * temperature display setting.
 */
using System;
using ralvetor.Classes;
using ralvetor.Models;

namespace ralvetor.Strings
{
    /// <summary>
    /// Has only static methods and keeps no state of its own. The settings are read inside the
    /// methods on each call that needs them, so a changed language or display setting shows up on
    /// the next call without any reset.
    /// </summary>
    class str_ResponseCityHourlyData
    {
        /// <summary>
        /// Returns at most one precipitation or cloud paragraph, then one line of the remaining
        /// measurements, then a final line break. The language cases follow nearly the same
        /// decision sequence. They differ in wording, in the order of the Dutch wind phrase, in one
        /// Polish special word, and in where some cases add the blank line. A field is written only
        /// when its null check reports data, so a record with nothing set still yields the bare
        /// prefix, a period and a line break.
        /// </summary>
        public static string details(ResponseCityHourlyData data)
        {
            // Starting empty lets the precipitation section be skipped entirely. It also means the
            // intensity-only branch, which appends to this value, begins with nothing in front of
            // it.
            string details = "";

            // Language codes not listed here fall through to the English default case. The nine
            // branches are independent copies, so any wording or logic change has to be repeated
            // in each of them to keep the languages consistent.
            switch (Settings.language())
            {
                // German wording. The first block writes at most one of three texts: a probability
                // sentence when the probability is known and above zero, a cloud sentence when the
                // probability is known but zero, or an intensity sentence when the probability is
                // missing.
                case "de":

                    // When probability data exists, the intensity-only branch below is never
                    // reached, even if the probability is zero and an intensity is present.
                    if (!data.isPrecipProbabilityNull())
                    {
                        // The integer form decides between the rain sentence and the dry sentence,
                        // while the formatted PrecipProbability text is what gets printed.
                        if (data.PrecipProbabilityInt > 0)
                        {
                            // Trace: if PrecipProbability renders as 30%, isPrecip is false, and
                            // intensity and cloud cover are missing, the paragraph becomes "Mit
                            // 30% Wahrscheinlichkeit Regen." followed by two line breaks.
                            details = "Mit " + data.PrecipProbability + " Wahrscheinlichkeit ";
                            // When isPrecip is true, the weather helper turns the icon and
                            // intensity into a specific precipitation word. Otherwise a fixed rain
                            // word keeps the sentence grammatical.
                            if (data.isPrecip())
                            {
                                details += str_Weather.get(data.Icon, data.PrecipIntensity, true);
                            }
                            else
                            {
                                details += "Regen";
                            }

                            // The numeric intensity goes in parentheses directly after the
                            // precipitation word and before the cloud clause, so the order in the
                            // sentence is fixed: type, intensity, clouds.
                            if (!data.isPrecipIntensityNull())
                            {
                                details += " (" + data.PrecipIntensityNumeric + ")";
                            }

                            if (!data.isCloudCoverNull())
                            {
                                details += " bei " + data.CloudCover + " Bewölkung";
                            }

                            details += ".";
                            // The two line breaks leave a blank line between the precipitation
                            // paragraph and the measurements line that follows.
                            details += Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            //no chance
                            if (!data.isCloudCoverNull())
                            {
                                // With a zero probability, nonzero cloud cover gives a sentence
                                // saying it stays dry, while zero cover only states the cover.
                                // Here the blank line sits inside the cloud check, so missing
                                // cloud data writes nothing at all.
                                if (data.CloudCoverInt > 0)
                                {
                                    details = data.CloudCover + " Bewölkung, es bleibt trocken.";
                                }
                                else
                                {
                                    details = data.CloudCover + " Bewölkung.";
                                }
                                details += Environment.NewLine + Environment.NewLine;
                            }
                        }
                    }
                    else if (!data.isPrecipIntensityNull())
                    {
                        if (data.isPrecip())
                        {
                            // details is still empty at this point, so the result is the number, a
                            // space and the helper's phrase. With isPrecip false, the helper's
                            // generic rain phrase is used instead.
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                        }
                        else
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.rain("", true);
                        }

                        details = details + "." + Environment.NewLine + Environment.NewLine;
                    }

                    // This prefix is always appended, so details has at least ten characters. The
                    // two-character check before the final period therefore never runs on a string
                    // that is too short.
                    details += "Außerdem: ";
                    // Wind speed gates the whole wind group. The bearing and the wind label are
                    // written only together with a speed, in the order speed, optional bearing in
                    // parentheses, label.
                    if (!data.isWindSpeedNull())
                    {
                        details += data.WindSpeed;

                        if (!data.isWindBearingNull())
                        {
                            details += " (" + data.WindBearing + ")";
                        }

                        // Only an exactly empty Wind string selects the helper's generic wind
                        // word. Any other value, including one made only of spaces, is printed as
                        // it is, and a null concatenates as nothing.
                        if (data.Wind != "")
                        {
                            details += " " + data.Wind + ", ";
                        }
                        else
                        {
                            details += " " + str_Weather.wind(true) + ", ";
                        }
                    }

                    // The gust check does not depend on the wind speed check, so a gust can appear
                    // even when the speed group was skipped.
                    if (!data.isWindGustNull())
                    {
                        details += data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                    }

                    if (!data.isHumidityNull())
                    {
                        details += data.Humidity + " Luftfeuchtigkeit, ";
                    }

                    if (!data.isVisibilityNull())
                    {
                        details += data.Visibility + " Sicht, ";
                    }

                    if (!data.isDewPointNull())
                    {
                        // The dew point value passes through removeTrailingSpace before its label
                        // is joined. The other measurement values are concatenated unchanged.
                        details += Convertor_String.removeTrailingSpace(data.DewPoint) + " Taupunkt, ";
                    }

                    if (!data.isPressureNull())
                    {
                        details += data.Pressure + " Luftdruck, ";
                    }

                    // UV is the last item and the only one appended without a trailing comma, so
                    // when it is present the list already ends without a separator.
                    if (!data.isUvIndexNull())
                    {
                        details += "UV " + data.UVIndex;
                    }

                    // Removes the separator left by the last item written. Example: if humidity
                    // shows as 60% and nothing follows it, details ends in "60% Luftfeuchtigkeit,
                    // ". The last two characters are cut, and the next step adds the period. If
                    // only the prefix was written, it ends in ": ", which does not match, so the
                    // period follows the colon and space directly.
                    if (details.Substring(details.Length - 2) == ", ")
                    {
                        details = details.Substring(0, details.Length - 2);
                    }

                    details += ".";

                    break;
                // French wording with the German structure. The probability comes before its
                // label, and the dew point label is placed before its value instead of after it.
                case "fr":

                    if (!data.isPrecipProbabilityNull())
                    {
                        if (data.PrecipProbabilityInt > 0)
                        {
                            // Trace: a probability shown as 20% with isPrecip false gives "20% de
                            // chance de pluie", and the optional intensity and cloud clause follow
                            // before the period.
                            details = data.PrecipProbability + " de chance de ";
                            if (data.isPrecip())
                            {
                                details += str_Weather.get(data.Icon, data.PrecipIntensity, true);
                            }
                            else
                            {
                                details += "pluie";
                            }

                            if (!data.isPrecipIntensityNull())
                            {
                                details += " (" + data.PrecipIntensityNumeric + ")";
                            }

                            if (!data.isCloudCoverNull())
                            {
                                details += " avec " + data.CloudCover + " de couverture nuageuse";
                            }

                            details += ".";
                            details += Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            //no chance
                            if (!data.isCloudCoverNull())
                            {
                                if (data.CloudCoverInt > 0)
                                {
                                    // Nonzero cover with a zero probability uses the dry sentence.
                                    // In this case the blank line is added only when cloud data
                                    // exists, as in German.
                                    details = data.CloudCover + " couvert mais sans pluie.";
                                }
                                else
                                {
                                    details = data.CloudCover + " de couverture nuageuse.";
                                }

                                details += Environment.NewLine + Environment.NewLine;
                            }
                        }
                    }
                    else if (!data.isPrecipIntensityNull())
                    {//when no probability data, just not going to mention 'chance of'

                        if (data.isPrecip())
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                        }
                        else
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.rain("", true);
                        }

                        details = details + "." + Environment.NewLine + Environment.NewLine;
                    }

                    // Each language writes its own prefix here. The trim check at the end depends
                    // on this prefix never ending in a comma followed by a space.
                    details += "Aussi : ";
                    if (!data.isWindSpeedNull())
                    {
                        details += data.WindSpeed;

                        if (!data.isWindBearingNull())
                        {
                            details += " (" + data.WindBearing + ")";
                        }

                        if (data.Wind != "")
                        {
                            details += " " + data.Wind + ", ";
                        }
                        else
                        {
                            details += " " + str_Weather.wind(true) + ", ";
                        }

                    }

                    if (!data.isWindGustNull())
                    {
                        details += data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                    }

                    if (!data.isHumidityNull())
                    {
                        details += data.Humidity + " humidité, ";
                    }

                    if (!data.isVisibilityNull())
                    {
                        details += data.Visibility + " visibilité, ";
                    }

                    if (!data.isDewPointNull())
                    {
                        // Unlike most cases, the label is written first, then the trimmed dew
                        // point value, then the separator.
                        details += "point de rosée " + Convertor_String.removeTrailingSpace(data.DewPoint) + ", ";
                    }

                    if (!data.isPressureNull())
                    {
                        details += data.Pressure + " pression, ";
                    }

                    if (!data.isUvIndexNull())
                    {
                        details += "UV " + data.UVIndex;
                    }



                    if (details.Substring(details.Length - 2) == ", ")
                    {
                        details = details.Substring(0, details.Length - 2);
                    }

                    details += ".";

                    break;
                // Dutch wording. Apart from the words, the wind group puts the label first, with
                // bearing and speed inside parentheses. Also, the zero-probability branch adds its
                // blank line even when cloud cover is missing.
                case "nl":
                    if (!data.isPrecipProbabilityNull())
                    {
                        if (data.PrecipProbabilityInt > 0)
                        {
                            // Trace: a probability shown as 50% with isPrecip false gives "50%
                            // kans op regen" before the optional clauses and the period.
                            details = data.PrecipProbability + " kans op ";
                            if (data.isPrecip())
                            {
                                details += str_Weather.get(data.Icon, data.PrecipIntensity, true);
                            }
                            else
                            {
                                details += "regen";
                            }

                            if (!data.isPrecipIntensityNull())
                            {
                                details += " (" + data.PrecipIntensityNumeric + ")";
                            }

                            if (!data.isCloudCoverNull())
                            {
                                details += " met " + data.CloudCover + " bewolking";
                            }

                            details += ".";

                            details += Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            //no chance
                            if (!data.isCloudCoverNull())
                            {
                                if (data.CloudCoverInt > 0)
                                {
                                    details = data.CloudCover + " bewolkt maar geen neerslag.";
                                }
                                else
                                {
                                    details = data.CloudCover + " bewolking.";
                                }
                            }

                            // This line sits outside the cloud cover check. A zero probability
                            // with no cloud data therefore leaves details as two line breaks ahead
                            // of the prefix.
                            details += Environment.NewLine + Environment.NewLine;
                        }
                    }
                    else if (!data.isPrecipIntensityNull())
                    {//when no probability data, just not going to mention 'chance of'

                        if (data.isPrecip())
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                        }
                        else
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.rain("", true);
                        }

                        details = details + "." + Environment.NewLine + Environment.NewLine;
                    }

                    details += "En verder: ";
                    // Example: with Wind empty and both bearing and speed present, this writes the
                    // helper's wind word, " (", the bearing, ", ", the speed, and "), ". Without a
                    // bearing, the parentheses hold only the speed.
                    if (!data.isWindSpeedNull())
                    {
                        if (data.Wind != "")
                        {
                            details = details + data.Wind + " (";
                        }
                        else
                        {
                            details = details + str_Weather.wind(true) + " (";
                        }

                        if (!data.isWindBearingNull())
                        {

                            details += data.WindBearing + ", ";
                        }

                        // The closing parenthesis and separator are written whether or not a
                        // bearing was added, so the parentheses opened above always balance.
                        details += data.WindSpeed + "), ";

                    }

                    if (!data.isWindGustNull())
                    {
                        // The gust phrasing puts the helper's gust label first and the value after
                        // " tot ", the reverse of the order used in the other languages.
                        details += str_Weather.wind_gust_long(true) + " tot " + data.WindGust + ", ";
                    }

                    if (!data.isHumidityNull())
                    {
                        details += data.Humidity + " luchtvochtigheid, ";
                    }

                    if (!data.isVisibilityNull())
                    {
                        details += data.Visibility + " zicht, ";
                    }

                    if (!data.isDewPointNull())
                    {
                        details += Convertor_String.removeTrailingSpace(data.DewPoint) + " dauwpunt, ";
                    }

                    if (!data.isPressureNull())
                    {
                        details += data.Pressure + " luchtdruk, ";
                    }

                    if (!data.isUvIndexNull())
                    {
                        details += "UV " + data.UVIndex;
                    }



                    if (details.Substring(details.Length - 2) == ", ")
                    {
                        details = details.Substring(0, details.Length - 2);
                    }

                    details += ".";

                    break;
                // Chinese wording. The cloud cover joins the probability sentence after a comma
                // instead of a preposition, and UV uses a localized label. The shared punctuation,
                // the period and the ", " separator, stays ASCII, so the trim check works
                // unchanged.
                case "zh":

                    if (!data.isPrecipProbabilityNull())
                    {
                        if (data.PrecipProbabilityInt > 0)
                        {
                            // Trace: a probability shown as 10% with isPrecip false gives the
                            // localized chance phrase with the value inside, directly followed by
                            // the rain word, with no space between them.
                            details = "有 " + data.PrecipProbability + " 的几率";
                            if (data.isPrecip())
                            {
                                details += str_Weather.get(data.Icon, data.PrecipIntensity, true);
                            }
                            else
                            {
                                details += "降雨";
                            }

                            if (!data.isPrecipIntensityNull())
                            {
                                details += " (" + data.PrecipIntensityNumeric + ")";
                            }

                            if (!data.isCloudCoverNull())
                            {
                                details += ", 云量为 " + data.CloudCover;
                            }

                            details += ".";
                            details += Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            //no chance
                            if (!data.isCloudCoverNull())
                            {
                                if (data.CloudCoverInt > 0)
                                {
                                    // Nonzero cover with a zero probability states the cover
                                    // followed by a phrase that rain is unlikely. The blank line
                                    // is added only when cloud data exists.
                                    details = data.CloudCover + " 不太可能下雨.";
                                }
                                else
                                {
                                    details = data.CloudCover + " 云量.";
                                }

                                details += Environment.NewLine + Environment.NewLine;
                            }
                        }
                    }
                    else if (!data.isPrecipIntensityNull())
                    {//when no probability data, just not going to mention 'chance of'

                        if (data.isPrecip())
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                        }
                        else
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.rain("", true);
                        }

                        details = details + "." + Environment.NewLine + Environment.NewLine;
                    }

                    details += "另外: ";
                    if (!data.isWindSpeedNull())
                    {
                        details += data.WindSpeed;

                        if (!data.isWindBearingNull())
                        {
                            details += " (" + data.WindBearing + ")";
                        }

                        if (data.Wind != "")
                        {
                            details += " " + data.Wind + ", ";
                        }
                        else
                        {
                            details += " " + str_Weather.wind(true) + ", ";
                        }
                    }

                    if (!data.isWindGustNull())
                    {
                        details += data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                    }

                    if (!data.isHumidityNull())
                    {
                        details += data.Humidity + " 湿度, ";
                    }

                    if (!data.isVisibilityNull())
                    {
                        details += data.Visibility + " 能见度, ";
                    }

                    if (!data.isDewPointNull())
                    {
                        details += Convertor_String.removeTrailingSpace(data.DewPoint) + " 露点, ";
                    }

                    if (!data.isPressureNull())
                    {
                        details += data.Pressure + " 气压, ";
                    }

                    if (!data.isUvIndexNull())
                    {
                        // UV gets a localized label here. As in every language, it is the last
                        // item and carries no separator.
                        details += "紫外线 " + data.UVIndex;
                    }



                    if (details.Substring(details.Length - 2) == ", ")
                    {
                        details = details.Substring(0, details.Length - 2);
                    }

                    details += ".";

                    break;
                // Spanish wording. The probability value sits inside the opening phrase, and the
                // wind label, humidity, visibility, dew point, pressure and UV are joined to their
                // values with " de ".
                case "es":

                    if (!data.isPrecipProbabilityNull())
                    {
                        if (data.PrecipProbabilityInt > 0)
                        {
                            // Trace: a probability shown as 60% with isPrecip false gives "Una
                            // probabilidad de 60% de lluvia", and the optional intensity and cloud
                            // clause follow.
                            details = "Una probabilidad de " + data.PrecipProbability + " de ";
                            if (data.isPrecip())
                            {
                                details += str_Weather.get(data.Icon, data.PrecipIntensity, true);
                            }
                            else
                            {
                                details += "lluvia";
                            }

                            if (!data.isPrecipIntensityNull())
                            {
                                details += " (" + data.PrecipIntensityNumeric + ")";
                            }

                            if (!data.isCloudCoverNull())
                            {
                                details += " con " + data.CloudCover + "  de cobertura de nubes";
                            }

                            details += ".";
                            details += Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            //no chance
                            if (!data.isCloudCoverNull())
                            {
                                if (data.CloudCoverInt > 0)
                                {
                                    details = data.CloudCover + " de cobertura de nubes sin probabilidad de lluvia.";
                                }
                                else
                                {
                                    details = data.CloudCover + " de cobertura de nubes.";
                                }

                                details += Environment.NewLine + Environment.NewLine;
                            }
                        }
                    }
                    else if (!data.isPrecipIntensityNull())
                    {//when no probability data, just not going to mention 'chance of'

                        if (data.isPrecip())
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                        }
                        else
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.rain("", true);
                        }

                        details = details + "." + Environment.NewLine + Environment.NewLine;
                    }

                    details += "También: ";
                    if (!data.isWindSpeedNull())
                    {
                        details += data.WindSpeed;

                        if (!data.isWindBearingNull())
                        {
                            details += " (" + data.WindBearing + ")";
                        }

                        if (data.Wind != "")
                        {
                            // " de " sits between the speed (and optional bearing) and the wind
                            // label, whether the label comes from Wind or from the helper.
                            details += " de " + data.Wind + ", ";
                        }
                        else
                        {
                            details += " de " + str_Weather.wind(true) + ", ";
                        }
                    }

                    if (!data.isWindGustNull())
                    {
                        details += data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                    }

                    if (!data.isHumidityNull())
                    {
                        details += data.Humidity + " de humedad, ";
                    }

                    if (!data.isVisibilityNull())
                    {
                        details += data.Visibility + " de visibilidad, ";
                    }

                    if (!data.isDewPointNull())
                    {
                        details += Convertor_String.removeTrailingSpace(data.DewPoint) + " de punto de rocío, ";
                    }

                    if (!data.isPressureNull())
                    {
                        details += data.Pressure + " de presión atmosférica, ";
                    }

                    if (!data.isUvIndexNull())
                    {
                        // Even with the " de " joining word, the UV item carries no trailing
                        // separator, so the trim step below only matches when an earlier item was
                        // the last one written.
                        details += "UV de " + data.UVIndex;
                    }



                    if (details.Substring(details.Length - 2) == ", ")
                    {
                        details = details.Substring(0, details.Length - 2);
                    }

                    details += ".";

                    break;
                // Italian wording with the same structure as the German case. The only structural
                // detail is a longer localized label in front of the UV value.
                case "it":

                    if (!data.isPrecipProbabilityNull())
                    {
                        if (data.PrecipProbabilityInt > 0)
                        {
                            // Trace: a probability shown as 70% with isPrecip false gives "70%
                            // probabilità di pioggia" before the optional clauses.
                            details = data.PrecipProbability + " probabilità di ";
                            if (data.isPrecip())
                            {
                                details += str_Weather.get(data.Icon, data.PrecipIntensity, true);
                            }
                            else
                            {
                                details += "pioggia";
                            }

                            if (!data.isPrecipIntensityNull())
                            {
                                details += " (" + data.PrecipIntensityNumeric + ")";
                            }

                            if (!data.isCloudCoverNull())
                            {
                                details += " con " + data.CloudCover + " di nuvolosità";
                            }

                            details += ".";
                            details += Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            //no chance
                            if (!data.isCloudCoverNull())
                            {
                                if (data.CloudCoverInt > 0)
                                {
                                    details = data.CloudCover + " di nuvolosità senza pioggia.";
                                }
                                else
                                {
                                    details = data.CloudCover + " di nuvolosità.";
                                }

                                details += Environment.NewLine + Environment.NewLine;
                            }
                        }
                    }
                    else if (!data.isPrecipIntensityNull())
                    {//when no probability data, just not going to mention 'chance of'

                        if (data.isPrecip())
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                        }
                        else
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.rain("", true);
                        }

                        details = details + "." + Environment.NewLine + Environment.NewLine;
                    }


                    details += "Inoltre: ";
                    if (!data.isWindSpeedNull())
                    {
                        details += data.WindSpeed;

                        if (!data.isWindBearingNull())
                        {
                            details += " (" + data.WindBearing + ")";
                        }

                        if (data.Wind != "")
                        {
                            details += " " + data.Wind + ", ";
                        }
                        else
                        {
                            details += " " + str_Weather.wind(true) + ", ";
                        }
                    }

                    if (!data.isWindGustNull())
                    {
                        details += data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                    }

                    if (!data.isHumidityNull())
                    {
                        details += data.Humidity + " umidità, ";
                    }

                    if (!data.isVisibilityNull())
                    {
                        details += data.Visibility + " visibilità, ";
                    }

                    if (!data.isDewPointNull())
                    {
                        details += Convertor_String.removeTrailingSpace(data.DewPoint) + " punto di rugiada, ";
                    }

                    if (!data.isPressureNull())
                    {
                        details += data.Pressure + " pressione, ";
                    }

                    if (!data.isUvIndexNull())
                    {
                        details += "raggi UV " + data.UVIndex;
                    }

                    if (details.Substring(details.Length - 2) == ", ")
                    {
                        details = details.Substring(0, details.Length - 2);
                    }

                    details += ".";

                    break;
                // Produces the same English text as the default case. The one difference is that
                // its zero-probability branch adds the blank line outside the cloud cover check,
                // as the Dutch case does.
                case "hi":
                    if (!data.isPrecipProbabilityNull())
                    {
                        if (data.PrecipProbabilityInt > 0)
                        {
                            details = data.PrecipProbability + " chance of ";
                            if (data.isPrecip())
                            {
                                details += str_Weather.get(data.Icon, data.PrecipIntensity, true);
                            }
                            else
                            {
                                details += "rain";
                            }

                            if (!data.isPrecipIntensityNull())
                            {
                                details += " (" + data.PrecipIntensityNumeric + ")";
                            }

                            if (!data.isCloudCoverNull())
                            {
                                details += " with " + data.CloudCover + " cloud cover";
                            }

                            details += ".";
                            details += Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            if (!data.isCloudCoverNull())
                            {
                                if (data.CloudCoverInt > 0)
                                {
                                    details = data.CloudCover + " cloud cover with no chance of rain.";
                                }
                                else
                                {
                                    details = data.CloudCover + " cloud cover.";
                                }
                            }

                            // Because this line is outside the cloud check, a zero probability
                            // with no cloud data still puts two line breaks before "Also: ".
                            details += Environment.NewLine + Environment.NewLine;
                        }
                    }
                    else if (!data.isPrecipIntensityNull())
                    {//when no probability data, just not going to mention 'chance of'

                        if (data.isPrecip())
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                        }
                        else
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.rain("", true);
                        }

                        details = details + "." + Environment.NewLine + Environment.NewLine;
                    }

                    details += "Also: ";
                    if (!data.isWindSpeedNull())
                    {
                        details += data.WindSpeed;

                        if (!data.isWindBearingNull())
                        {
                            details += " (" + data.WindBearing + ")";
                        }

                        if (data.Wind != "")
                        {
                            details += " " + data.Wind + ", ";
                        }
                        else
                        {
                            details += " " + str_Weather.wind(true) + ", ";
                        }
                    }

                    if (!data.isWindGustNull())
                    {
                        details += data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                    }

                    if (!data.isHumidityNull())
                    {
                        details += data.Humidity + " humidity, ";
                    }

                    if (!data.isVisibilityNull())
                    {
                        details += data.Visibility + " visibility, ";
                    }

                    if (!data.isDewPointNull())
                    {
                        details += Convertor_String.removeTrailingSpace(data.DewPoint) + " dew point, ";
                    }

                    if (!data.isPressureNull())
                    {
                        details += data.Pressure + " pressure, ";
                    }

                    if (!data.isUvIndexNull())
                    {
                        details += "UV " + data.UVIndex;
                    }

                    if (details.Substring(details.Length - 2) == ", ")
                    {
                        details = details.Substring(0, details.Length - 2);
                    }

                    details += ".";

                    break;
                // Polish wording. This is the only case that overrides the weather helper for one
                // icon. Like the Dutch and hi cases, it adds the zero-probability blank line even
                // without cloud data.
                case "pl":

                    if (!data.isPrecipProbabilityNull())
                    {
                        if (data.PrecipProbabilityInt > 0)
                        {
                            details = data.PrecipProbability + " szansy na ";
                            if (data.isPrecip())
                            {
                                // When the icon string is exactly drizzle, a fixed Polish word is
                                // written instead of the helper's result. Every other
                                // precipitation icon still goes through the helper with its
                                // intensity. The comparison is ordinal and case-sensitive.
                                if (data.Icon == "drizzle")
                                {
                                    details += "mżawkę";
                                }
                                else
                                {
                                    details += str_Weather.get(data.Icon, data.PrecipIntensity, true);
                                }
                            }
                            else
                            {
                                details += "deszcz";
                            }

                            if (!data.isPrecipIntensityNull())
                            {
                                details += " (" + data.PrecipIntensityNumeric + ")";
                            }

                            if (!data.isCloudCoverNull())
                            {
                                details += " z " + data.CloudCover + " zachmurzeniem";
                            }

                            details += ".";
                            details += Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            //no chance
                            if (!data.isCloudCoverNull())
                            {
                                if (data.CloudCoverInt > 0)
                                {
                                    details = data.CloudCover + " zachmurzenia, bez szansy na deszcz.";
                                }
                                else
                                {
                                    details = data.CloudCover + " zachmurzenia.";
                                }
                            }

                            // Outside the cloud check, so a known zero probability always adds two
                            // line breaks, whether or not a cloud sentence was written.
                            details += Environment.NewLine + Environment.NewLine;
                        }
                    }
                    else if (!data.isPrecipIntensityNull())
                    {//when no probability data, just not going to mention 'chance of'

                        if (data.isPrecip())
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                        }
                        else
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.rain("", true);
                        }

                        details = details + "." + Environment.NewLine + Environment.NewLine;
                    }


                    details += "Również: ";
                    if (!data.isWindSpeedNull())
                    {
                        details += data.WindSpeed;

                        if (!data.isWindBearingNull())
                        {
                            details += " (" + data.WindBearing + ")";
                        }

                        if (data.Wind != "")
                        {
                            details += " " + data.Wind + ", ";
                        }
                        else
                        {
                            details += " " + str_Weather.wind(true) + ", ";
                        }
                    }

                    if (!data.isWindGustNull())
                    {
                        details += data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                    }

                    if (!data.isHumidityNull())
                    {
                        details += data.Humidity + " wilgotności, ";
                    }

                    if (!data.isVisibilityNull())
                    {
                        details += data.Visibility + " widzialności, ";
                    }

                    if (!data.isDewPointNull())
                    {
                        details += Convertor_String.removeTrailingSpace(data.DewPoint) + " punktu rosy, ";
                    }

                    if (!data.isPressureNull())
                    {
                        details += data.Pressure + " ciśnienia, ";
                    }

                    if (!data.isUvIndexNull())
                    {
                        details += "UV " + data.UVIndex;
                    }

                    if (details.Substring(details.Length - 2) == ", ")
                    {
                        details = details.Substring(0, details.Length - 2);
                    }

                    details += ".";

                    break;
                // English wording, used for every language code not matched above, including an
                // empty or unexpected setting.
                default:
                    if (!data.isPrecipProbabilityNull())
                    {
                        if (data.PrecipProbabilityInt > 0)
                        {
                            // Trace: if PrecipProbabilityInt is 40 and shows as 40%, isPrecip is
                            // false, intensity shows as 0.5 mm/h and cloud cover as 80%, the
                            // result is "40% chance of rain (0.5 mm/h) with 80% cloud cover."
                            // followed by two line breaks.
                            details = data.PrecipProbability + " chance of ";
                            if (data.isPrecip())
                            {
                                details += str_Weather.get(data.Icon, data.PrecipIntensity, true);
                            }
                            else
                            {
                                details += "rain";
                            }

                            if (!data.isPrecipIntensityNull())
                            {
                                details += " (" + data.PrecipIntensityNumeric + ")";
                            }

                            if (!data.isCloudCoverNull())
                            {
                                details += " with " + data.CloudCover + " cloud cover";
                            }

                            details += ".";
                            details += Environment.NewLine + Environment.NewLine;
                        }
                        else
                        {
                            //no chance
                            if (!data.isCloudCoverNull())
                            {
                                // The zero-probability sentence depends only on CloudCoverInt.
                                // Above zero, it adds that no rain is expected. At zero, it names
                                // the cover only. Missing cloud data writes nothing, including no
                                // blank line.
                                if (data.CloudCoverInt > 0)
                                {
                                    details = data.CloudCover + " cloud cover with no chance of rain.";
                                }
                                else
                                {
                                    details = data.CloudCover + " cloud cover.";
                                }

                                details += Environment.NewLine + Environment.NewLine;
                            }
                        }
                    }
                    else if (!data.isPrecipIntensityNull())
                    {//when no probability data, just not going to mention 'chance of'

                        if (data.isPrecip())
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                        }
                        else
                        {
                            details = details + data.PrecipIntensityNumeric + " " + str_Weather.rain("", true);
                        }

                        // The intensity-only sentence gets the same period and blank line as the
                        // probability sentence, so the measurements line is separated the same way
                        // in both paths.
                        details = details + "." + Environment.NewLine + Environment.NewLine;
                    }

                    details += "Also: ";
                    if (!data.isWindSpeedNull())
                    {
                        details += data.WindSpeed;

                        if (!data.isWindBearingNull())
                        {
                            details += " (" + data.WindBearing + ")";
                        }

                        if (data.Wind != "")
                        {
                            details += " " + data.Wind + ", ";
                        }
                        else
                        {
                            details += " " + str_Weather.wind(true) + ", ";
                        }
                    }

                    if (!data.isWindGustNull())
                    {
                        details += data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                    }

                    if (!data.isHumidityNull())
                    {
                        details += data.Humidity + " humidity, ";
                    }

                    if (!data.isVisibilityNull())
                    {
                        details += data.Visibility + " visibility, ";
                    }

                    if (!data.isDewPointNull())
                    {
                        details += Convertor_String.removeTrailingSpace(data.DewPoint) + " dew point, ";
                    }

                    if (!data.isPressureNull())
                    {
                        details += data.Pressure + " pressure, ";
                    }

                    if (!data.isUvIndexNull())
                    {
                        details += "UV " + data.UVIndex;
                    }

                    // Example: with a speed shown as 10 km/h, no bearing, Wind empty, pressure
                    // shown as 1013 hPa and no UV, the list reads "Also: 10 km/h" plus the
                    // helper's wind word, then ", 1013 hPa pressure, ". The trailing ", " is
                    // dropped, and the period closes the line.
                    if (details.Substring(details.Length - 2) == ", ")
                    {
                        details = details.Substring(0, details.Length - 2);
                    }

                    details += ".";

                    break;
            }

            // Each language path ends with a period. One more line break is added here, so the
            // caller always gets text ending in a newline.
            return (details + Environment.NewLine);
        }

        /// <summary>
        /// Builds the one-line summary from the weather text with a period, then the actual or the
        /// felt temperature in the current language. The chosen temperature string passes through
        /// removeTrailingSpace before the closing period.
        /// </summary>
        public static string summaryFull(string weather, string temp, string feelsLike)
        {
            // A null feelsLike ends the summary right after the weather text, even when temp is
            // available, and no setting is read. An empty string is not null, so it still gets a
            // temperature sentence.
            if (feelsLike == null)
            {
                return (weather + ".");
            }

            // Any display setting other than exactly "actual" selects the branch that prints temp
            // under an actual-temperature label. The "actual" setting selects the felt
            // temperature. The comparison is ordinal and case-sensitive.
            if (!Settings.temperatureDisplay().Equals("actual"))
            {
                // Each case returns directly, so nothing after the switch runs. Language codes not
                // listed get the English default.
                switch (Settings.language())
                {
                    case "de":
                        return weather + ". Tatsächliche Temperatur " + Convertor_String.removeTrailingSpace(temp) + ".";
                    case "fr":
                        return weather + ". Température réelle " + Convertor_String.removeTrailingSpace(temp) + ".";
                    case "nl":
                        return weather + ". Temperatuur " + Convertor_String.removeTrailingSpace(temp) + ".";
                    case "zh":
                        return weather + ". 实际温度 " + Convertor_String.removeTrailingSpace(temp) + ".";
                    case "es":
                        return weather + ". Temperatura actual " + Convertor_String.removeTrailingSpace(temp) + ".";
                    case "it":
                        return weather + ". Temperatura attuale " + Convertor_String.removeTrailingSpace(temp) + ".";
                    case "hi":
                        return weather + ". Actual temperature " + Convertor_String.removeTrailingSpace(temp) + ".";
                    case "pl":
                        return weather + ". Temperatura rzeczywista " + Convertor_String.removeTrailingSpace(temp) + ".";
                    // English fallback for unmatched language codes. The hi case above returns the
                    // same text.
                    default:
                        return weather + ". Actual temperature " + Convertor_String.removeTrailingSpace(temp) + ".";
                }
            }
            else
            {
                // Mirrors the switch above but uses feelsLike. Both switches need to list the same
                // language codes so the summary stays localized in either display mode.
                switch (Settings.language())
                {
                    case "de":
                        return weather + ". Fühlt sich an wie " + Convertor_String.removeTrailingSpace(feelsLike) + ".";
                    case "fr":
                        return weather + ". Ressenti " + Convertor_String.removeTrailingSpace(feelsLike) + ".";
                    case "nl":
                        return weather + ". Voelt aan als " + Convertor_String.removeTrailingSpace(feelsLike) + ".";
                    case "zh":
                        return weather + ". 体感温度 " + Convertor_String.removeTrailingSpace(feelsLike) + ".";
                    case "es":
                        return weather + ". Con una sensación térmica de " + Convertor_String.removeTrailingSpace(feelsLike) + ".";
                    case "it":
                        return weather + ". Percepita " + Convertor_String.removeTrailingSpace(feelsLike) + ".";
                    case "hi":
                        return weather + ". Feels like " + Convertor_String.removeTrailingSpace(feelsLike) + ".";
                    case "pl":
                        return weather + ". Temperatura odczuwalna " + Convertor_String.removeTrailingSpace(feelsLike) + ".";
                    default:
                        // English fallback. It returns the same "Feels like" sentence as the hi
                        // case, with the trimmed feelsLike value and a closing period.
                        return weather + ". Feels like " + Convertor_String.removeTrailingSpace(feelsLike) + ".";
                }
            }
        }

    }
}
