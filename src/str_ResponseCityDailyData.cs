/*
 * Turns one day's forecast, held in a ResponseCityDailyData object, into readable text in the
 * language returned by Settings.language(), and maps a numeric moon-phase value to a phase name in
 * that language. details picks one language branch and appends up to three paragraphs in a fixed
 * order: precipitation, then sun and moon times, then a comma-separated list of other readings. A
 * part is skipped when its is…Null check on the data object reports it absent. Weather words come
 * from str_Weather, and some values are trimmed through Convertor_String first. moonPhase shares
 * no state with details, and both read the language again on every call.
 */
using ralvetor.Classes;
using ralvetor.Models;
using System;

namespace ralvetor
{
    namespace Strings
    {
        /// <summary>
        /// A static-only class with no fields, so calls share nothing and keep no state between
        /// them. Because the language is read inside each method on every call, a language change
        /// between two calls shows up on the next call.
        /// </summary>
        class str_ResponseCityDailyData
        {
            /// <summary>
            /// Builds the text by plain string concatenation in one switch branch per language
            /// code. Every branch ends by appending ".", so the result always ends with a full
            /// stop. Every branch also appends its "also" label, so even when no field is present
            /// the result is not empty. In the default branch with nothing present, str becomes
            /// "Also: ", its last two characters are ": " rather than ", ", so nothing is trimmed
            /// and the result is "Also: .". A null data argument fails at the first is…Null call.
            /// </summary>
            public static string details(ResponseCityDailyData data)
            {
                // Starts empty and is only ever appended to, except for the single trim near the
                // end of each branch. Before that trim each branch has already appended a label of
                // at least two characters, so taking the last two characters there cannot run past
                // the start of the string.
                string str = "";
                // A C# switch on a string compares exactly and with case, so only the exact
                // lowercase codes listed get their own wording. Any other value, including an
                // upper-case variant such as "DE", falls through to the English default branch.
                switch (Settings.language())
                {
                    // German wording. The section order here matches every other branch:
                    // precipitation sentence, blank line, sunrise and sunset with an optional moon
                    // line, blank line, then the "Außerdem" list. Only the wording and a few item
                    // layouts differ between branches.
                    case "de":
                        //precipitation first
                        if (!data.isPrecipProbabilityNull())
                        {
                            // The precipitation sentence is built only when a probability is
                            // present. PrecipProbability is inserted as whatever text it converts
                            // to, while the numeric PrecipProbabilityInt is used below for the
                            // thresholds. If the probability is absent but an intensity is
                            // present, the shorter sentence after this block is used instead.
                            str = str + "Mit " + data.PrecipProbability + " Wahrscheinlichkeit ";
                            // The icon is compared exactly with "snow". The snow path shows the
                            // accumulation in parentheses and skips all intensity and peak-time
                            // details, which only the non-snow path adds.
                            if (data.Icon == "snow")
                            {
                                str = str + "Schneefall (" + data.PrecipAccumulation + ")";
                            } else
                            {
                                // When isRaining reports true, str_Weather.get chooses the
                                // precipitation word from the icon and the intensity; otherwise
                                // the fixed word for rain is used. The wording that follows is the
                                // same in both cases.
                                if (data.isRaining())
                                {
                                    str = str + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                                } else
                                {
                                    str = str + "Regen";
                                }
                                // The peak-time clause is added only when a peak time exists and
                                // the numeric probability is at least 30. For example, 40 gives
                                // the "voraussichtlich um" wording, 75 gives the "am stärksten"
                                // wording, and 20 adds nothing at all, not even the hourly
                                // intensity, so the sentence ends right after the rain word.
                                if (!data.isPrecipIntensityMaxTimeNull())
                                {
                                    // The two ranges do not overlap: 30 to 49 inclusive for the
                                    // first wording, and 50 or more for the second. Each inserts
                                    // the hourly intensity, the hour of the peak and the numeric
                                    // peak value in the same order.
                                    if (data.PrecipProbabilityInt < 50 && data.PrecipProbabilityInt >= 30)
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + "), voraussichtlich um " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                    } else if (data.PrecipProbabilityInt >= 50)
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + "), am stärksten voraussichtlich um " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                    }
                                } else
                                {
                                    // This runs only when there is no peak time. It then shows
                                    // just the hourly intensity in parentheses, if one exists, so
                                    // a sentence can end with the precipitation word alone when
                                    // neither value is present.
                                    if (!data.isPrecipIntensityNull())
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + ")";
                                    }
                                }
                            }
                            // This closes the precipitation sentence for both the snow and the
                            // rain paths and adds a blank line, so the sun paragraph always starts
                            // on a fresh paragraph.
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        } else if(!data.isPrecipIntensityNull())
                        {
                            // Reached only when the probability is missing but an intensity
                            // exists. Whichever way isPrecip answers, the appended text is the
                            // hourly intensity, a space and the word from str_Weather.rain("",
                            // true), with no probability wording before it.
                            if (data.isPrecip())
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            } else
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            }
                            // Closes the short intensity-only sentence the same way as the full
                            // one, with a full stop and a blank line.
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        }
                        //sunrise
                        if (!data.isSunriseNull())
                        {
                            // Only the sunrise check guards this sentence; SunsetFormatted is
                            // inserted without a check of its own whenever a sunrise exists. The
                            // German text puts sunset on its own line after a comma.
                            str = str + "Sonnenaufgang um " + data.SunriseFormatted + "," + Environment.NewLine + "Sonnenuntergang um " + data.SunsetFormatted + ".";
                            // The moon check sits inside the sunrise block, so the moon phase is
                            // never shown when the sunrise is absent, even if a phase value
                            // exists.
                            if (!data.isMoonPhaseNull())
                            {
                                str = str + Environment.NewLine;
                                str = str + "Mond: " + data.MoonPhase + ".";
                            }
                            // A blank line after the sun paragraph keeps the final list visually
                            // separate. It is only added when the sun paragraph itself was
                            // written.
                            str = str + Environment.NewLine + Environment.NewLine;
                        }
                        //the rest
                        str = str + "Außerdem: ";
                        // The cloud-cover item ends with a comma and a line break instead of ", ",
                        // so the items after it start on a new line.
                        if (!data.isCloudCoverNull())
                        {
                            str = str + data.CloudCover + " Bewölkung," + Environment.NewLine;
                        }
                        // The wind item is the speed, then the bearing in parentheses if present,
                        // then a wind label followed by ", ". When the data carries its own
                        // non-empty Wind text, that text is the label; otherwise the generic word
                        // from str_Weather.wind(true) is used.
                        if (!data.isWindSpeedNull())
                        {
                            str = str + data.WindSpeed;
                            if (!data.isWindBearingNull())
                            {
                                str = str + " (" + data.WindBearing + ")";
                            }
                            // Only an exact empty string switches to the generic word from
                            // str_Weather; any other Wind value is inserted as it is.
                            if (data.Wind != "")
                            {
                                str = str + " " + data.Wind + ", ";
                            } else
                            {
                                str = str + " " + str_Weather.wind(true) + ", ";
                            }
                        }
                        // The gust value comes first, followed by the long gust label from
                        // str_Weather, then the separator.
                        if (!data.isWindGustNull())
                        {
                            str = str + data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                        }
                        // Each reading from here on is added only when its own null check fails,
                        // and each ends with ", " so the next one can follow directly.
                        if (!data.isHumidityNull())
                        {
                            str = str + data.Humidity + " Luftfeuchtigkeit, ";
                        }
                        if (!data.isVisibilityNull())
                        {
                            str = str + data.Visibility + " Sicht, ";
                        }
                        // Dew point is the only reading in this list passed through
                        // Convertor_String.removeTrailingSpace before its label is added; the
                        // other values are inserted unchanged.
                        if (!data.isDewPointNull())
                        {
                            (str) += Convertor_String.removeTrailingSpace(data.DewPoint) + " Taupunkt, ";
                        }
                        if (!data.isPressureNull())
                        {
                            str = str + data.Pressure + " Luftdruck, ";
                        }
                        // UV is the last item and gets no trailing separator. When it is present
                        // the list ends with the UV value; when it is absent the previous item's
                        // ", " is removed by the trim that follows.
                        if (!data.isUvIndexNull())
                        {
                            str = str + "UV " + data.UVIndex;
                        }
                        // This removes a trailing ", " left by the last item. If humidity H is the
                        // only reading, str ends with "H Luftfeuchtigkeit, ", the last two
                        // characters are cut, and the full stop added next gives "H
                        // Luftfeuchtigkeit.". Only the exact two characters comma and space are
                        // matched.
                        if (str.Substring((str.Length - 2)) == ", ")
                        {
                            str = str.Substring(0, (str.Length - 2));
                        }
                        // This full stop ends the list whether or not a trim happened.
                        str = str + ".";
                        // Each case ends with break and nothing is shared between cases, so
                        // exactly one language's text is produced per call.
                        break;
                    // French wording, with the same section order as German. In the precipitation
                    // sentence the probability comes first, followed by the chance phrase. Sunrise
                    // and sunset share one line, and the dew-point label comes before its value.
                    case "fr":
                        //precipitation first
                        if (!data.isPrecipProbabilityNull())
                        {
                            // The probability text opens the sentence directly, so the sentence
                            // starts with whatever PrecipProbability converts to.
                            str = str + data.PrecipProbability + " de chance de ";
                            if (data.Icon == "snow")
                            {
                                str = str + "neige (" + data.PrecipAccumulation + ")";
                            } else
                            {
                                if (data.isRaining())
                                {
                                    // As in the other branches, str_Weather.get chooses the word
                                    // when isRaining is true. Its third argument is true in every
                                    // branch here, as are the flags passed to the other
                                    // str_Weather helpers.
                                    str = str + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                                } else
                                {
                                    str = str + "pluie";
                                }
                                if (!data.isPrecipIntensityMaxTimeNull())
                                {
                                    // The same 30 to 49 and 50-or-more split as the German branch
                                    // decides which peak-time wording is used. Below 30, nothing
                                    // is added.
                                    if (data.PrecipProbabilityInt < 50 && data.PrecipProbabilityInt >= 30)
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + "), moins certainement à " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                    } else
                                    {
                                        if (data.PrecipProbabilityInt >= 50)
                                        {
                                            // The 50-or-more wording puts no comma between the
                                            // hourly intensity and the peak clause, unlike the 30
                                            // to 49 wording above it.
                                            str = str + " (" + data.PrecipIntensityPerHour + ") avec le plus maximum aux environs de " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                        }
                                    }
                                } else
                                {
                                    if (!data.isPrecipIntensityNull())
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + ")";
                                    }
                                }
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        } else if(!data.isPrecipIntensityNull())
                        {
                            if (data.isPrecip())
                            {
                                // This is the same intensity-only fallback as in the other
                                // branches: hourly intensity plus the rain word, with no
                                // probability.
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            } else
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        }
                        //sunrise
                        if (!data.isSunriseNull())
                        {
                            // Unlike German, sunrise and sunset are joined on one line with a
                            // comma and no line break.
                            str = str + "Aube à " + data.SunriseFormatted + ", crépuscule à " + data.SunsetFormatted + ".";
                            if (!data.isMoonPhaseNull())
                            {
                                str = str + Environment.NewLine;
                                // The moon line carries a space before the colon, and that space
                                // is part of the fixed label.
                                str = str + "Lune : " + data.MoonPhase + ".";
                            }
                            str = str + Environment.NewLine + Environment.NewLine;
                        }
                        //the rest
                        str = str + "Aussi: ";
                        if (!data.isCloudCoverNull())
                        {
                            // As in German, cloud cover ends with a comma and a line break, so the
                            // wind item starts on the next line.
                            str = str + data.CloudCover + " couverture nuageuse," + Environment.NewLine;
                        }
                        if (!data.isWindSpeedNull())
                        {
                            // Wind follows the same layout as German: speed, optional bearing in
                            // parentheses, then the label.
                            str = str + data.WindSpeed;
                            if (!data.isWindBearingNull())
                            {
                                str = str + " (" + data.WindBearing + ")";
                            }
                            if (data.Wind != "")
                            {
                                str = str + " " + data.Wind + ", ";
                            } else
                            {
                                str = str + " " + str_Weather.wind(true) + ", ";
                            }
                        }
                        if (!data.isWindGustNull())
                        {
                            // The gust item follows the German layout, with the value first and
                            // the str_Weather label after it.
                            str = str + data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                        }
                        if (!data.isHumidityNull())
                        {
                            str = str + data.Humidity + " humidité, ";
                        }
                        if (!data.isVisibilityNull())
                        {
                            str = str + data.Visibility + " visibilité, ";
                        }
                        // Here the label comes before the trimmed dew-point value, which reverses
                        // the order used for the other readings in this list.
                        if (!data.isDewPointNull())
                        {
                            (str) += "point de rosée " + Convertor_String.removeTrailingSpace(data.DewPoint) + ", ";
                        }
                        if (!data.isPressureNull())
                        {
                            str = str + data.Pressure + " pression, ";
                        }
                        if (!data.isUvIndexNull())
                        {
                            str = str + "UV " + data.UVIndex;
                        }
                        // This applies the same trailing-separator trim as German before the final
                        // full stop.
                        if (str.Substring((str.Length - 2)) == ", ")
                        {
                            str = str.Substring(0, (str.Length - 2));
                        }
                        str = str + ".";
                        break;
                    // Dutch wording. It differs from German in three ways. The snow word comes
                    // from str_Weather.snow instead of a fixed string. The moon phase follows the
                    // sun sentence on the same line, with no label. The wind and gust items are
                    // laid out label first.
                    case "nl":
                        //precipitation first
                        if (!data.isPrecipProbabilityNull())
                        {
                            str = str + data.PrecipProbability + " kans op ";
                            if (data.Icon == "snow")
                            {
                                // Only this branch asks str_Weather.snow for the snow word; it
                                // passes the same arguments used with str_Weather.rain elsewhere.
                                str = str + str_Weather.snow("", true) + " (" + data.PrecipAccumulation + ")";
                            } else
                            {
                                if (data.isRaining())
                                {
                                    str = str + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                                } else
                                {
                                    str = str + "regen";
                                }
                                if (!data.isPrecipIntensityMaxTimeNull())
                                {
                                    // The same probability thresholds as the other branches choose
                                    // which Dutch peak-time wording is used.
                                    if (data.PrecipProbabilityInt < 50 && data.PrecipProbabilityInt >= 30)
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + "), het meest waarschijnlijk om " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                    } else
                                    {
                                        if (data.PrecipProbabilityInt >= 50)
                                        {
                                            str = str + " (" + data.PrecipIntensityPerHour + "), de meeste neerslag rond " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                        }
                                    }
                                } else
                                {
                                    if (!data.isPrecipIntensityNull())
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + ")";
                                    }
                                }
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        } else if(!data.isPrecipIntensityNull())
                        {
                            if (data.isPrecip())
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            } else
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        }
                        //sunrise
                        if (!data.isSunriseNull())
                        {
                            // Sunrise and sunset share one line, as in French.
                            str = str + "Zon op om " + data.SunriseFormatted + ", zon onder om " + data.SunsetFormatted + ".";
                            if (!data.isMoonPhaseNull())
                            {
                                // The moon phase is joined with a space rather than a line break
                                // and gets no label, so it reads as a second sentence on the same
                                // line.
                                str = str + " ";
                                str = str + data.MoonPhase + ".";
                            }
                            str = str + Environment.NewLine + Environment.NewLine;
                        }
                        //the rest
                        str = str + "En verder: ";
                        if (!data.isCloudCoverNull())
                        {
                            str = str + data.CloudCover + " bewolking," + Environment.NewLine;
                        }
                        if (!data.isWindSpeedNull())
                        {
                            // The wind label is written first, followed by an opening parenthesis
                            // that the speed line closes. With bearing B, speed S and an empty
                            // Wind, the result is "<wind word> (B, S), "; without a bearing it is
                            // "<wind word> (S), ".
                            if (data.Wind != "")
                            {
                                str = str + data.Wind + " (";
                            } else
                            {
                                str = str + str_Weather.wind(true) + " (";
                            }
                            // When a bearing is present it goes inside the parentheses, before the
                            // speed and separated from it by ", ".
                            if (!data.isWindBearingNull())
                            {
                                str = str + data.WindBearing + ", ";
                            }
                            // The speed always closes the parenthesis opened above, so the
                            // parentheses stay balanced whether or not a bearing was written.
                            str = str + data.WindSpeed + "), ";
                        }
                        if (!data.isWindGustNull())
                        {
                            // The gust label comes first, followed by "tot" and the gust value,
                            // instead of value-then-label as in the other branches.
                            str = str + str_Weather.wind_gust_long(true) + " tot " + data.WindGust + ", ";
                        }
                        if (!data.isHumidityNull())
                        {
                            str = str + data.Humidity + " luchtvochtigheid, ";
                        }
                        if (!data.isVisibilityNull())
                        {
                            str = str + data.Visibility + " zicht, ";
                        }
                        if (!data.isDewPointNull())
                        {
                            (str) += Convertor_String.removeTrailingSpace(data.DewPoint) + " dauwpunt, ";
                        }
                        if (!data.isPressureNull())
                        {
                            str = str + data.Pressure + " luchtdruk, ";
                        }
                        if (!data.isUvIndexNull())
                        {
                            str = str + "UV " + data.UVIndex;
                        }
                        // Same trim as the other branches. Because every item ends with ", "
                        // except UV, the rule for when a trim happens is unchanged by the
                        // reordered wind layout.
                        if (str.Substring((str.Length - 2)) == ", ")
                        {
                            str = str.Substring(0, (str.Length - 2));
                        }
                        str = str + ".";
                        break;
                    // Chinese wording with the same section order. The punctuation appended
                    // between items is still ASCII "." and ", ", so the trailing-separator check
                    // works the same as in the other branches.
                    case "zh":
                        //precipitation first
                        if (!data.isPrecipProbabilityNull())
                        {
                            // No space follows the chance phrase, so the precipitation word or
                            // snow word is joined straight to it.
                            str = str + "有 " + data.PrecipProbability + " 的几率";
                            if (data.Icon == "snow")
                            {
                                str = str + "降雪 (" + data.PrecipAccumulation + ")";
                            } else
                            {
                                if (data.isRaining())
                                {
                                    str = str + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                                } else
                                {
                                    str = str + "降雨";
                                }
                                if (!data.isPrecipIntensityMaxTimeNull())
                                {
                                    if (data.PrecipProbabilityInt < 50 && data.PrecipProbabilityInt >= 30)
                                    {
                                        // The 30 to 49 wording places the peak hour inside the
                                        // phrase, with the numeric peak value in parentheses after
                                        // it.
                                        str = str + " (" + data.PrecipIntensityPerHour + "), 最有可能于 " + data.PrecipIntensityMaxHour + " 发生 (" + data.PrecipIntensityMaxNumeric + ")";
                                    } else
                                    {
                                        if (data.PrecipProbabilityInt >= 50)
                                        {
                                            str = str + " (" + data.PrecipIntensityPerHour + ") 在 " + data.PrecipIntensityMaxHour + " 时雨量达到最大 (" + data.PrecipIntensityMaxNumeric + ")";
                                        }
                                    }
                                } else
                                {
                                    if (!data.isPrecipIntensityNull())
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + ")";
                                    }
                                }
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        } else if(!data.isPrecipIntensityNull())
                        {
                            if (data.isPrecip())
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            } else
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        }
                        //sunrise
                        if (!data.isSunriseNull())
                        {
                            // Sunrise and sunset share one line, and the moon phase gets its own
                            // labelled line below.
                            str = str + "日出于 " + data.SunriseFormatted + ", 日落于 " + data.SunsetFormatted + ".";
                            if (!data.isMoonPhaseNull())
                            {
                                str = str + Environment.NewLine;
                                str = str + "月相为: " + data.MoonPhase + ".";
                            }
                            str = str + Environment.NewLine + Environment.NewLine;
                        }
                        //the rest
                        str = str + "此外: ";
                        if (!data.isCloudCoverNull())
                        {
                            // Cloud cover ends with a comma and a line break, as in German.
                            str = str + data.CloudCover + " 云量," + Environment.NewLine;
                        }
                        if (!data.isWindSpeedNull())
                        {
                            str = str + data.WindSpeed;
                            if (!data.isWindBearingNull())
                            {
                                str = str + " (" + data.WindBearing + ")";
                            }
                            if (data.Wind != "")
                            {
                                str = str + " " + data.Wind + ", ";
                            } else
                            {
                                str = str + " " + str_Weather.wind(true) + ", ";
                            }
                        }
                        if (!data.isWindGustNull())
                        {
                            str = str + data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                        }
                        if (!data.isHumidityNull())
                        {
                            str = str + data.Humidity + " 湿度, ";
                        }
                        if (!data.isVisibilityNull())
                        {
                            str = str + data.Visibility + " 能见度, ";
                        }
                        if (!data.isDewPointNull())
                        {
                            (str) += Convertor_String.removeTrailingSpace(data.DewPoint) + " 露点, ";
                        }
                        if (!data.isPressureNull())
                        {
                            str = str + data.Pressure + " 气压, ";
                        }
                        if (!data.isUvIndexNull())
                        {
                            // UV uses a Chinese label but, as everywhere, no trailing separator,
                            // so it never triggers the trim.
                            str = str + "紫外线 " + data.UVIndex;
                        }
                        if (str.Substring((str.Length - 2)) == ", ")
                        {
                            str = str.Substring(0, (str.Length - 2));
                        }
                        str = str + ".";
                        break;
                    // Spanish wording. Sunrise and sunset are split across two lines as in German.
                    // The sunset value is passed through removeFullstop, and "de" is inserted
                    // before the wind label and before UV.
                    case "es":
                        //precipitation first
                        if (!data.isPrecipProbabilityNull())
                        {
                            // The probability sits inside the sentence between two fixed phrases,
                            // rather than at its start.
                            str = str + "Una probabilidad de " + data.PrecipProbability + " de ";
                            if (data.Icon == "snow")
                            {
                                str = str + "nieve (" + data.PrecipAccumulation + ")";
                            } else
                            {
                                if (data.isRaining())
                                {
                                    str = str + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                                } else
                                {
                                    str = str + "lluvia";
                                }
                                if (!data.isPrecipIntensityMaxTimeNull())
                                {
                                    if (data.PrecipProbabilityInt < 50 && data.PrecipProbabilityInt >= 30)
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + "), más probable a las " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                    } else
                                    {
                                        if (data.PrecipProbabilityInt >= 50)
                                        {
                                            // As in French, the 50-or-more wording has no comma
                                            // before the peak clause.
                                            str = str + " (" + data.PrecipIntensityPerHour + ") con la mayor intensidad sobre las " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                        }
                                    }
                                } else
                                {
                                    if (!data.isPrecipIntensityNull())
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + ")";
                                    }
                                }
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        } else if(!data.isPrecipIntensityNull())
                        {
                            if (data.isPrecip())
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            } else
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        }
                        //sunrise
                        if (!data.isSunriseNull())
                        {
                            // Only this branch passes SunsetFormatted through
                            // Convertor_String.removeFullstop before appending its own full stop;
                            // the sunrise value is inserted unchanged.
                            str = str + "Amanece a las " + data.SunriseFormatted + "," + Environment.NewLine + "ocaso a las " + Convertor_String.removeFullstop(data.SunsetFormatted) + ".";
                            if (!data.isMoonPhaseNull())
                            {
                                str = str + Environment.NewLine;
                                str = str + "Luna: " + data.MoonPhase + ".";
                            }
                            str = str + Environment.NewLine + Environment.NewLine;
                        }
                        //the rest
                        str = str + "También: ";
                        if (!data.isCloudCoverNull())
                        {
                            str = str + data.CloudCover + " de cobertura de nubes," + Environment.NewLine;
                        }
                        if (!data.isWindSpeedNull())
                        {
                            // Speed and optional bearing come first, as in German, before the "de"
                            // and the wind label.
                            str = str + data.WindSpeed;
                            if (!data.isWindBearingNull())
                            {
                                str = str + " (" + data.WindBearing + ")";
                            }
                            if (data.Wind != "")
                            {
                                // "de" comes before the label in both the data-supplied case and
                                // the str_Weather fallback, so both read the same way.
                                str = str + " de " + data.Wind + ", ";
                            } else
                            {
                                str = str + " de " + str_Weather.wind(true) + ", ";
                            }
                        }
                        if (!data.isWindGustNull())
                        {
                            str = str + data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                        }
                        if (!data.isHumidityNull())
                        {
                            str = str + data.Humidity + " de humedad, ";
                        }
                        if (!data.isVisibilityNull())
                        {
                            str = str + data.Visibility + " de visibilidad, ";
                        }
                        if (!data.isDewPointNull())
                        {
                            (str) += Convertor_String.removeTrailingSpace(data.DewPoint) + " de punto de rocío, ";
                        }
                        if (!data.isPressureNull())
                        {
                            str = str + data.Pressure + " de presión atmosférica, ";
                        }
                        if (!data.isUvIndexNull())
                        {
                            // UV keeps the "de" prefix used for the other readings in this branch,
                            // but no trailing separator, so it is never trimmed.
                            str = str + "de UV " + data.UVIndex;
                        }
                        if (str.Substring((str.Length - 2)) == ", ")
                        {
                            str = str.Substring(0, (str.Length - 2));
                        }
                        str = str + ".";
                        break;
                    // Italian wording with the German layout, except that sunrise and sunset share
                    // one line and UV has its own prefix.
                    case "it":
                        //precipitation first
                        if (!data.isPrecipProbabilityNull())
                        {
                            str = str + data.PrecipProbability + " probabilità di ";
                            if (data.Icon == "snow")
                            {
                                str = str + "neve (" + data.PrecipAccumulation + ")";
                            } else
                            {
                                if (data.isRaining())
                                {
                                    str = str + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                                } else
                                {
                                    str = str + "pioggia";
                                }
                                if (!data.isPrecipIntensityMaxTimeNull())
                                {
                                    if (data.PrecipProbabilityInt < 50 && data.PrecipProbabilityInt >= 30)
                                    {
                                        // The two Italian peak wordings use the same 30 to 49 and
                                        // 50-or-more split as every other branch.
                                        str = str + " (" + data.PrecipIntensityPerHour + "), molto probabilmente alle " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                    } else
                                    {
                                        if (data.PrecipProbabilityInt >= 50)
                                        {
                                            str = str + " (" + data.PrecipIntensityPerHour + ") diventa più pesante molto probabilmente alle " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                        }
                                    }
                                } else
                                {
                                    if (!data.isPrecipIntensityNull())
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + ")";
                                    }
                                }
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        } else if(!data.isPrecipIntensityNull())
                        {
                            if (data.isPrecip())
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            } else
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        }
                        //sunrise
                        if (!data.isSunriseNull())
                        {
                            // Sunrise and sunset share one line; the moon phase, when present,
                            // goes on the next line.
                            str = str + "Alba alle " + data.SunriseFormatted + ", tramonto alle " + data.SunsetFormatted + ".";
                            if (!data.isMoonPhaseNull())
                            {
                                str = str + Environment.NewLine;
                                str = str + "Luna: " + data.MoonPhase + ".";
                            }
                            str = str + Environment.NewLine + Environment.NewLine;
                        }
                        //the rest
                        str = str + "Inoltre: ";
                        if (!data.isCloudCoverNull())
                        {
                            str = str + data.CloudCover + " nuvolosità," + Environment.NewLine;
                        }
                        if (!data.isWindSpeedNull())
                        {
                            str = str + data.WindSpeed;
                            if (!data.isWindBearingNull())
                            {
                                str = str + " (" + data.WindBearing + ")";
                            }
                            if (data.Wind != "")
                            {
                                str = str + " " + data.Wind + ", ";
                            } else
                            {
                                str = str + " " + str_Weather.wind(true) + ", ";
                            }
                        }
                        if (!data.isWindGustNull())
                        {
                            str = str + data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                        }
                        if (!data.isHumidityNull())
                        {
                            str = str + data.Humidity + " umidità, ";
                        }
                        if (!data.isVisibilityNull())
                        {
                            str = str + data.Visibility + " visibilità, ";
                        }
                        if (!data.isDewPointNull())
                        {
                            (str) += Convertor_String.removeTrailingSpace(data.DewPoint) + " punto di rugiada, ";
                        }
                        if (!data.isPressureNull())
                        {
                            str = str + data.Pressure + " pressione, ";
                        }
                        if (!data.isUvIndexNull())
                        {
                            // UV is again the only item without a trailing separator.
                            str = str + "raggi UV " + data.UVIndex;
                        }
                        if (str.Substring((str.Length - 2)) == ", ")
                        {
                            str = str.Substring(0, (str.Length - 2));
                        }
                        str = str + ".";
                        break;
                    // English wording for the "hi" code. Every fixed string here matches the
                    // default branch, so this code produces the same text as any unlisted
                    // language.
                    case "hi":
                        //precipitation first
                        if (!data.isPrecipProbabilityNull())
                        {
                            str = str + data.PrecipProbability + " chance of ";
                            if (data.Icon == "snow")
                            {
                                str = str + "snow (" + data.PrecipAccumulation + ")";
                            } else
                            {
                                if (data.isRaining())
                                {
                                    str = str + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                                } else
                                {
                                    str = str + "rain";
                                }
                                if (!data.isPrecipIntensityMaxTimeNull())
                                {
                                    // The thresholds match the other branches: 30 to 49 gives
                                    // "most possibly at", and 50 or more gives "with the heaviest
                                    // most likely at".
                                    if (data.PrecipProbabilityInt < 50 && data.PrecipProbabilityInt >= 30)
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + "), most possibly at " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                    } else
                                    {
                                        if (data.PrecipProbabilityInt >= 50)
                                        {
                                            str = str + " (" + data.PrecipIntensityPerHour + ") with the heaviest most likely at " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                        }
                                    }
                                } else
                                {
                                    if (!data.isPrecipIntensityNull())
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + ")";
                                    }
                                }
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        } else if(!data.isPrecipIntensityNull())
                        {
                            if (data.isPrecip())
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            } else
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        }
                        //sunrise
                        if (!data.isSunriseNull())
                        {
                            // Sunrise and sunset share one line, with an optional "Moon:" line
                            // below.
                            str = str + "Sunrise at " + data.SunriseFormatted + ", sunset at " + data.SunsetFormatted + ".";
                            if (!data.isMoonPhaseNull())
                            {
                                str = str + Environment.NewLine;
                                str = str + "Moon: " + data.MoonPhase + ".";
                            }
                            str = str + Environment.NewLine + Environment.NewLine;
                        }
                        //the rest
                        str = str + "Also: ";
                        if (!data.isCloudCoverNull())
                        {
                            str = str + data.CloudCover + " cloud cover," + Environment.NewLine;
                        }
                        if (!data.isWindSpeedNull())
                        {
                            str = str + data.WindSpeed;
                            if (!data.isWindBearingNull())
                            {
                                str = str + " (" + data.WindBearing + ")";
                            }
                            if (data.Wind != "")
                            {
                                str = str + " " + data.Wind + ", ";
                            } else
                            {
                                str = str + " " + str_Weather.wind(true) + ", ";
                            }
                        }
                        if (!data.isWindGustNull())
                        {
                            str = str + data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                        }
                        if (!data.isHumidityNull())
                        {
                            str = str + data.Humidity + " humidity, ";
                        }
                        if (!data.isVisibilityNull())
                        {
                            str = str + data.Visibility + " visibility, ";
                        }
                        if (!data.isDewPointNull())
                        {
                            (str) += Convertor_String.removeTrailingSpace(data.DewPoint) + " dew point, ";
                        }
                        if (!data.isPressureNull())
                        {
                            str = str + data.Pressure + " pressure, ";
                        }
                        if (!data.isUvIndexNull())
                        {
                            str = str + "UV " + data.UVIndex;
                        }
                        // Same trim and closing full stop as the default branch.
                        if (str.Substring((str.Length - 2)) == ", ")
                        {
                            str = str.Substring(0, (str.Length - 2));
                        }
                        str = str + ".";
                        break;
                    // Polish wording, with the standard layout. Its one structural difference is a
                    // special case for drizzle inside the raining path.
                    case "pl":
                        //precipitation first
                        if (!data.isPrecipProbabilityNull())
                        {
                            // The probability text opens the sentence and is followed by the
                            // chance phrase.
                            str = str + data.PrecipProbability + " szansy na ";
                            if (data.Icon == "snow")
                            {
                                str = str + "śnieg (" + data.PrecipAccumulation + ")";
                            } else
                            {
                                if (data.isRaining())
                                {
                                    // When isRaining is true and the icon is exactly "drizzle", a
                                    // fixed word is used instead of asking str_Weather.get. Every
                                    // other raining icon still goes through str_Weather.get.
                                    if (data.Icon == "drizzle")
                                    {
                                        str = str + "mżawkę";
                                    } else
                                    {
                                        str = str + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                                    }
                                } else
                                {
                                    // The fixed rain word is used only when isRaining reports
                                    // false.
                                    str = str + "deszcz";
                                }


                                // The peak-time block is the same as in the other branches, placed
                                // after the drizzle special case.
                                if (!data.isPrecipIntensityMaxTimeNull())
                                {
                                    if (data.PrecipProbabilityInt < 50 && data.PrecipProbabilityInt >= 30)
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + "), najprawdopodobniej o " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                    } else
                                    {
                                        if (data.PrecipProbabilityInt >= 50)
                                        {
                                            str = str + " (" + data.PrecipIntensityPerHour + ") z największą najprawdopodobniej o " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                        }
                                    }
                                } else
                                {
                                    if (!data.isPrecipIntensityNull())
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + ")";
                                    }
                                }
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        } else if(!data.isPrecipIntensityNull())
                        {
                            if (data.isPrecip())
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            } else
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        }
                        //sunrise
                        if (!data.isSunriseNull())
                        {
                            // Sunrise and sunset share one line, with an optional labelled moon
                            // line below.
                            str = str + "Wschód słońca o " + data.SunriseFormatted + ", zachód słońca o " + data.SunsetFormatted + ".";
                            if (!data.isMoonPhaseNull())
                            {
                                str = str + Environment.NewLine;
                                str = str + "Księżyc: " + data.MoonPhase + ".";
                            }
                            str = str + Environment.NewLine + Environment.NewLine;
                        }
                        //the rest
                        str = str + "Również: ";
                        if (!data.isCloudCoverNull())
                        {
                            str = str + data.CloudCover + " zachmurzenia," + Environment.NewLine;
                        }
                        if (!data.isWindSpeedNull())
                        {
                            str = str + data.WindSpeed;
                            if (!data.isWindBearingNull())
                            {
                                str = str + " (" + data.WindBearing + ")";
                            }
                            if (data.Wind != "")
                            {
                                str = str + " " + data.Wind + ", ";
                            } else
                            {
                                str = str + " " + str_Weather.wind(true) + ", ";
                            }
                        }
                        if (!data.isWindGustNull())
                        {
                            str = str + data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                        }
                        if (!data.isHumidityNull())
                        {
                            // Each reading label here follows its value, as in the German list.
                            str = str + data.Humidity + " wilgotności, ";
                        }
                        if (!data.isVisibilityNull())
                        {
                            str = str + data.Visibility + " widoczności, ";
                        }
                        if (!data.isDewPointNull())
                        {
                            (str) += Convertor_String.removeTrailingSpace(data.DewPoint) + " punktu rosy, ";
                        }
                        if (!data.isPressureNull())
                        {
                            str = str + data.Pressure + " ciśnienia, ";
                        }
                        if (!data.isUvIndexNull())
                        {
                            str = str + "UV " + data.UVIndex;
                        }
                        // Same trailing-separator trim as the other branches.
                        if (str.Substring((str.Length - 2)) == ", ")
                        {
                            str = str.Substring(0, (str.Length - 2));
                        }
                        str = str + ".";
                        break;
                    // English text for every language code not listed above, including unexpected
                    // values. Its layout matches German, except that sunrise and sunset share one
                    // line.
                    default:
                        //precipitation first
                        if (!data.isPrecipProbabilityNull())
                        {
                            // The probability opens the sentence, followed by "chance of" and then
                            // the snow word, the str_Weather word or "rain".
                            str = str + data.PrecipProbability + " chance of ";
                            if (data.Icon == "snow")
                            {
                                str = str + "snow (" + data.PrecipAccumulation + ")";
                            } else
                            {
                                if (data.isRaining())
                                {
                                    str = str + str_Weather.get(data.Icon, data.PrecipIntensity, true);
                                } else
                                {
                                    str = str + "rain";
                                }
                                if (!data.isPrecipIntensityMaxTimeNull())
                                {
                                    // With a peak time present: 30 to 49 gives "most possibly at",
                                    // 50 or more gives "with the heaviest most likely at", and
                                    // below 30 nothing is added. So a 10 percent day with a peak
                                    // time ends at "rain.".
                                    if (data.PrecipProbabilityInt < 50 && data.PrecipProbabilityInt >= 30)
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + "), most possibly at " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                    } else
                                    {
                                        if (data.PrecipProbabilityInt >= 50)
                                        {
                                            str = str + " (" + data.PrecipIntensityPerHour + ") with the heaviest most likely at " + data.PrecipIntensityMaxHour + " (" + data.PrecipIntensityMaxNumeric + ")";
                                        }
                                    }
                                } else
                                {
                                    if (!data.isPrecipIntensityNull())
                                    {
                                        str = str + " (" + data.PrecipIntensityPerHour + ")";
                                    }
                                }
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        } else if(!data.isPrecipIntensityNull())
                        {
                            // Reached only when there is no probability but an intensity exists.
                            // The appended line is the same whichever way isPrecip answers.
                            if (data.isPrecip())
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            } else
                            {
                                str = str + data.PrecipIntensityPerHour + " " + str_Weather.rain("", true);
                            }
                            str = str + "." + Environment.NewLine + Environment.NewLine;
                        }
                        //sunrise
                        if (!data.isSunriseNull())
                        {
                            // Sunset appears whenever sunrise does, since only the sunrise check
                            // guards this sentence.
                            str = str + "Sunrise at " + data.SunriseFormatted + ", sunset at " + data.SunsetFormatted + ".";
                            if (!data.isMoonPhaseNull())
                            {
                                str = str + Environment.NewLine;
                                str = str + "Moon: " + data.MoonPhase + ".";
                            }
                            str = str + Environment.NewLine + Environment.NewLine;
                        }
                        //the rest
                        str = str + "Also: ";
                        if (!data.isCloudCoverNull())
                        {
                            str = str + data.CloudCover + " cloud cover," + Environment.NewLine;
                        }
                        // Wind reads as speed, optional bearing in parentheses, then the data's
                        // Wind text or the generic str_Weather word.
                        if (!data.isWindSpeedNull())
                        {
                            str = str + data.WindSpeed;
                            if (!data.isWindBearingNull())
                            {
                                str = str + " (" + data.WindBearing + ")";
                            }
                            if (data.Wind != "")
                            {
                                str = str + " " + data.Wind + ", ";
                            } else
                            {
                                str = str + " " + str_Weather.wind(true) + ", ";
                            }
                        }
                        if (!data.isWindGustNull())
                        {
                            str = str + data.WindGust + " " + str_Weather.wind_gust_long(true) + ", ";
                        }
                        if (!data.isHumidityNull())
                        {
                            str = str + data.Humidity + " humidity, ";
                        }
                        if (!data.isVisibilityNull())
                        {
                            str = str + data.Visibility + " visibility, ";
                        }
                        if (!data.isDewPointNull())
                        {
                            (str) += Convertor_String.removeTrailingSpace(data.DewPoint) + " dew point, ";
                        }
                        if (!data.isPressureNull())
                        {
                            str = str + data.Pressure + " pressure, ";
                        }
                        if (!data.isUvIndexNull())
                        {
                            str = str + "UV " + data.UVIndex;
                        }
                        // Removes the ", " left by the last non-UV item. If UV was appended, the
                        // string ends with the UV value and is left unchanged.
                        if (str.Substring((str.Length - 2)) == ", ")
                        {
                            str = str.Substring(0, (str.Length - 2));
                        }
                        str = str + ".";
                        break;
                }
                // Every case breaks out of the switch into this single return, so the method only
                // ever returns the text built in one branch.
                return str;
            }

            /// <summary>
            /// Maps a phase value to one of eight names using exact matches at 0, 0.25, 0.5 and
            /// 0.75, and strict less-than ranges between them. For example, 0.1 gives a waxing
            /// crescent name, exactly 0.25 gives first quarter, and 0.3 gives waxing gibbous.
            /// Because the quarters are matched with ==, 0.2500001 already counts as gibbous.
            /// Anything above 0.75, including 1.0, falls to the last name. Negative values take the
            /// first range, and NaN fails every comparison and also takes the last name.
            /// </summary>
            public static string moonPhase(double value)
            {
                // Each case returns on every path, and the default case catches any other
                // language, so no return is needed after the switch.
                switch (Settings.language())
                {
                    // German names, tested in ascending order. Each test relies on the earlier
                    // ones having already failed, so the order of the comparisons must be kept.
                    case "de":
                        // Exact comparison with 0.00 means only a value of exactly zero gives new
                        // moon; a tiny positive value falls into the next range.
                        if (value == 0.00)
                        {
                            return "Neumond";
                        } else if (value < 0.25)
                        {
                            return "Zunehmende Sichel";
                        } else if (value == 0.25)
                        {
                            return "Zunehmender Halbmond";
                        } else if (value < 0.50)
                        {
                            return "Zweites Viertel";
                        } else if (value == 0.50)
                        {
                            return "Vollmond";
                        } else if (value < 0.75)
                        {
                            return "Drittes Viertel";
                        } else if (value == 0.75)
                        {
                            return "Abnehmender Halbmond";
                        } else
                        {
                            // The final else takes every value above 0.75, as well as NaN.
                            return "Abnehmende Sichel";
                        }
                    // French names. The thresholds and order are the same as in the German case.
                    case "fr":
                        if (value == 0.00)
                        {
                            return "Nouvelle";
                        } else if (value < 0.25)
                        {
                            return "Croissante";
                        } else if (value == 0.25)
                        {
                            return "Premier quartier";
                        } else if (value < 0.50)
                        {
                            return "Gibbeuse croissante";
                        } else if (value == 0.50)
                        {
                            return "Pleine";
                        } else if (value < 0.75)
                        {
                            return "Gibbeuse décroissante";
                        } else if (value == 0.75)
                        {
                            return "Dernier quartier";
                        } else
                        {
                            return "Décroissante";
                        }
                    // The Dutch names repeat: "Wassende maan" covers both waxing ranges and
                    // "Afnemende maan" both waning ranges. So this case yields six distinct names
                    // rather than eight.
                    case "nl":
                        if (value == 0.00)
                        {
                            return "Nieuwe maan";
                        } else if (value < 0.25)
                        {
                            return "Wassende maan";
                        } else if (value == 0.25)
                        {
                            return "Eerste kwartier";
                        } else if (value < 0.50)
                        {
                            return "Wassende maan";
                        } else if (value == 0.50)
                        {
                            return "Volle maan";
                        } else if (value < 0.75)
                        {
                            return "Afnemende maan";
                        } else if (value == 0.75)
                        {
                            return "Laatste kwartier";
                        } else
                        {
                            return "Afnemende maan";
                        }
                    // Chinese names with the same thresholds and order as the other cases.
                    case "zh":
                        if (value == 0.00)
                        {
                            return "新月";
                        } else if (value < 0.25)
                        {
                            return "峨眉";
                        } else if (value == 0.25)
                        {
                            return "上弦月";
                        } else if (value < 0.50)
                        {
                            return "盈凸月";
                        } else if (value == 0.50)
                        {
                            return "满月";
                        } else if (value < 0.75)
                        {
                            return "亏凸月";
                        } else if (value == 0.75)
                        {
                            return "下弦月";
                        } else
                        {
                            return "残月";
                        }
                    // Spanish names. The exact-quarter values give the "Cuarto" names, and the
                    // ranges between give "Creciente" or "Menguante" forms.
                    case "es":
                        if (value == 0.00)
                        {
                            return "Nueva";
                        } else if (value < 0.25)
                        {
                            return "Creciente";
                        } else if (value == 0.25)
                        {
                            return "Cuarto Creciente";
                        } else if (value < 0.50)
                        {
                            return "Gibosa Creciente";
                        } else if (value == 0.50)
                        {
                            return "Llena";
                        } else if (value < 0.75)
                        {
                            return "Gibosa Menguante";
                        } else if (value == 0.75)
                        {
                            return "Cuarto Menguante";
                        } else
                        {
                            return "Menguante";
                        }
                    // Italian names with the same thresholds and order.
                    case "it":
                        if (value == 0.00)
                        {
                            return "Nuova";
                        } else if (value < 0.25)
                        {
                            return "Crescente";
                        } else if (value == 0.25)
                        {
                            return "Primo Quarto";
                        } else if (value < 0.50)
                        {
                            return "Gibbosa Crescente";
                        } else if (value == 0.50)
                        {
                            return "Piena";
                        } else if (value < 0.75)
                        {
                            return "Gibbosa Calante";
                        } else if (value == 0.75)
                        {
                            return "Ultimo Quarto";
                        } else
                        {
                            return "Calante";
                        }
                    // English names for the "hi" code, identical to the default case.
                    case "hi":
                        if (value == 0.00)
                        {
                            return "New";
                        } else if (value < 0.25)
                        {
                            return "Waxing Crescent";
                        } else if (value == 0.25)
                        {
                            return "First Quarter";
                        } else if (value < 0.50)
                        {
                            return "Waxing Gibbous";
                        } else if (value == 0.50)
                        {
                            return "Full";
                        } else if (value < 0.75)
                        {
                            return "Waning Gibbous";
                        } else if (value == 0.75)
                        {
                            return "Last Quarter";
                        } else
                        {
                            return "Waning Crescent";
                        }
                    // Polish names with the same thresholds and order.
                    case "pl":
                        if (value == 0.00)
                        {
                            return "Nów";
                        } else if (value < 0.25)
                        {
                            return "Sierp przybywający";
                        } else if (value == 0.25)
                        {
                            return "Pierwsza kwadra";
                        } else if (value < 0.50)
                        {
                            return "Księżyc przed pełnią";
                        } else if (value == 0.50)
                        {
                            return "Pełnia księżyca";
                        } else if (value < 0.75)
                        {
                            return "Ubywający księżyc";
                        } else if (value == 0.75)
                        {
                            return "Trzecia kwadra";
                        } else
                        {
                            return "Sierp ubywający";
                        }
                    // English names for every unlisted language code. The thresholds are the same
                    // as in all the other cases, so a value maps to the same phase position in
                    // every language.
                    default:
                        if (value == 0.00)
                        {
                            return "New";
                        } else if (value < 0.25)
                        {
                            return "Waxing Crescent";
                        } else if (value == 0.25)
                        {
                            return "First Quarter";
                        } else if (value < 0.50)
                        {
                            return "Waxing Gibbous";
                        } else if (value == 0.50)
                        {
                            return "Full";
                        } else if (value < 0.75)
                        {
                            return "Waning Gibbous";
                        } else if (value == 0.75)
                        {
                            return "Last Quarter";
                        } else
                        {
                            return "Waning Crescent";
                        }
                }
            }

        }
    }


}
