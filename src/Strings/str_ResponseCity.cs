/*
 * Turns weather numbers and alert settings into short localized text pieces: intensity adjectives,
 * compass abbreviations, wind-band names, Beaufort and UV labels, property names, comparison and
 * time words, and numbers with units. Every localized method reads Settings.language() on each
 * call and switches on the code. Any code not listed in a switch falls to its default branch,
 * usually English. The class keeps no state, so calls need no particular order. property() and
 * value() share one integer key numbering: keys 0 to 4 and 6 to 11 have cases, and 5 or any other
 * key goes to the default. The numeric helpers pick a band from the number first, then reuse the
 * per-language word methods.
 */
using System;
using ralvetor.Classes;
using ralvetor.Models;
using Xamarin.Essentials;

namespace ralvetor.Strings
{
    /// <summary>
    /// Holds only public static methods that build each string from their arguments and the current
    /// settings, so nothing needs to be created or initialised before any method is called.
    /// </summary>
    class str_ResponseCity
    {
        /// <summary>
        /// Maps a precipitation intensity, with an optional probability that defaults to 0, to a
        /// localized intensity adjective. Helper_Weather.getPrecipIntensityLevel computes the
        /// level, and this method only translates levels 4, 3 and 2. A call with no arguments
        /// cannot bind here, because intensity has no default, so it resolves to the parameterless
        /// precipIntensity overload further down, which returns the property label instead.
        /// </summary>
        public static string precipIntensity(double intensity, double probability = 0)
        {
            // Only the returned level is used. The probability is passed to the helper unchanged,
            // so any effect it has on the choice happens inside that helper.
            switch (Helper_Weather.getPrecipIntensityLevel(intensity, probability))
            {
                // The highest level checked gives the heavy word; the order of the cases does not
                // matter because each level value matches exactly one case.
                case 4:
                    {
                        return intensityHeavy();
                    }
                case 3:
                    {
                        return intensityModerate();
                    }
                case 2:
                    {
                        return intensityLight();
                    }
                // Any level other than 4, 3 or 2, such as 1, 0 or an unexpected number, yields an
                // empty string, so a caller joining words into a sentence gets no adjective at all
                // rather than the light one.
                default:
                    {
                        return "";
                    }
            }
        }

        /// <summary>
        /// Picks a snow intensity word from two fixed thresholds and reuses the three adjectives
        /// used for rain. Traced values: 12 and 11 give heavy because the test is inclusive, 10.9
        /// and 5 give moderate, and 4.99 gives light. Unlike precipIntensity it never returns an
        /// empty string. 0, negative numbers and NaN fail both comparisons and land in light.
        /// </summary>
        public static string snowIntensity(double value)
        {
            // The tests run from the highest threshold down. Reversed, a value of 20 would pass
            // the >= 5 test first and be called moderate.
            if (value >= 11) { return intensityHeavy(); }
            else if (value >= 5) { return intensityModerate(); }
            else { return intensityLight(); }
        }

        /// <summary>
        /// intensityHeavy, intensityModerate and intensityLight each list the same language codes.
        /// Adding a language means adding a case to all three, or that language will mix its own
        /// words with English defaults. hi and every unlisted code get the English word.
        /// </summary>
        public static string intensityHeavy()
        {
            // The language is read fresh on every call, so a change of setting takes effect the
            // next time any of these methods runs. Nothing is cached.
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "heftiger";
                    }
                case ("fr"):
                    {
                        return "forte";
                    }
                case ("nl"):
                    {
                        return "veel";
                    }
                case ("zh"):
                    {
                        return "强";
                    }
                case ("es"):
                    {
                        return "fuerte";
                    }
                case ("it"):
                    {
                        return "forte";
                    }
                case ("hi"):
                    {
                        return "heavy";
                    }
                case ("pl"):
                    {
                        return "ulewny";
                    }
                default:
                    {
                        return "heavy";
                    }
            }
        }

        /// <summary>
        /// Moderate counterpart, chosen by precipIntensity for level 3 and by snowIntensity for
        /// values from 5 up to, but not including, 11.
        /// </summary>
        public static string intensityModerate()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "mäßiger";
                    }
                case ("fr"):
                    {
                        return "modérée";
                    }
                case ("nl"):
                    {
                        return "matige";
                    }
                case ("zh"):
                    {
                        return "中";
                    }
                case ("es"):
                    {
                        return "moderada";
                    }
                case ("it"):
                    {
                        return "moderata";
                    }
                case ("hi"):
                    {
                        return "moderate";
                    }
                case ("pl"):
                    {
                        return "umiarkowany";
                    }
                default:
                    {
                        return "moderate";
                    }
            }
        }

        /// <summary>
        /// Light counterpart, returned by precipIntensity for level 2 and by snowIntensity for
        /// everything below 5, including zero, negative and NaN input.
        /// </summary>
        public static string intensityLight()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "leichter";
                    }
                case ("fr"):
                    {
                        return "faible";
                    }
                case ("nl"):
                    {
                        return "lichte";
                    }
                case ("zh"):
                    {
                        return "小";
                    }
                case ("es"):
                    {
                        return "ligera";
                    }
                case ("it"):
                    {
                        return "lieve";
                    }
                case ("hi"):
                    {
                        return "light";
                    }
                case ("pl"):
                    {
                        return "lekki";
                    }
                default:
                    {
                        return "light";
                    }
            }
        }

        /// <summary>
        /// Turns a bearing in whole degrees into one of eight compass labels. Only the exact values
        /// 90, 180 and 270 give a single cardinal label. Every other value in an open quarter gets
        /// the intercardinal pair: 1 and 89 give NE, 91 gives SE, 269 gives SW and 271 gives NW. 0
        /// and any negative value give N. Anything above 270, including 360 and larger, gives NW,
        /// because the input is not wrapped modulo 360.
        /// </summary>
        public static string bearing(int value)
        {
            // Every language block repeats the same comparison ladder with different labels. The
            // thresholds must stay identical across blocks, or one bearing would name different
            // directions in different languages.
            switch (Settings.language())
            {
                case ("de"):
                    {
                        // The comparisons run from the largest angle down, so each strict
                        // greater-than test only sees values that no earlier test claimed. For
                        // example, 180 fails the first three tests and stops at the equality test
                        // for S.
                        if (value > 270) { return "NW";} 
                        else if (value == 270) { return "W";} 
                        else if (value > 180) { return "SW";} 
                        else if (value == 180) { return "S"; }
                        else if (value > 90) { return "SO"; }
                        else if (value == 90) { return "O"; }
                        else if (value > 0) { return "NO"; }
                        else { return "N"; }
                    }
                // The French, Spanish and Italian blocks use O for the western side and E for the
                // eastern side. Otherwise they follow the same ladder and give the same result for
                // every angle.
                case ("fr"):
                    {
                        if (value > 270) { return "NO"; }
                        else if (value == 270) { return "O"; }
                        else if (value > 180) { return "SO"; }
                        else if (value == 180) { return "S"; }
                        else if (value > 90) { return "SE"; }
                        else if (value == 90) { return "E"; }
                        else if (value > 0) { return "NE"; }
                        else { return "N"; }
                    }
                case ("nl"):
                    {
                        if (value > 270) { return "NW"; }
                        else if (value == 270) { return "W"; }
                        else if (value > 180) { return "ZW"; }
                        else if (value == 180) { return "Z"; }
                        else if (value > 90) { return "ZO"; }
                        else if (value == 90) { return "O"; }
                        else if (value > 0) { return "NO"; }
                        else { return "N"; }
                    }
                // Each Chinese label carries a trailing space, unlike every other block. Text
                // joined after a zh bearing therefore already has a separator, and the returned
                // string is one character longer than the visible label.
                case ("zh"):
                    {
                        if (value > 270) { return "西北 "; }
                        else if (value == 270) { return "西 "; }
                        else if (value > 180) { return "西南 "; }
                        else if (value == 180) { return "南 "; }
                        else if (value > 90) { return "东南 "; }
                        else if (value == 90) { return "东 "; }
                        else if (value > 0) { return "东北 "; }
                        else { return "北 "; }
                    }
                case ("es"):
                    {
                        if (value > 270) { return "NO"; }
                        else if (value == 270) { return "O"; }
                        else if (value > 180) { return "SO"; }
                        else if (value == 180) { return "S"; }
                        else if (value > 90) { return "SE"; }
                        else if (value == 90) { return "E"; }
                        else if (value > 0) { return "NE"; }
                        else { return "N"; }
                    }
                case ("it"):
                    {
                        if (value > 270) { return "NO"; }
                        else if (value == 270) { return "O"; }
                        else if (value > 180) { return "SO"; }
                        else if (value == 180) { return "S"; }
                        else if (value > 90) { return "SE"; }
                        else if (value == 90) { return "E"; }
                        else if (value > 0) { return "NE"; }
                        else { return "N"; }
                    }
                // The hi block returns the same English letters as the default block. The two must
                // be changed together to keep Hindi and unlisted languages in step.
                case ("hi"):
                    {
                        if (value > 270) { return "NW"; }
                        else if (value == 270) { return "W"; }
                        else if (value > 180) { return "SW"; }
                        else if (value == 180) { return "S"; }
                        else if (value > 90) { return "SE"; }
                        else if (value == 90) { return "E"; }
                        else if (value > 0) { return "NE"; }
                        else { return "N"; }


                    }
                // The Polish labels are abbreviated words with periods, up to nine characters for
                // the intercardinals. They are much longer than the one or two letters used
                // elsewhere, so any layout sized for the short forms has to allow for them.
                case ("pl"):
                    {
                        if (value > 270) { return "PN.-ZACH."; }
                        else if (value == 270) { return "ZACH."; }
                        else if (value > 180) { return "PD.-ZACH."; }
                        else if (value == 180) { return "PD."; }
                        else if (value > 90) { return "PD.-WSCH."; }
                        else if (value == 90) { return "WSCH."; }
                        else if (value > 0) { return "PN.-WSCH."; }
                        else { return "PN."; }
                    }
                default:
                    {
                        // For 135, the ladder traced: not over 270, not 270, not over 180, not
                        // 180, over 90, so the result is SE. For 90 it reaches the equality test
                        // and returns E.
                        if (value > 270) { return "NW"; }
                        else if (value == 270) { return "W"; }
                        else if (value > 180) { return "SW"; }
                        else if (value == 180) { return "S"; }
                        else if (value > 90) { return "SE"; }
                        else if (value == 90) { return "E"; }
                        else if (value > 0) { return "NE"; }
                        else { return "N"; }
                    }
            }
        }
       
        /// <summary>
        /// Gives the descriptive name of a wind speed band. The thirteen bands run in order from
        /// calm to hurricane. Each band starts just above the previous band's inclusive upper bound,
        /// the bands are checked in ascending order, and the final else catches everything that
        /// matched no band, including 0 and negative values.
        /// The Polish labels follow the same band order as the English default, so any change to
        /// one band's limits has to be made in every language block.
        /// </summary>
        public static string wind(double value)
        {
            // A value such as 0.5 lies below the first band's inclusive lower bound of 1 and also
            // falls through to the final else. So does NaN, since every comparison with NaN is
            // false.
            switch (Settings.language())
            {
                // Boundary trace, the same in each block: 3 stays in the first band because its
                // upper test is inclusive, 3.01 moves to the second, 72 still belongs to the
                // second-to-last band, and 72.01 reaches the last band, which has no upper limit.
                case ("de"):
                    {
                        // Band limits such as 1 to 3 and above 3 to 7 are the same in every language
                        // block below. Keep them identical when editing.
                        if (value >= 1 && value <= 3) { return "Leiser Zug"; }
                        else if (value > 3 && value <= 7) { return "leichte Brise"; }
                        else if (value > 7 && value <= 12) { return "schwache Brise"; }
                        else if (value > 12 && value <= 17) { return "mäßige Brise"; }
                        else if (value > 17 && value <= 24) { return "frische Brise"; }
                        else if (value > 24 && value <= 30) { return "starker Wind"; }
                        else if (value > 30 && value <= 38) { return "steifer Wind"; }
                        else if (value > 38 && value <= 46) { return "stürmischer Wind"; }
                        else if (value > 46 && value <= 54) { return "Sturm"; }
                        else if (value > 54 && value <= 63) { return "schwerer Sturm"; }
                        else if (value > 63 && value <= 72) { return "orkanartiger Sturm"; }
                        else if (value > 72) { return "Orkan"; }
                        else { return "Windstille"; }
                    }
                // The French block differs from the others only in its band names. Its calm result
                // is a real label, so a value under 1 still produces text.
                case ("fr"):
                    {
                        if (value >= 1 && value <= 3) { return "air léger"; }
                        else if (value > 3 && value <= 7) { return "légère brise"; }
                        else if (value > 7 && value <= 12) { return "petite brise"; }
                        else if (value > 12 && value <= 17) { return "jolie Brise"; }
                        else if (value > 17 && value <= 24) { return "bonne brise"; }
                        else if (value > 24 && value <= 30) { return "vent frais"; }
                        else if (value > 30 && value <= 38) { return "grand frais"; }
                        else if (value > 38 && value <= 46) { return "coup de vent"; }
                        else if (value > 46 && value <= 54) { return "fort coup de vent"; }
                        else if (value > 54 && value <= 63) { return "tempête"; }
                        else if (value > 63 && value <= 72) { return "tempête violente"; }
                        else if (value > 72) { return "ouragan"; }
                        else { return "air calme"; }
                    }
                case ("nl"):
                    {
                        if (value >= 1 && value <= 3) { return "bijna windstil"; }
                        else if (value > 3 && value <= 7) { return "zwakke wind"; }
                        else if (value > 7 && value <= 12) { return "vrij matige wind"; }
                        else if (value > 12 && value <= 17) { return "matige wind"; }
                        else if (value > 17 && value <= 24) { return "vrij krachtige wind"; }
                        else if (value > 24 && value <= 30) { return "krachtige wind"; }
                        else if (value > 30 && value <= 38) { return "harde wind"; }
                        else if (value > 38 && value <= 46) { return "stormachtige wind"; }
                        else if (value > 46 && value <= 54) { return "storm"; }
                        else if (value > 54 && value <= 63) { return "zware storm"; }
                        else if (value > 63 && value <= 72) { return "zeer zware storm"; }
                        else if (value > 72) { return "orkaan"; }
                        else { return "windstil"; }
                    }
                // The Chinese names are given without trailing spaces here, unlike the Chinese
                // bearing labels above, so callers joining them to other text supply their own
                // spacing.
                case ("zh"):
                    {
                        if (value >= 1 && value <= 3) { return "微风拂面"; }
                        else if (value > 3 && value <= 7) { return "轻风"; }
                        else if (value > 7 && value <= 12) { return "微风"; }
                        else if (value > 12 && value <= 17) { return "和风"; }
                        else if (value > 17 && value <= 24) { return "清风"; }
                        else if (value > 24 && value <= 30) { return "强风"; }
                        else if (value > 30 && value <= 38) { return "疾风"; }
                        else if (value > 38 && value <= 46) { return "大风"; }
                        else if (value > 46 && value <= 54) { return "烈风"; }
                        else if (value > 54 && value <= 63) { return "狂风"; }
                        else if (value > 63 && value <= 72) { return "暴风"; }
                        else if (value > 72) { return "飓风"; }
                        else { return "风平浪静"; }
                    }
                case ("es"):
                    {
                        if (value >= 1 && value <= 3) { return "aire ligero"; }
                        else if (value > 3 && value <= 7) { return "brisa ligera"; }
                        else if (value > 7 && value <= 12) { return "brisa suave"; }
                        else if (value > 12 && value <= 17) { return "brisa moderada"; }
                        else if (value > 17 && value <= 24) { return "brisa fresca"; }
                        else if (value > 24 && value <= 30) { return "viento fuerte"; }
                        else if (value > 30 && value <= 38) { return "vendaval moderado"; }
                        else if (value > 38 && value <= 46) { return "vendaval fresco"; }
                        else if (value > 46 && value <= 54) { return "vendaval fuerte"; }
                        else if (value > 54 && value <= 63) { return "vendaval muy fuerte"; }
                        else if (value > 63 && value <= 72) { return "tormenta"; }
                        else if (value > 72) { return "huracán"; }
                        else { return "aire tranquilo"; }
                    }
                case ("it"):
                    {
                        if (value >= 1 && value <= 3) { return "arietta leggera"; }
                        else if (value > 3 && value <= 7) { return "brezza leggera"; }
                        else if (value > 7 && value <= 12) { return "lieve brezza"; }
                        else if (value > 12 && value <= 17) { return "brezza moderata"; }
                        else if (value > 17 && value <= 24) { return "brezza fresca"; }
                        else if (value > 24 && value <= 30) { return "vento forte"; }
                        else if (value > 30 && value <= 38) { return "burrasca moderata"; }
                        else if (value > 38 && value <= 46) { return "burrasca fresca"; }
                        else if (value > 46 && value <= 54) { return "forte burrasca"; }
                        else if (value > 54 && value <= 63) { return "burrasca"; }
                        else if (value > 63 && value <= 72) { return "temporale"; }
                        else if (value > 72) { return "uragano"; }
                        else { return "arietta calma"; }
                    }
                // The hi block returns the English band names. Its final else returns an empty
                // string where the default block returns calm air, so for hi a value under 1, or
                // NaN, produces no text.
                case ("hi"):
                    {
                        if (value >= 1 && value <= 3) { return "light air"; }
                        else if (value > 3 && value <= 7) { return "light breeze"; }
                        else if (value > 7 && value <= 12) { return "gentle breeze"; }
                        else if (value > 12 && value <= 17) { return "moderate breeze"; }
                        else if (value > 17 && value <= 24) { return "fresh breeze"; }
                        else if (value > 24 && value <= 30) { return "strong wind"; }
                        else if (value > 30 && value <= 38) { return "moderate gale"; }
                        else if (value > 38 && value <= 46) { return "fresh gale"; }
                        else if (value > 46 && value <= 54) { return "strong gale"; }
                        else if (value > 54 && value <= 63) { return "whole gale"; }
                        else if (value > 63 && value <= 72) { return "storm"; }
                        else if (value > 72) { return "hurricane"; }
                        else { return ""; }
                    }
                case ("pl"):
                    {
                        if (value >= 1 && value <= 3) { return "powiew"; }
                        else if (value > 3 && value <= 7) { return "słaby wiatr"; }
                        else if (value > 7 && value <= 12) { return "łagodny wiatr"; }
                        else if (value > 12 && value <= 17) { return "umiarkowany wiatr"; }
                        else if (value > 17 && value <= 24) { return "dość silny wiatr"; }
                        else if (value > 24 && value <= 30) { return "silny wiatr"; }
                        else if (value > 30 && value <= 38) { return "bardzo silny wiatr"; }
                        else if (value > 38 && value <= 46) { return "wicher"; }
                        else if (value > 46 && value <= 54) { return "silny wicher"; }
                        else if (value > 54 && value <= 63) { return "bardzo silny wicher"; }
                        else if (value > 63 && value <= 72) { return "sztorm"; }
                        else if (value > 72) { return "huragan"; }
                        else { return "flauta"; }
                    }
                // Used for every language code not matched above. Its band names equal the hi
                // block's for every band except the calm case.
                default:
                    {
                        if (value >= 1 && value <= 3) { return "light air"; }
                        else if (value > 3 && value <= 7) { return "light breeze"; }
                        else if (value > 7 && value <= 12) { return "gentle breeze"; }
                        else if (value > 12 && value <= 17) { return "moderate breeze"; }
                        else if (value > 17 && value <= 24) { return "fresh breeze"; }
                        else if (value > 24 && value <= 30) { return "strong wind"; }
                        else if (value > 30 && value <= 38) { return "moderate gale"; }
                        else if (value > 38 && value <= 46) { return "fresh gale"; }
                        else if (value > 46 && value <= 54) { return "strong gale"; }
                        else if (value > 54 && value <= 63) { return "whole gale"; }
                        else if (value > 63 && value <= 72) { return "storm"; }
                        else if (value > 72) { return "hurricane"; }
                        else { return "calm air"; }
                    }
            }
        }

        /// <summary>
        /// Formats an integer Beaufort number with the unit placed per language. The unit follows
        /// the number for de, fr, nl and pl, and precedes it for hi and the default. zh puts text
        /// on both sides of the number. es and it have no case and use the default form, so 6 in
        /// Spanish gives BFT 6.
        /// </summary>
        public static string wind_beaufort(int number)
        {
            switch (Settings.language())
            {
                case ("zh"):
                    {
                        // The Chinese form wraps the number with spaced text before and after it,
                        // so 4 gives a string with the number in the middle rather than at either
                        // end.
                        return "蒲氏 " + number.ToString() + " 级";
                    }
                case ("hi"):
                    {
                        return "ब्यूफोर्ट " + number.ToString();
                    }
                case ("de"):
                    {
                        return number.ToString() + " Bft";
                    }
                case ("fr"):
                    {
                        return number.ToString() + " Bft";
                    }
                case ("nl"):
                    {
                        return number.ToString() + " Bft";
                    }
                case ("pl"):
                    {
                        // Polish writes the unit as a degree sign plus B directly after the number
                        // with no space, so 5 gives 5°B.
                        return number.ToString() + "°B";
                    }
                default:
                    {
                        return "BFT " + number.ToString();
                    }
            }
        }

        /// <summary>
        /// String overload with the same patterns as the int version, for callers that already hold
        /// the number as text. The argument is inserted unchanged. The two overloads must be edited
        /// together, or the same Beaufort value will show two ways depending on which overload was
        /// called.
        /// </summary>
        public static string wind_beaufort(string number)
        {
            switch (Settings.language())
            {
                case ("zh"):
                    {
                        return "蒲氏 " + number + " 级";
                    }
                case ("hi"):
                    {
                        return "ब्यूफोर्ट " + number;
                    }
                case ("de"):
                    {
                        return number + " Bft";
                    }
                case ("fr"):
                    {
                        return number + " Bft";
                    }
                case ("nl"):
                    {
                        return number + " Bft";
                    }
                case ("pl"):
                    {
                        return number + "°B";
                    }
                default:
                    {
                        return "BFT " + number;
                    }
            }
        }

        /// <summary>
        /// Prefixes a UV index with a label. Only zh has its own label, and every other code, hi
        /// included, gives UV. For example, 7 gives UV 7 outside Chinese.
        /// </summary>
        public static string uv(int value)
        {
            switch (Settings.language())
            {
                case ("zh"):
                    {
                        return "紫外线 " + value.ToString();
                    }
                default:
                    {
                        return "UV " + value.ToString();
                    }
            }
        }


        /// <summary>
        /// Returns the label for a property key, using the same numbering as value(), so
        /// property(k) and value(k, x) describe the same quantity. The negative flag matters only
        /// for Polish, where it switches most labels to a second, inflected form, for example
        /// zachmurzenie to zachmurzenia. Other languages ignore the flag and get the matching label
        /// method.
        /// </summary>
        public static string property(int key, bool negative = false)
        {
            // Key 5 has no case, so 5, any negative key and anything above 11 all fall to the
            // default branch and are labelled as precipitation probability.
            switch (key)
            {
                case 0:
                    {
                        // In Polish the label is written out here instead of coming from
                        // cloudCover(), because the form depends on negative. cloudCover() itself
                        // only ever returns the uninflected Polish form.
                        if (Settings.language() == "pl") { if (!negative) { return "zachmurzenie"; } else { return "zachmurzenia"; } }
                        else { return cloudCover(); }
                    }
                case 1:
                    {
                        if (Settings.language() == "pl") { if (!negative) { return "punkt rosy"; } else { return "punktu rosy"; } }
                        else { return dewPoint(); }
                    }
                case 2:
                    {
                        if (Settings.language() == "pl") { if (!negative) { return "temperatura odczuwalna"; } else { return "temperatury odczuwalnej"; } }
                        else { return feelsLike(); }
                    }
                case 3:
                    // For key 3, Polish returns the same inflected text whether negative is true
                    // or false. Other languages get gust() with its default argument, which is
                    // never passed from here.
                    if (Settings.language() == "pl") { return "porywów"; }
                    else { return gust(); }
                case 4:
                    {
                        if (Settings.language() == "pl") { if (!negative) { return "wilgotność"; } else { return "wilgotności"; } }
                        else { return humidity(); }
                    }
                case 6:
                    {
                        // This resolves to the parameterless precipIntensity overload, which
                        // returns the property name. The double overload at the top of the class
                        // would return an intensity adjective instead.
                        if (Settings.language() == "pl") { if (!negative) { return "intensywność opadów"; } else { return "intensywności opadów"; } }
                        else { return precipIntensity(); }
                    }
                case 7:
                    {
                        if (Settings.language() == "pl") { if (!negative) { return "ciśnienie"; } else { return "ciśnienia"; } }
                        else { return pressure(); }
                    }
                case 8:
                    {
                        if (Settings.language() == "pl") { if (!negative) { return "temperatura"; } else { return "temperatury"; } }
                        else { return temperature(); }
                    }
                case 9:
                    {
                        // The Polish text is the same either way, so negative has no effect for
                        // key 9.
                        if (Settings.language() == "pl") { return "UV"; }
                        else { return UV(); }
                    }
                case 10:
                    {
                        if (Settings.language() == "pl") {if (!negative) { return "widoczność";  } else { return "widoczności"; }}
                        else { return visibility(); }
                    }
                case 11:
                    {
                        // wind() with no arguments resolves to the label overload near the end of
                        // the class, not to wind(double), which names a wind-speed band.
                        if (Settings.language() == "pl") { if (!negative) { return "wiatr"; } else { return "wiatru"; } }
                        else { return wind(); }
                    }
                default:
                    {
                        // The default label covers key 5 and every key outside the handled set.
                        // Its Polish branch still honours negative like the other inflected cases.
                        if (Settings.language() == "pl") { if (!negative) { return "prawdopodobieństwo opadów"; } else { return "prawdopodobieństwa opadów"; } }
                        else { return precipProbability(); }
                    }
            }
        }

        /// <summary>
        /// In most label methods that follow, the Polish text equals the form that property()
        /// returns when negative is false. The hi case returns an empty string here, while the
        /// default case returns English.
        /// </summary>
        public static string cloudCover()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "Bewölkung";
                    }
                case ("fr"):
                    {
                        return "couverture nuageuse";
                    }
                case ("nl"):
                    {
                        return "bewolking";
                    }
                case ("zh"):
                    {
                        return "云量";
                    }
                case ("es"):
                    {
                        return "nubosidad";
                    }
                case ("it"):
                    {
                        return "nuvolosità";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "zachmurzenie";
                    }
                default:
                    {
                        return "cloud cover";
                    }
            }
        }

        /// <summary>
        /// Label used by property(1) for every language except Polish, which property() spells out
        /// itself so it can inflect it.
        /// </summary>
        public static string dewPoint()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "Taupunkt";
                    }
                case ("fr"):
                    {
                        return "point de rosée";
                    }
                case ("nl"):
                    {
                        return "dauwpunt";
                    }
                case ("zh"):
                    {
                        return "露点";
                    }
                case ("es"):
                    {
                        return "punto de rocío";
                    }
                case ("it"):
                    {
                        return "punto di rugiada";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "punkt rosy";
                    }
                default:
                    {
                        return "dew point";
                    }
            }
        }

        /// <summary>
        /// Label used by property(2) outside Polish. The German, Italian and French words are short
        /// adjectives or participles rather than full phrases, so callers place them next to a
        /// value.
        /// </summary>
        public static string feelsLike()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "gefühlt";
                    }
                case ("fr"):
                    {
                        return "ressenti";
                    }
                case ("nl"):
                    {
                        return "voelt aan als";
                    }
                case ("zh"):
                    {
                        return "体感温度";
                    }
                case ("es"):
                    {
                        return "sensación térmica";
                    }
                case ("it"):
                    {
                        return "percepita";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "temperatura odczuwalna";
                    }
                default:
                    {
                        return "feels like";
                    }
            }
        }
        /// <summary>
        /// Returned by property(3) for every language except pl. There property() uses its own
        /// inflected form instead of the porywy returned here.
        /// </summary>
        public static string gust(bool lowercase = false)
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "Windböe";
                    }
                case ("fr"):
                    {
                        return "rafale";
                    }
                case ("nl"):
                    {
                        return "windstoten";
                    }
                case ("zh"):
                    {
                        return "疾风";
                    }
                case ("es"):
                    {
                        return "ráfaga";
                    }
                case ("it"):
                    {
                        return "raffica";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "porywy";
                    }
                default:
                    {
                        return "gust";
                    }
            }
        }
        /// <summary>
        /// Label for property key 4. The German text starts in lowercase, unlike the other German
        /// labels in this class.
        /// </summary>
        public static string humidity()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "feuchtigkeit";
                    }
                case ("fr"):
                    {
                        return "humidité";
                    }
                case ("nl"):
                    {
                        return "luchtvochtigheid";
                    }
                case ("zh"):
                    {
                        return "湿度";
                    }
                case ("es"):
                    {
                        return "humedad";
                    }
                case ("it"):
                    {
                        return "umidità";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "wilgotność";
                    }
                default:
                    {
                        return "humidity";
                    }
            }
        }

        /// <summary>
        /// No property key leads here: property() has no case that calls precipAccumulation, so
        /// only direct callers receive this label.
        /// </summary>
        public static string precipAccumulation()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "Niederschlagsmenge";
                    }
                case ("fr"):
                    {
                        return "quantité de précipitations";
                    }
                case ("nl"):
                    {
                        return "hoeveelheid neerslag";
                    }
                case ("zh"):
                    {
                        return "降水量";
                    }
                case ("es"):
                    {
                        return "cantidad de precipitación";
                    }
                case ("it"):
                    {
                        return "quantità di precipitazioni";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "ilość opadów";
                    }
                default:
                    {
                        return "precipitation amount";
                    }
            }
        }

        /// <summary>
        /// Parameterless overload returning the label for property key 6. It is distinct from the
        /// double overload, which returns an adjective.
        /// </summary>
        public static string precipIntensity()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "Niederschlagsintensität";
                    }
                case ("fr"):
                    {
                        return "intensité des précipitations";
                    }
                case ("nl"):
                    {
                        return "neerslagintensiteit";
                    }
                case ("zh"):
                    {
                        return "降水强度";
                    }
                case ("es"):
                    {
                        return "intensidad de precipitación";
                    }
                case ("it"):
                    {
                        return "intensità di precipitazione";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "intensywność opadów";
                    }
                default:
                    {
                        return "precipitation intensity";
                    }
            }
        }

        /// <summary>
        /// Label for the default branch of property(), which also covers the key 5 that has no case
        /// of its own.
        /// </summary>
        public static string precipProbability()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "Niederschlagswahrscheinlichkeit";
                    }
                case ("fr"):
                    {
                        return "probabilité de précipitation";
                    }
                case ("nl"):
                    {
                        return "neerslagkans";
                    }
                case ("zh"):
                    {
                        return "降水概率";
                    }
                case ("es"):
                    {
                        return "probabilidad de precipitación";
                    }
                case ("it"):
                    {
                        return "probabilità di precipitazione";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "prawdopodobieństwo opadów";
                    }
                default:
                    {
                        return "precipitation probability";
                    }
            }
        }

        /// <summary>
        /// Label for property key 7. value() pairs it with str_Unit.pressure() appended straight
        /// after the number.
        /// </summary>
        public static string pressure()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "Luftdruck";
                    }
                case ("fr"):
                    {
                        return "pression";
                    }
                case ("nl"):
                    {
                        return "luchtdruk";
                    }
                case ("zh"):
                    {
                        return "气压";
                    }
                case ("es"):
                    {
                        return "presión";
                    }
                case ("it"):
                    {
                        return "pressione";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "ciśnienie";
                    }
                default:
                    {
                        return "pressure";
                    }
            }
        }

        /// <summary>
        /// Label for property key 8. The es, it and pl texts are identical, so one change applies
        /// only to the case it is made in.
        /// </summary>
        public static string temperature()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "Temperatur";
                    }
                case ("fr"):
                    {
                        return "température";
                    }
                case ("nl"):
                    {
                        return "temperatuur";
                    }
                case ("zh"):
                    {
                        return "温度";
                    }
                case ("es"):
                    {
                        return "temperatura";
                    }
                case ("it"):
                    {
                        return "temperatura";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "temperatura";
                    }
                default:
                    {
                        return "temperature";
                    }
            }
        }

        /// <summary>
        /// Only zh translates this label. It matches the prefix uv(int) uses, so a bare label and a
        /// labelled value read the same in each language.
        /// </summary>
        public static string UV()
        {
            switch (Settings.language())
            {
                case ("zh"):
                    {
                        return "紫外线";
                    }
                default:
                    {
                        return "UV";
                    }
            }
        }

        /// <summary>
        /// Label for property key 10, reached from property() for every language except Polish.
        /// </summary>
        public static string visibility()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "Sicht"; 
                    }
                case ("fr"):
                    {
                        return "visibilité";
                    }
                case ("nl"):
                    {
                        return "zicht";
                    }
                case ("zh"):
                    {
                        return "能见度";
                    }
                case ("es"):
                    {
                        return "visibilidad";
                    }
                case ("it"):
                    {
                        return "visibilità";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("pl"):
                    {
                        return "widoczność";
                    }
                default:
                    {
                        return "visibility";
                    }
            }
        }
        /// <summary>
        /// Label overload of wind. nl has no case here, so Dutch falls to the English default wind,
        /// although the other label methods give Dutch its own word.
        /// </summary>
        public static string wind()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "Wind";
                    }
                case ("fr"):
                    {
                        return "vent";
                    }
                case ("zh"):
                    {
                        return "风";
                    }
                case ("es"):
                    {
                        return "viento";
                    }
                case ("it"):
                    {
                        return "vento";
                    }
                case ("hi"):
                    {
                        return "wind";
                    }
                case ("pl"):
                    {
                        return "wiatr";
                    }
                default:
                    {
                        return "wind";
                    }
            }
        }

            /// <summary>
            /// Maps a comparison key to a localized word. 0 gives above, 1 gives below, and every
            /// other key, including 2 and negative numbers, gives exactly.
            /// </summary>
            public static string operatorDescription(int key)
        {
            // The default case is exactly, so an unexpected key still produces a usable word
            // instead of an empty string.
            switch (key)
            {
                case 0:
                    {
                        return above();
                    }
                case 1:
                    {
                        return below();
                    }
                default:
                    {
                        return exactly();
                    }
            }
        }

        /// <summary>
        /// above, below and exactly share one set of language cases. The Chinese word from exactly
        /// is the same character that at() returns, so in zh the two give identical text.
        /// </summary>
        public static string above()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "über";
                    }
                case ("fr"):
                    {
                        return "plus de";
                    }
                case ("zh"):
                    {
                        return "高于";
                    }
                case ("es"):
                    {
                        return "por encima de";
                    }
                case ("it"):
                    {
                        return "sopra";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("nl"):
                    {
                        return "meer dan";
                    }
                case ("pl"):
                    {
                        return "powyżej";
                    }
                default:
                    {
                        return "above";
                    }
            }
        }
        /// <summary>
        /// Counterpart of above() for key 1 of operatorDescription. Both list the same languages in
        /// the same order, with hi returning an empty string.
        /// </summary>
        public static string below()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "unter"; 
                    }
                case ("fr"):
                    {
                        return "moins de";
                    }
                case ("zh"):
                    {
                        return "低于";
                    }
                case ("es"):
                    {
                        return "por debajo de";
                    }
                case ("it"):
                    {
                        return "sotto";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("nl"):
                    {
                        return "minder dan";
                    }
                case ("pl"):
                    {
                        return "poniżej";
                    }
                default:
                    {
                        return "below";
                    }
            }
        }

        /// <summary>
        /// Chosen for every operatorDescription key except 0 and 1. The Spanish text already ends
        /// in a preposition, so the value can follow it directly.
        /// </summary>
        public static string exactly()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "genau"; 
                    }
                case ("fr"):
                    {
                        return "exactement";
                    }
                case ("zh"):
                    {
                        return "当";
                    }
                case ("es"):
                    {
                        return "exactamente con";
                    }
                case ("it"):
                    {
                        return "esattamente";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("nl"):
                    {
                        return "exact";
                    }
                case ("pl"):
                    {
                        return "równa się";
                    }
                default:
                    {
                        return "exactly";
                    }
            }
        }

        /// <summary>
        /// The time words after, at, before and between are not reached from operatorDescription.
        /// For es and it, several of them end with an article before the time, for example después
        /// de las, so a time can follow without further words.
        /// </summary>
        public static string after()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "nach"; 
                    }
                case ("fr"):
                    {
                        return "après";
                    }
                case ("zh"):
                    {
                        return "在此之后";
                    }
                case ("es"):
                    {
                        return "después de las";
                    }
                case ("it"):
                    {
                        return "dopo le";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("nl"):
                    {
                        return "na";
                    }
                case ("pl"):
                    {
                        return "po";
                    }
                default:
                    {
                        return "after";
                    }
            }
        }

        /// <summary>
        /// Point-in-time word. The Chinese result equals the one from exactly(), and the Polish
        /// result is a single letter.
        /// </summary>
        public static string at()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "um";
                    }
                case ("fr"):
                    {
                        return "à";
                    }
                case ("zh"):
                    {
                        return "当";
                    }
                case ("es"):
                    {
                        return "a las";
                    }
                case ("it"):
                    {
                        return "alle";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("nl"):
                    {
                        return "om";
                    }
                case ("pl"):
                    {
                        return "o";
                    }
                default:
                    {
                        return "at";
                    }
            }
        }

        /// <summary>
        /// Counterpart of after(). Both have the same language cases, with hi returning an empty
        /// string.
        /// </summary>
        public static string before()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "vor"; 
                    }
                case ("fr"):
                    {
                        return "avant";
                    }
                case ("zh"):
                    {
                        return "在此之前";
                    }
                case ("es"):
                    {
                        return "antes de las";
                    }
                case ("it"):
                    {
                        return "prima delle";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("nl"):
                    {
                        return "voor";
                    }
                case ("pl"):
                    {
                        return "przed";
                    }
                default:
                    {
                        return "before";
                    }
            }
        }

        /// <summary>
        /// Returns only the opening word of a range. Any word joining the start and end times is
        /// not produced by this method.
        /// </summary>
        public static string between()
        {
            switch (Settings.language())
            {
                case ("de"):
                    {
                        return "von"; 
                    }
                case ("fr"):
                    {
                        return "entre";
                    }
                case ("zh"):
                    {
                        return "再这段时间里";
                    }
                case ("es"):
                    {
                        return "fra le";
                    }
                case ("it"):
                    {
                        return "fra";
                    }
                case ("hi"):
                    {
                        return "";
                    }
                case ("nl"):
                    {
                        return "tussen";
                    }
                case ("pl"):
                    {
                        return "pomiędzy";
                    }
                default:
                    {
                        return "between";
                    }
            }
        }

        /// <summary>
        /// Formats a number for a property key, using the numbering from property(). Keys 0, 4, 10
        /// and the default are percentages. Keys 1, 2 and 8 get a degree sign. Keys 3 and 11 share
        /// wind-speed formatting, key 6 follows the volume setting, key 7 appends the pressure
        /// unit, and key 9 is the bare number. The double parameter is named value, so inside the
        /// body value means the number, not this method.
        /// </summary>
        public static string value(int property, double value)
        {
            // double.ToString() with no format uses the current culture and round-trip precision.
            // 12.5 may print as 12,5 under a comma-decimal culture, and any rounding has to be
            // done by the caller before this method is called.
            switch (property)
            {
                // Cloud cover is formatted as a percentage with no space, so value(0, 40) gives
                // 40%.
                case 0:
                    {
                        return value.ToString() + "%";
                    }
                // Dew point (key 1), feels-like (key 2) and temperature (key 8) all get a bare
                // degree sign with no scale letter, so 21 gives 21° whatever temperature unit
                // produced it.
                case 1:
                    {
                        return value.ToString() + "°";
                    }
                case 2:
                    {
                        return value.ToString() + "°";
                    }
                // Key 3 and key 11 use identical wind-speed blocks, so a change to one unit rule
                // must be copied to the other to keep gusts and wind consistent.
                case 3:
                    {
                        // The setting is compared with string.Equals, which is ordinal and
                        // case-sensitive, so only the exact lowercase text beaufort selects the
                        // Beaufort form.
                        if (Models.Settings.windSpeed().Equals("beaufort"))
                        {
                            // The int cast truncates toward zero, so 5.9 is shown as Beaufort 5
                            // and -0.5 as Beaufort 0, formatted by the int overload of
                            // wind_beaufort.
                            return wind_beaufort((int)value);
                        }
                        else
                        {
                            // Any windSpeed setting other than beaufort, mph or km/hr, including
                            // an unexpected spelling, is formatted as metres per second. For
                            // example, 12.5 with mph gives 12.5, a space, then
                            // str_Unit.milesPerHour().
                            if (Models.Settings.windSpeed().Equals("mph"))
                            {
                                return value.ToString() + " " + str_Unit.milesPerHour();
                            }
                            else if (Models.Settings.windSpeed().Equals("km/hr"))
                            {
                                // km/hr must match exactly, including the slash and lowercase
                                // letters. A setting of km/h would fall through to metres per
                                // second.
                                return value.ToString() + " " + str_Unit.kmsPerHour();

                            }
                            else { return value.ToString() + " " + str_Unit.metresPerSecond(); }
                        }
                    }
                case 4:
                    {
                        return value.ToString() + "%";
                    }
                case 6:
                    {
                        // The volume setting picks the unit. inches and mms are matched exactly,
                        // and any other value falls to centimetres, so 3 under mms becomes 3, a
                        // space, then str_Unit.mm().
                        if (Models.Settings.volume().Equals("inches"))
                        {
                            return value.ToString() + " " + str_Unit.inch_short();
                        }
                        else if (Models.Settings.volume().Equals("mms"))
                        {
                            return value.ToString() + " " + str_Unit.mm();
                        }
                        else
                        {
                            return value.ToString() + " " + str_Unit.cm();
                        }
                    }
                case 7:
                    {
                        // No space is inserted before str_Unit.pressure(), unlike the wind and
                        // volume units, so any spacing the pressure unit needs has to come from
                        // that string itself.
                        return value.ToString() + str_Unit.pressure();
                    }
                case 8:
                    {
                        return value.ToString() + "°";
                    }
                // Key 9 gets no unit or prefix, so value(9, 7) is just 7. uv(int) is the method
                // that adds a label in front.
                case 9:
                    {
                        return value.ToString();
                    }
                case 10:
                    {
                        return value.ToString() + "%";
                    }
                // Same wind-speed rules as key 3. A setting match here gives the same text for the
                // same number as a gust would.
                case 11:
                    {
                        if (Models.Settings.windSpeed().Equals("beaufort"))
                        {
                            return wind_beaufort((int)value);
                        }
                        else
                        {
                            if (Models.Settings.windSpeed().Equals("mph"))
                            {
                                return value.ToString() + " " + str_Unit.milesPerHour();
                            }
                            else if (Models.Settings.windSpeed().Equals("km/hr"))
                            {
                                return value.ToString() + " " + str_Unit.kmsPerHour();

                            }
                            else { return value.ToString() + " " + str_Unit.metresPerSecond(); }
                        }
                    }
                // Key 5 and any unlisted key format as a percentage, matching property()'s default
                // label of precipitation probability, so value(5, 30) gives 30%.
                default:
                    {
                        return value.ToString() + "%";
                    }
            }
        }
    }
}
