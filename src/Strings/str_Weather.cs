/*
 * Supplies the app's localized weather wording. Each string is chosen from the language code
 * returned by Models.Settings.language(), and unknown codes fall back to English. Three
 * dispatchers turn condition keys into text: get gives adjective-style phrases, nget gives
 * noun-style phrases, and getDuo handles combined icon keys such as "rain-wind" by joining a main
 * phrase with a lowercase modifier through getTwo. Most per-condition helpers share one layout:
 * pick a capitalized phrase, then lowercase the whole result on request. German branches often
 * return early, so their nouns keep the capital letter. Every call reads the language setting
 * afresh, so the class holds no state and needs no call order.
 */
using System;

namespace ralvetor.Strings
{
    /// <summary>
    /// Every member is a public static method that returns a string, and the class has no fields or
    /// constructor, so callers use it without an instance. With no access modifier on a top-level
    /// class, C# makes it internal to its assembly.
    /// </summary>
    class str_Weather
    {


        /// <summary>
        /// Label text placed before a perceived-temperature value, one fixed string per language.
        /// </summary>
        public static string feels_like()
        {
            // The switch has no default branch. Any code not listed, including null, leaves the
            // switch without matching, because a switch on a null string throws nothing, and
            // reaches the English return below it.
            switch (Models.Settings.language())
            {
                case "de":
                    return "Fühlt sich an wie";
                case "fr":
                    return "Ressenti";
                case "nl":
                    return "Voelt aan als";
                case "zh":
                    return "体感温度 ";
                case "es":
                    return "Sensación térmica de";
                case "it":
                    return "Percepita";
                case "hi":
                    return "Feels like";
                case "pl":
                    return "Temperatura odczuwalna";
            }
            return "Feels like";
        }

        /// <summary>
        /// Label for the measured temperature. It is laid out like feels_like: eight listed codes,
        /// then an English return after the switch.
        /// </summary>
        public static string actual_temperature()
        {

            // The "hi" entry here holds the same text as the English fallback, as it does in most
            // methods of this class.
            switch (Models.Settings.language())
            {
                case "de":
                    return "Tatsächliche Temperatur";
                case "fr":
                    return "Température réelle";
                case "nl":
                    return "Werkelijke temperatuur";
                case "zh":
                    return "实际温度";
                case "es":
                    return "Temperatura actual";
                case "it":
                    return "Temperatura attuale";
                case "hi":
                    return "Actual temperature";
                case "pl":
                    return "Temperatura rzeczywista";
            }
            return "Actual temperature";
        }

        /// <summary>
        /// Joins an already-localized first phrase with a second condition key. weather is used as
        /// given. weather2 goes through get with lowercase set, so it reads as a lowercase
        /// adjective after the conjunction from str_Language.and(). C# prefers an overload that
        /// needs no default arguments, so calls with exactly two arguments bind to the
        /// two-parameter overload below; this one runs only when a third argument is written out.
        /// </summary>
        public static string getTwo(string weather, string weather2, string precipIntensity = null)
        {
            string str = Models.Settings.language();
            // precipIntensity is not forwarded; get receives null, so a precipitation key given as
            // weather2 comes out as its bare noun. An unknown weather2 key makes get return an
            // empty string, which leaves a trailing space after the conjunction.
            return weather + " " + str_Language.and() + " " + get(weather2, null, true);
        }

        /// <summary>
        /// Two-parameter overload, and the target of every getTwo call in getDuo. It matches the
        /// three-parameter version except that Dutch omits the conjunction.
        /// </summary>
        public static string getTwo(string weather, string weather2)
        {
            string str = Models.Settings.language();
            // Dutch trace: getTwo("Onbewolkt", "wind") runs get("wind", null, true), then
            // windy(true), which turns "Winderig" into "winderig". The result is "Onbewolkt
            // winderig", with no conjunction.
            if (Models.Settings.language() == "nl")
                return weather + " " + get(weather2, null, true);

            // Non-Dutch path. English example: getTwo("Partly cloudy", "breeze") gives "Partly
            // cloudy " + and() + " breezy", because get maps "breeze" to breezy(true).
            return weather + " " + str_Language.and() + " " + get(weather2, null, true);
        }


        /// <summary>
        /// Maps a condition key to an adjective-style phrase, for example "clear-night" to clear
        /// and "fog" to foggy. Day and night variants collapse to one text, so the result never
        /// shows the time of day. precipIntensity reaches only the hail, rain, rain_heavy,
        /// rain-thunder, sleet and snow branches. lowercase is forwarded to every helper, and each
        /// helper decides for itself how to apply it.
        /// </summary>
        public static string get(string weather, string precipIntensity = null, bool lowercase = false)
        {
          
            // Keys are compared exactly and case-sensitively. A null key matches no case and ends
            // at the empty-string return.
            switch (weather)
            {
                // The three breeze keys share breezy. Clear, partly-cloudy and wind are grouped
                // the same way below, while mostly-clear has only day and night keys.
                case "breeze":
                    return breezy(lowercase);
                case "breeze-day":
                    return breezy(lowercase);
                case "breeze-night":
                    return breezy(lowercase);
                case "clear":
                    return clear(lowercase);
                case "clear-day":
                    return clear(lowercase);
                case "clear-night":
                    return clear(lowercase);
                case "cloudy":
                    return cloudy(lowercase);
                case "drizzle":
                    return drizzle(lowercase);
                // drizzle-thunder produces a two-part phrase through drizzle_thunder, which always
                // includes the conjunction, even in Dutch.
                case "drizzle-thunder":
                    return drizzle_thunder(lowercase);
                case "dry":
                    return dry(lowercase);
                case "fog":
                    return foggy(lowercase);
                case "gale":
                    return gale(lowercase);
                case "hail":
                    // Precipitation helpers receive precipIntensity so the phrase can carry a
                    // strength word. A null or empty value gives the bare noun.
                    return hail(precipIntensity, lowercase);
                case "humid":
                    return humid(lowercase);
                // mostly-clear has no plain key without a day or night suffix; a bare
                // "mostly-clear" falls through to the empty string.
                case "mostly-clear-day":
                    return mostlyClear(lowercase);
                case "mostly-clear-night":
                    return mostlyClear(lowercase);
                case "mixed":
                    return mixed(lowercase);
                case "muggy":
                    return muggy(lowercase);
                case "partly-cloudy":
                    return partlycloudy(lowercase);
                case "partly-cloudy-day":
                    return partlycloudy(lowercase);
                case "partly-cloudy-night":
                    return partlycloudy(lowercase);
                case "overcast":
                    return overcast(lowercase);
                case "rain":
                    return rain(precipIntensity, lowercase);
                // rain_heavy uses an underscore, unlike the hyphenated keys, and produces the same
                // text as rain. Any heaviness in the wording has to come from precipIntensity.
                case "rain_heavy":
                    return rain(precipIntensity, lowercase);
                // English trace with precipIntensity "light" and lowercase false: rain gives
                // "Light rain", so rain_thunder returns "Light rain " + and() + " thunder".
                case "rain-thunder":
                    return rain_thunder(precipIntensity, lowercase);
                case "sleet":
                    return sleet(precipIntensity, lowercase);
                case "snow":
                    return snow(precipIntensity, lowercase);
                case "thunder":
                    return thunder(lowercase);
                // The "storm" key maps to the adjective stormy here, while nget maps it to the
                // noun storms.
                case "storm":
                    return stormy(lowercase);
                case "wind":
                    return windy(lowercase);
                case "wind-day":
                    return windy(lowercase);
                case "wind-night":
                    return windy(lowercase);
                
            }

            // Unknown keys return an empty string, and so do the composite icon keys that only
            // getDuo handles, such as "rain-wind". Callers get no text rather than an exception.
            return "";
        }

        /// <summary>
        /// Noun-style counterpart of get: the same keys map to nouns such as clearSkies, clouds,
        /// fog and wind instead of adjectives. Several keys that get accepts have no branch here:
        /// drizzle-thunder, mostly-clear-day, mostly-clear-night, rain_heavy and rain-thunder.
        /// Those keys return an empty string from nget.
        /// </summary>
        public static string nget(string weather, string precipIntensity = null, bool lowercase = false)
        {
            switch (weather)
            {
                // All three breeze keys use the noun breeze, not the adjective breezy that get
                // uses.
                case "breeze":
                    return breeze(lowercase);
                case "breeze-day":
                    return breeze(lowercase);
                case "breeze-night":
                    return breeze(lowercase);
                case "clear":
                    return clearSkies(lowercase);
                case "clear-day":
                    return clearSkies(lowercase);
                case "clear-night":
                    return clearSkies(lowercase);
                case "cloudy":
                    return clouds(lowercase);
                // drizzle, gale, hail, mixed, rain, sleet and snow reuse the same helpers as get,
                // so those keys give identical text from both dispatchers.
                case "drizzle":
                    return drizzle(lowercase);
                case "dry":
                    return dryAir(lowercase);
                case "fog":
                    return fog(lowercase);
                case "gale":
                    return gale(lowercase);
                case "hail":
                    return hail(precipIntensity, lowercase);
                case "humid":
                    return humidity(lowercase);
                case "mixed":
                    return mixed(lowercase);
                // muggy shares humidity with humid, so the noun form does not tell the two
                // conditions apart.
                case "muggy":
                    return humidity(lowercase);
                case "partly-cloudy":
                    return lightClouds(lowercase);
                case "partly-cloudy-day":
                    return lightClouds(lowercase);
                case "partly-cloudy-night":
                    return lightClouds(lowercase);
                // overcast maps to heavyClouds here but to the adjective overcast in get.
                case "overcast":
                    return heavyClouds(lowercase);
                case "rain":
                    return rain(precipIntensity, lowercase);
                case "sleet":
                    return sleet(precipIntensity, lowercase);
                case "snow":
                    return snow(precipIntensity, lowercase);
                // thunder and storm both map to the plural storms. In German that is "Orkan",
                // which is returned without lowercasing.
                case "thunder":
                    return storms(lowercase); 
                case "storm":
                    return storms(lowercase);
                case "wind":
                    return wind(lowercase);
                case "wind-day":
                    return wind(lowercase);
                case "wind-night":
                    return wind(lowercase);
            }

            // Unlisted or null keys fall through to an empty string, the same as in get.
            return "";
        }

        /// <summary>
        /// Describes a combined icon key: a main condition, optionally followed by a -wind,
        /// -breeze, -humid or -thunder suffix. The main phrase comes straight from a helper in its
        /// capitalized form, because no lowercase flag is passed. Any suffix is appended through
        /// the two-parameter getTwo, which lowercases it via get. precipIntensity defaults to an
        /// empty string, which the precipitation helpers treat like null, giving the bare noun.
        /// </summary>
        public static string getDuo(string iconDuo, string precipIntensity = "")
        {

            // Keys are matched exactly. Plain "breeze" and "wind", fog or thunder with a suffix,
            // and keys such as dry, gale, humid, mixed, muggy or storm have no case here and
            // return an empty string.
            switch (iconDuo)
            {
                case "breeze-day":
                    return breezy();  
                case "breeze-night":
                    return breezy();  
                case "clear-day":
                    return clear();   
                // French trace: clear() gives "Dégagé" and get("wind", null, true) gives
                // "venteux", so the result is "Dégagé " + and() + " venteux". In Dutch the
                // conjunction is omitted.
                case "clear-day-wind":
                    return getTwo(clear(), "wind");
                case "clear-day-breeze":
                    return getTwo(clear(), "breeze");
                // The -humid suffix exists only for clear-day and clear-night; the other bases
                // offer only wind and breeze suffixes, plus thunder for drizzle, rain and
                // rain_heavy.
                case "clear-day-humid":
                    return getTwo(clear(), "humid");
                case "clear-night":
                    return clear();
                case "clear-night-wind":
                    return getTwo(clear(), "wind");
                case "clear-night-breeze":
                    return getTwo(clear(), "breeze");
                case "clear-night-humid":
                    return getTwo(clear(), "humid");
                case "cloudy":
                    return cloudy();
                case "cloudy-wind":
                    return getTwo(cloudy(), "wind");
                case "cloudy-breeze":
                    return getTwo(cloudy(), "breeze");
                case "drizzle":
                    return drizzle();   
                case "drizzle-wind":
                    return getTwo(drizzle(), "wind");
                case "drizzle-breeze":
                    return getTwo(drizzle(), "breeze");
                // This path joins drizzle and thunder through getTwo, so Dutch drops the
                // conjunction. get's drizzle-thunder key calls drizzle_thunder instead, which
                // always keeps it.
                case "drizzle-thunder":
                    return getTwo(drizzle(), "thunder");
                case "fog":
                    return foggy();
                // Precipitation bases pass precipIntensity to their helper on every variant. In
                // English, "hail-wind" with intensity "light" reads "Light hail " + and() + "
                // windy".
                case "hail":
                    return hail(precipIntensity);
                case "hail-wind":
                    return getTwo(hail(precipIntensity), "wind");
                case "hail-breeze":
                    return getTwo(hail(precipIntensity), "breeze");
                // Day and night forms of mostly-clear and partly-cloudy yield the same text, so
                // only the suffix changes the result.
                case "mostly-clear-day":
                    return mostlyClear();
                case "mostly-clear-day-wind":
                    return getTwo(mostlyClear(), "wind");
                case "mostly-clear-day-breeze":
                    return getTwo(mostlyClear(), "breeze");
                case "mostly-clear-night":
                    return mostlyClear();
                case "mostly-clear-night-wind":
                    return getTwo(mostlyClear(), "wind");
                case "mostly-clear-night-breeze":
                    return getTwo(mostlyClear(), "breeze");

                case "partly-cloudy-day":
                    return partlycloudy();
                case "partly-cloudy-day-wind":
                    return getTwo(partlycloudy(), "wind");
                case "partly-cloudy-day-breeze":
                    return getTwo(partlycloudy(), "breeze");
                case "partly-cloudy-night":
                    return partlycloudy();
                case "partly-cloudy-night-wind":
                    return getTwo(partlycloudy(), "wind");
                case "partly-cloudy-night-breeze":
                    return getTwo(partlycloudy(), "breeze");
                case "overcast":
                    return overcast();
                case "overcast-wind":
                    return getTwo(overcast(), "wind");
                case "overcast-breeze":
                    return getTwo(overcast(), "breeze");

                // For rain-thunder the thunder part comes from get("thunder", null, true), which
                // calls thunder(true). The German "Gewitter" keeps its capital even there.
                case "rain":
                    return rain(precipIntensity);
                case "rain-wind":
                    return getTwo(rain(precipIntensity), "wind");
                case "rain-breeze":
                    return getTwo(rain(precipIntensity), "breeze");
                case "rain-thunder":
                    return getTwo(rain(precipIntensity), "thunder");
                // rain_heavy and its suffixed forms mirror the rain keys exactly; heaviness shows
                // only if precipIntensity carries it.
                case "rain_heavy":
                    return rain(precipIntensity);
                case "rain_heavy-wind":
                    return getTwo(rain(precipIntensity), "wind");
                case "rain_heavy-breeze":
                    return getTwo(rain(precipIntensity), "breeze");
                case "rain_heavy-thunder":
                    return getTwo(rain(precipIntensity), "thunder");

                // sleet and snow offer only wind and breeze suffixes, with no thunder variant.
                case "sleet":
                    return sleet(precipIntensity);
                case "sleet-wind":
                    return getTwo(sleet(precipIntensity), "wind");
                case "sleet-breeze":
                    return getTwo(sleet(precipIntensity), "breeze");

                case "snow":
                    return snow(precipIntensity);
                case "snow-wind":
                    return getTwo(snow(precipIntensity), "wind");
                case "snow-breeze":
                    return getTwo(snow(precipIntensity), "breeze");

                // thunder and tornado have no suffixed variants. Within this class, tornado is
                // reached only from this key.
                case "thunder":
                    return thunder();

                case "tornado":
                    return tornado();

                // Only the day and night wind keys are listed, and both return windy with its
                // capital letter.
                case "wind-day":
                    return windy();
                case "wind-night":
                    return windy();
            }

            // Any unlisted key returns an empty string.
            return "";
        }


        /// <summary>
        /// Adjective for light wind. The German branch returns before the shared lowercase step and
        /// applies lowercase itself, changing only the first letter ("leichte Brise"). All other
        /// languages lowercase the whole phrase at the end, so "Con brisa" becomes "con brisa".
        /// </summary>
        public static string breezy(bool lowercase = false)
        {
            string str = "";
      

            // Starting from an empty str, each branch either returns or assigns, and the default
            // assigns English, so str is never left empty.
            switch (Models.Settings.language())
            {
                case "de":
                    return lowercase ? "leichte Brise" : "Leichte Brise";
                case "fr":
                    str = "Légèrement venteux";
                    break;
                case "nl":
                    str = "Weinig wind";
                    break;
                case "zh":
                    str = "清风拂面";
                    break;
                case "es":
                    str = "Con brisa";
                    break;
                case "it":
                    str = "Fresco";
                    break;
                case "hi":
                    str = "Breezy";
                    break;
                case "pl":
                    str = "Rześko";
                    break;
                default:
                    str = "Breezy";
                    break;
            }

            // Culture-sensitive String.ToLower over the whole phrase. This is the step that the
            // German early returns bypass.
            if (lowercase) str = str.ToLower();

            return str;

        }


        /// <summary>
        /// Noun for light wind, used by nget. German returns "Brise" unchanged even when lowercase
        /// is set, because the early return skips the ToLower step.
        /// </summary>
        public static string breeze(bool lowercase = false)
        {
     
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Brise";
                case "fr":
                    str = "Brise";
                    break;
                case "nl":
                    str = "Matige wind";
                    break;
                case "zh":
                    str = "微风";
                    break;
                case "es":
                    str = "Brisa";
                    break;
                case "it":
                    str = "Brezza";
                    break;
                case "hi":
                    str = "Breeze";
                    break;
                case "pl":
                    str = "Wietrzyk";
                    break;
                default:
                    str = "Breeze";
                    break;
            }

            // Dutch "Matige wind" becomes "matige wind" here, while the same key in get gives
            // "weinig wind" through breezy.
            if (lowercase) str = str.ToLower();
            return str;

        }

        /// <summary>
        /// Adjective for a cloudless sky. get uses it for the clear keys, and getDuo uses it as the
        /// main phrase for clear-day and clear-night. Every branch assigns str, so German is
        /// lowercased here too ("heiter").
        /// </summary>
        public static string clear(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Heiter";
                    break;
                case "fr":
                    str = "Dégagé";
                    break;
                case "nl":
                    str = "Onbewolkt";
                    break;
                case "zh":
                    str = "天晴";
                    break;
                case "es":
                    str = "Despejado";
                    break;
                case "it":
                    str = "Sereno";
                    break;
                case "hi":
                    str = "Clear";
                    break;
                case "pl":
                    str = "Bezchmurnie";
                    break;
                default:
                    str = "Clear";
                    break;
            };

            // Lowercasing is applied after the switch so every language, German included, follows
            // the same rule in this method.
            if (lowercase) str = str.ToLower();

            return str;
        }

        /// <summary>
        /// Noun phrase for a cloudless sky, used by nget. The German early return lowercases only
        /// its first letter.
        /// </summary>
        public static string clearSkies(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return lowercase ? "klarer Himmel" : "Klarer Himmel";
                case "fr":
                    str = "Ciel dégagé";
                    break;
                case "nl":
                    str = "Bijna onbewolkt";
                    break;
                case "zh":
                    str = "天气晴朗";
                    break;
                case "es":
                    str = "Cielo despejado";
                    break;
                case "it":
                    str = "Cielo sereno";
                    break;
                case "hi":
                    str = "Clear skies";
                    break;
                case "pl":
                    str = "Czyste niebo";
                    break;
                default:
                    str = "Clear skies";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;
        }

        /// <summary>
        /// Phrase for the "cloudy" key in get and getDuo. The English text is "Mostly cloudy",
        /// while fully covered skies come from overcast. All branches pass through the final
        /// lowercase step.
        /// </summary>
        public static string cloudy(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Überwiegend bewölkt";
                    break;
                case "fr":
                    str = "Principalement couvert";
                    break;
                case "nl":
                    str = "Wisselend bewolkt";
                    break;
                case "zh":
                    str = "基本多云";
                    break;
                case "es":
                    str = "Mayormente nublado";
                    break;
                case "it":
                    str = "Per lo più nuvoloso";
                    break;
                case "hi":
                    str = "Mostly cloudy";
                    break;
                case "pl":
                    str = "Przeważnie pochmurno";
                    break;
                default:
                    str = "Mostly cloudy";
                    break;
            }

            if (lowercase) str = str.ToLower();


            return str;

        }


        /// <summary>
        /// Noun form for the cloudy key in nget. German returns "Wolken" directly, so lowercase has
        /// no effect on it.
        /// </summary>
        public static string clouds(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Wolken";
                case "fr":
                    str = "Nuages";
                    break;
                case "nl":
                    str = "Bewolkt";
                    break;
                case "zh":
                    str = "多云";
                    break;
                case "es":
                    str = "Nubes";
                    break;
                case "it":
                    str = "Nuvole";
                    break;
                case "hi":
                    str = "Clouds";
                    break;
                case "pl":
                    str = "Pochmurno";
                    break;
                default:
                    str = "Clouds";
                    break;
            }

            if (lowercase) str = str.ToLower();


            return str;

        }
        /// <summary>
        /// Phrase for light rain, shared by get, nget and getDuo. German returns "Niesel" before
        /// the lowercase step. In French the text equals the bare noun that rain gives with no
        /// intensity, "Pluie".
        /// </summary>
        public static string drizzle(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Niesel";
                case "fr":
                    str = "Pluie";
                    break;
                case "nl":
                    str = "Lichte regen";
                    break;
                case "zh":
                    str = "小雨";
                    break;
                case "es":
                    str = "Llovizna";
                    break;
                case "it":
                    str = "Pioggia leggera";
                    break;
                case "hi":
                    str = "Drizzle";
                    break;
                case "pl":
                    str = "Mżawka";
                    break;
                default:
                    str = "Drizzle";
                    break;
            }

            if (lowercase) str = str.ToLower();
            return str;

        }

        /// <summary>
        /// Joins drizzle with a lowercase thunder phrase through str_Language.and(). The lowercase
        /// flag affects only the first part. English with lowercase false: "Drizzle " + and() + "
        /// thunder".
        /// </summary>
        public static string drizzle_thunder(bool lowercase = false)
        {
            return drizzle(lowercase) + " " + str_Language.and() + " " + thunder(true);
        }

        /// <summary>
        /// Adjective for dry conditions, reached from get's "dry" key. Every branch, German
        /// included, passes through the final lowercase step.
        /// </summary>
        public static string dry(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Trocken";
                    break;
                case "fr":
                    str = "Sec";
                    break;
                case "nl":
                    str = "Droog";
                    break;
                case "zh":
                    str = "干燥";
                    break;
                case "es":
                    str = "Seco";
                    break;
                case "it":
                    str = "Secco";
                    break;
                case "hi":
                    str = "Dry";
                    break;
                case "pl":
                    str = "Sucho";
                    break;
                default:
                    str = "Dry";
                    break;
            }

            if (lowercase) str = str.ToLower();
            return str;
        }

        /// <summary>
        /// Noun phrase for dry air, reached from nget's "dry" key. The German branch lowercases
        /// only its first letter when asked.
        /// </summary>
        public static string dryAir(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return lowercase ? "trockene Luft" : "Trockene Luft";
                case "fr":
                    str = "Air sec";
                    break;
                case "nl":
                    str = "Schraal";
                    break;
                case "zh":
                    str = "空气干燥";
                    break;
                case "es":
                    str = "Aire seco";
                    break;
                case "it":
                    str = "Aria secca";
                    break;
                case "hi":
                    str = "Dry air";
                    break;
                case "pl":
                    str = "Suche powietrze";
                    break;
                default:
                    str = "Dry air";
                    break;
            }

            if (lowercase) str = str.ToLower();
            return str;
        }

        /// <summary>
        /// Adjective for fog, used by get and getDuo. All languages go through the final lowercase
        /// step.
        /// </summary>
        public static string foggy(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Neblig";
                    break;
                case "fr":
                    str = "Brouillard";
                    break;
                case "nl":
                    str = "Mistig";
                    break;
                case "zh":
                    str = "雾蒙蒙";
                    break;
                case "es":
                    str = "Brumoso";
                    break;
                case "it":
                    str = "Nebbioso";
                    break;
                case "hi":
                    str = "Foggy";
                    break;
                case "pl":
                    str = "Mgliście";
                    break;
                default:
                    str = "Foggy";
                    break;
            }

            if (lowercase) str = str.ToLower();
            return str;

        }

        /// <summary>
        /// Noun for fog, used by nget. The German "Nebel" is returned before lowercasing, so it
        /// always keeps its capital.
        /// </summary>
        public static string fog(bool lowercase = false)
        {

            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Nebel";
                case "fr":
                    str = "Brouillard";
                    break;
                case "nl":
                    str = "Mist";
                    break;
                case "zh":
                    str = "有雾";
                    break;
                case "es":
                    str = "Neblina";
                    break;
                case "it":
                    str = "Nebbia";
                    break;
                case "hi":
                    str = "Fog";
                    break;
                case "pl":
                    str = "Mgła";
                    break;
                default:
                    str = "Fog";
                    break;
            }

            if (lowercase) str = str.ToLower();
            return str;

        }


        /// <summary>
        /// Noun for very strong wind, used for the "gale" key by both get and nget. German returns
        /// "Sturm" unchanged whatever lowercase says.
        /// </summary>
        public static string gale(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Sturm";
                case "fr":
                    str = "Vent fort";
                    break;
                case "nl":
                    str = "Storm";
                    break;
                case "zh":
                    str = "大风";
                    break;
                case "es":
                    str = "Vendaval";
                    break;
                case "it":
                    str = "Burrasca";
                    break;
                case "hi":
                    str = "Gale";
                    break;
                case "pl":
                    str = "Wichura";
                    break;
                default:
                    str = "Gale";
                    break;
            }

            if (lowercase) str = str.ToLower();
            return str;

        }

        /// <summary>
        /// Builds a hail phrase with an optional strength word. In every language, a null or empty
        /// intensity yields the bare noun. That check must come before the other paths, which read
        /// intensity[0] and would throw on an empty string. Word order and capitalization differ by
        /// language. The final step lowercases the whole result when asked, except for German,
        /// which returns early.
        /// </summary>
        public static string hail(string intensity, bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    // German puts the intensity first and keeps "Hagel" capitalized. With
                    // lowercase set, only the intensity is lowercased, so "Light" gives "light
                    // Hagel"; otherwise its first letter is uppercased, giving "Light Hagel".
                    if (intensity == null || intensity == "")
                        return "Hagel";
                    else
                        return lowercase ? intensity.ToLower() + " Hagel" : char.ToUpper(intensity[0]) + intensity.Substring(1) + " Hagel";

                // French compares intensity with str_ResponseCity.intensityHeavy() and
                // intensityLight() using exact, case-sensitive string equality. A match goes
                // before the noun with a capital first letter. Any other value follows the noun
                // untouched, so "moderate" gives "Grêle moderate".
                case "fr":
                    if (intensity == null || intensity == "")
                        str = "Grêle";
                    else if (intensity == str_ResponseCity.intensityHeavy() || intensity == str_ResponseCity.intensityLight())
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " grêle";
                    else
                        str = "Grêle " + intensity;
                    break;

                // Dutch, Chinese, Spanish, hi and the default branch uppercase the first character
                // of intensity and place the noun after it. Chinese joins the two without a space.
                case "nl":
                    if (intensity == null || intensity == "")
                        str = "Hagel";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " hagel";
                    break;

                case "zh":
                    if (intensity == null || intensity == "")
                        str = "冰雹";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + "冰雹";
                    break;

                case "es":
                    if (intensity == null || intensity == "")
                        str = "Granizo";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " granizo";
                    break;
                // Italian puts the lowercased intensity after the noun, so "Light" gives "Grandine
                // light".
                case "it":
                    if (intensity == null || intensity == "")
                        str = "Grandine";
                    else
                        str = "Grandine " + intensity.ToLower();
                    break;
                case "hi":
                    if (intensity == null || intensity == "")
                        str = "Hail";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " hail";
                    break;
                // Polish lowercases the input before comparing it with
                // str_ResponseCity.intensityHeavy(). A match gives the fixed phrase "Ciężki grad";
                // other values follow the capitalize-and-prepend rule.
                case "pl":
                    if (intensity == null || intensity == "")
                        str = "Grad";
                    else if (intensity.ToLower() == str_ResponseCity.intensityHeavy())
                        str = "Ciężki grad";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " grad";
                    break;
                // English fallback trace: intensity "light" gives "Light hail". With lowercase
                // set, the step below turns it into "light hail".
                default:
                    if (intensity == null || intensity == "")
                        str = "Hail";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " hail";
                    break;
            }

            // Shared lowercase step for every non-German branch. It also lowercases any capital
            // letters inside the intensity text.
            if (lowercase) str = str.ToLower();

            return str;

        }


        /// <summary>
        /// Noun phrase for dense cloud, used by nget for the "overcast" key. All branches pass
        /// through the lowercase step.
        /// </summary>
        public static string heavyClouds(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Stark bewölkt";
                    break;
                case "fr":
                    str = "Nuages chargés";
                    break;
                case "nl":
                    str = "Zwaar bewolkt";
                    break;
                case "zh":
                    str = "云层浓厚";
                    break;
                case "es":
                    str = "Nubes pesadas";
                    break;
                case "it":
                    str = "Molto nuvoloso";
                    break;
                case "hi":
                    str = "Heavy clouds";
                    break;
                case "pl":
                    str = "Ciężkie chmury";
                    break;
                default:
                    str = "Heavy clouds";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;

        }


        /// <summary>
        /// Adjective for humid air, used by get and by getDuo's -humid suffix. In Dutch it shares
        /// its text with muggy.
        /// </summary>
        public static string humid(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Feucht";
                    break;
                case "fr":
                    str = "Humide";
                    break;
                case "nl":
                    str = "Drukkend warm";
                    break;
                case "zh":
                    str = "潮湿";
                    break;
                case "es":
                    str = "Húmedo";
                    break;
                case "it":
                    str = "Umido";
                    break;
                case "hi":
                    str = "Humid";
                    break;
                case "pl":
                    str = "Wilgotno";
                    break;

                default:
                    str = "Humid";
                    break;
            }

            if (lowercase) str = str.ToLower();
            return str;

        }


        /// <summary>
        /// Noun for humidity, used by nget for both humid and muggy. German returns "Feuchtigkeit"
        /// unchanged.
        /// </summary>
        public static string humidity(bool lowercase = false)
        {

            string str = "";

            switch (Models.Settings.language())
            {
                case "de":
                    return "Feuchtigkeit";
                case "fr":
                    str = "Humidité";
                    break;
                case "nl":
                    str = "Vochtigheidsgraad";
                    break;
                case "zh":
                    str = "湿度";
                    break;
                case "es":
                    str = "Humedad";
                    break;
                case "it":
                    str = "Umidità";
                    break;
                case "hi":
                    str = "Humidity";
                    break;
                case "pl":
                    str = "Wilgotność";
                    break;
                default:
                    str = "Humidity";
                    break;
            }

            if (lowercase) str = str.ToLower();
            return str;

        }


        /// <summary>
        /// Noun phrase for a few clouds, used by nget for the partly-cloudy keys. Every language
        /// ends in the lowercase step.
        /// </summary>
        public static string lightClouds(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Leicht bewölkt";
                    break;
                case "fr":
                    str = "Nuages légers";
                    break;
                case "nl":
                    str = "Licht bewolkt";
                    break;
                case "zh":
                    str = "略有云影";
                    break;
                case "es":
                    str = "Nubes ligeras";
                    break;
                case "it":
                    str = "Poche nuvole";
                    break;
                case "hi":
                    str = "Light clouds";
                    break;
                case "pl":
                    str = "Lekkie chmury";
                    break;
                default:
                    str = "Light clouds";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;

        }

        /// <summary>
        /// Adjective phrase for mostly clear skies, used for the mostly-clear keys in get and
        /// getDuo; nget has no such keys. The Dutch text is the same as lightClouds gives in Dutch.
        /// </summary>
        public static string mostlyClear(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Überwiegend heiter";
                    break;
                case "fr":
                    str = "Nuages épars";
                    break;
                case "nl":
                    str = "Licht bewolkt";
                    break;
                case "zh":
                    str = "大部多云";
                    break;
                case "es":
                    str = "Mayormente despejado";
                    break;
                case "it":
                    str = "Per lo più sereno";
                    break;
                case "hi":
                    str = "Mostly clear";
                    break;
                case "pl":
                    str = "Przeważnie bezchmurnie";
                    break;

                default:
                    str = "Mostly clear";
                    break;
            }

            if (lowercase) str = str.ToLower();


            return str;
        }



        /// <summary>
        /// Phrase for changeable weather, used by both get and nget. German lowercases only its
        /// first letter in its own early return.
        /// </summary>
        public static string mixed(bool lowercase = false)
        {

            string str = "";

            switch (Models.Settings.language())
            {
                case "de":
                    return lowercase ? "wechselhaftes Wetter" : "Wechselhaftes Wetter";
                case "fr":
                    str = "Temps mitigé";
                    break;
                case "nl":
                    str = "Veranderlijk weer";
                    break;
                case "zh":
                    str = "天气复杂";
                    break;
                case "es":
                    str = "Tiempo mixto";
                    break;
                case "it":
                    str = "Tempo variabile";
                    break;
                case "hi":
                    str = "Mixed weather";
                    break;
                case "pl":
                    str = "Mieszana pogoda";
                    break;
                default:
                    str = "Mixed weather";
                    break;
            }

            if (lowercase) str = str.ToLower();


            return str;
        }

        /// <summary>
        /// Adjective for warm, damp air, used by get's "muggy" key. Its Dutch text is the same as
        /// humid's.
        /// </summary>
        public static string muggy(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Schwül";
                    break;
                case "fr":
                    str = "Lourd";
                    break;
                case "nl":
                    str = "Drukkend warm";
                    break;
                case "zh":
                    str = "闷热";
                    break;
                case "es":
                    str = "Bochornoso";
                    break;
                case "it":
                    str = "Afoso";
                    break;
                case "hi":
                    str = "Muggy";
                    break;
                case "pl":
                    str = "Duszno";
                    break;
                default:
                    str = "Muggy";
                    break;
            }

            if (lowercase) str = str.ToLower();


            return str;

        }

        /// <summary>
        /// Adjective phrase for partial cloud, used by get and getDuo for all partly-cloudy keys.
        /// </summary>
        public static string partlycloudy(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Heiter bis wolkig";
                    break;
                case "fr":
                    str = "Principalement nuageux";
                    break;
                case "nl":
                    str = "Deels bewolkt";
                    break;
                case "zh":
                    str = "部分多云";
                    break;
                case "es":
                    str = "Parcialmente nublado";
                    break;
                case "it":
                    str = "Parzialmente nuvoloso";
                    break;
                case "hi":
                    str = "Partly cloudy";
                    break;
                case "pl":
                    str = "Częściowo pochmurnie";
                    break;
                default:
                    str = "Partly cloudy";
                    break;
            }

            if (lowercase) str = str.ToLower();


            return str;

        }


        /// <summary>
        /// Adjective for a fully covered sky, used by get and getDuo. Its Polish text equals the
        /// Polish text of clouds.
        /// </summary>
        public static string overcast(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Bedeckt";
                    break;
                case "fr":
                    str = "Couvert";
                    break;
                case "nl":
                    str = "Bewolkt";
                    break;
                case "zh":
                    str = "阴";
                    break;
                case "es":
                    str = "Nublado";
                    break;
                case "it":
                    str = "Nuvoloso";
                    break;
                case "hi":
                    str = "Overcast";
                    break;
                case "pl":
                    str = "Pochmurno";
                    break;
                default:
                    str = "Overcast";
                    break;
            }

            if (lowercase) str = str.ToLower();


            return str;

        }

        /// <summary>
        /// Builds a rain phrase from an optional intensity, following the same per-language rules
        /// as hail. Empty or null gives the bare noun, German returns early with "Regen"
        /// capitalized, French places exact heavy or light matches before the noun, and Italian
        /// appends the lowercased intensity. Polish has no fixed heavy phrase here, unlike hail and
        /// snow, and always uses the capitalize-and-prepend rule.
        /// </summary>
        public static string rain(string intensity, bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                // German trace with intensity "light": lowercase false gives "Light Regen", and
                // lowercase true gives "light Regen". In both cases the noun keeps its capital
                // because this branch returns directly.
                case "de":
                    if (intensity == null || intensity == "")
                        return "Regen";
                    else
                        return lowercase ? intensity.ToLower() + " Regen" : (char.ToUpper(intensity[0]) + intensity.Substring(1) + " Regen");

                // French: if intensity equals intensityHeavy() or intensityLight() exactly, the
                // result is that word capitalized plus " pluie". An unmatched value such as
                // "forte" gives "Pluie forte".
                case "fr":
                    if (intensity == null || intensity == "")
                        str = "Pluie";
                    else if (intensity == str_ResponseCity.intensityHeavy() || intensity == str_ResponseCity.intensityLight())
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " pluie";
                    else
                        str = "Pluie " + intensity;
                    break;

                case "nl":
                    if (intensity == null || intensity == "")
                        str = "Regen";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " regen";
                    break;
                // Chinese joins the capitalized intensity and the noun without a space.
                case "zh":
                    if (intensity == null || intensity == "")
                        str = "雨";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + "雨";
                    break;

                case "es":
                    if (intensity == null || intensity == "")
                        str = "Lluvia";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " lluvia";
                    break;
                // Italian puts the lowercased intensity after the noun.
                case "it":
                    if (intensity == null || intensity == "")
                        str = "Pioggia";
                    else
                        str = "Pioggia " + intensity.ToLower();
                    break;
                case "hi":
                    if (intensity == null || intensity == "")
                        str = "Rain";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " rain";
                    break;
                case "pl":
                    if (intensity == null || intensity == "")
                        str = "Deszcz";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " deszcz";
                    break;
                default:
                    if (intensity == null || intensity == "")
                        str = "Rain";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " rain";
                    break;
            }

            // Lowercasing happens after assembly, so English "Light rain" becomes "light rain".
            if (lowercase) str = str.ToLower();

            return str;

        }
        /// <summary>
        /// Rain phrase joined to lowercase thunder through str_Language.and(), used by get's
        /// rain-thunder key. The intensity and the lowercase flag apply to the rain part only.
        /// English with intensity "heavy": "Heavy rain " + and() + " thunder".
        /// </summary>
        public static string rain_thunder(string intensity, bool lowercase = false)
        {
            return rain(intensity, lowercase) + " " + str_Language.and() + " " + thunder(true);
        }

        /// <summary>
        /// Sleet phrase with an optional intensity, built like rain and hail. French is the
        /// exception: it chooses among three fixed phrases instead of inserting the intensity text.
        /// </summary>
        public static string sleet(string intensity, bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    if (intensity == null || intensity == "")
                        return "Graupel";
                    else
                        return lowercase ? intensity.ToLower() + " Graupel" : char.ToUpper(intensity[0]) + intensity.Substring(1) + " Graupel";

                // French: an exact match with intensityHeavy() gives "Fort grésil", and a match
                // with intensityModerate() gives "Grésil modéré". Any other non-empty value, not
                // only the light one, gives "Faible grésil".
                case "fr":
                    if (intensity == null || intensity == "")
                        str = "Grésil";
                    else if (intensity == str_ResponseCity.intensityHeavy())
                        str = "Fort grésil";
                    else if (intensity == str_ResponseCity.intensityModerate())
                        str = "Grésil modéré";
                    else
                        str = "Faible grésil";
                    break;

                case "nl":
                    if (intensity == null || intensity == "")
                        str = "Natte sneeuw";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " natte sneeuw";
                    break;

                case "zh":
                    if (intensity == null || intensity == "")
                        str = "霙";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + "霙";
                    break;

                case "es":
                    if (intensity == null || intensity == "")
                        str = "Aguanieve";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " aguanieve";
                    break;
                // Italian again appends the lowercased intensity after the noun.
                case "it":
                    if (intensity == null || intensity == "")
                        str = "Nevischio";
                    else
                        str = "Nevischio " + intensity.ToLower();
                    break;
                case "hi":
                    if (intensity == null || intensity == "")
                        str = "Sleet";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " sleet";
                    break;
                // Polish has no heavy special case for sleet. The capitalized intensity comes
                // before the three-word noun phrase.
                case "pl":
                    if (intensity == null || intensity == "")
                        str = "Śnieg z deszczem";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " śnieg z deszczem";
                    break;
                default:
                    if (intensity == null || intensity == "")
                        str = "Sleet";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " sleet";
                    break;
            }
         
            if (lowercase) str = str.ToLower();

            return str;

        }


        /// <summary>
        /// Snow phrase with an optional intensity, built like hail. German returns early, French
        /// orders by exact heavy or light match, Italian appends the intensity, and Polish has a
        /// fixed heavy phrase.
        /// </summary>
        public static string snow(string intensity, bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    if (intensity == "" || intensity == null)
                        return "Schnee";
                    else
                        return lowercase ? intensity.ToLower() + " Schnee" : char.ToUpper(intensity[0]) + intensity.Substring(1) + " Schnee";

                case "fr":
                    if (intensity == "" || intensity == null)
                        str = "Neige";
                    else if (intensity == str_ResponseCity.intensityHeavy() || intensity == str_ResponseCity.intensityLight())
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " neige";
                    else
                        str = "Neige " + intensity;
                    break;

                case "nl":
                    if (intensity == "" || intensity == null)
                        str = "Sneeuw";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " sneeuw";
                    break;

                case "zh":
                    if (intensity == "" || intensity == null)
                        str = "雪";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + "雪";
                    break;

                case "es":
                    if (intensity == "" || intensity == null)
                        str = "Nieve";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " nieve";
                    break;
                case "it":
                    if (intensity == "" || intensity == null)
                        str = "Neve";
                    else
                        str = "Neve " + intensity.ToLower();
                    break;
                case "hi":
                    if (intensity == "" || intensity == null)
                        str = "Snow";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " snow";
                    break;
                // Polish: a lowercased input equal to intensityHeavy() gives "Ciężki śnieg";
                // otherwise the capitalized intensity comes before " śnieg".
                case "pl":
                    if (intensity == "" || intensity == null)
                        str = "Śnieg";
                    else if (intensity.ToLower() == str_ResponseCity.intensityHeavy())
                        str = "Ciężki śnieg";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " śnieg";
                    break;
                default:
                    if (intensity == "" || intensity == null)
                        str = "Snow";
                    else
                        str = char.ToUpper(intensity[0]) + intensity.Substring(1) + " snow";
                    break;
            }

            // English trace: intensity "heavy" with lowercase set gives "Heavy snow" first, then
            // "heavy snow".
            if (lowercase) str = str.ToLower();

            return str;

        }

        /// <summary>
        /// Singular storm noun with the usual layout. German returns "Orkan" without lowercasing.
        /// Its texts match storms except where a language marks the plural.
        /// </summary>
        public static string storm(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Orkan";
                case "fr":
                    str = "Orage";
                    break;
                case "nl":
                    str = "Storm";
     
                    break;
                case "zh":
                    str = "风暴";
                    break;
                case "es":
                    str = "Tormenta";
                    break;
                case "it":
                    str = "Temporale";
                    break;
                case "hi":
                    str = "Storm";
                    break;
                case "pl":
                    str = "Burza";
                    break;
                default:
                    str = "Storm";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;

        }

        /// <summary>
        /// Plural storm noun, used by nget for both the thunder and storm keys. German returns
        /// before the lowercase step.
        /// </summary>
        public static string storms(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Orkan";
                case "fr":
                    str = "Orages";
                    break;
                case "nl":
                    str = "Storm";
                    break;
                case "zh":
                    str = "风暴";
                    break;
                case "es":
                    str = "Tormentas";
                    break;
                case "it":
                    str = "Temporali";
                    break;
                case "hi":
                    str = "Storms";
                    break;
                case "pl":
                    str = "Burze";
                    break;
                default:
                    str = "Storms";
                    break;
            }

            if (lowercase) str = str.ToLower();
            return str;

        }
        /// <summary>
        /// Adjective for stormy weather, used by get's "storm" key. Unlike storm and storms, its
        /// German text passes through the lowercase step.
        /// </summary>
        public static string stormy(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Stürmisch";
                    break;
                case "fr":
                    str = "Orageux";
                    break;
                case "nl":
                    str = "Stormachtig";
                    break;
                case "zh":
                    str = "风暴天气";
                    break;
                case "es":
                    str = "Tormentoso";
                    break;
                case "it":
                    str = "Temporalesco";
                    break;
                case "hi":
                    str = "Stormy";
                    break;
                case "pl":
                    str = "Burzliwie";
                    break;
                default:
                    str = "Stormy";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;

        }

        /// <summary>
        /// Label for the sunrise time, with no lowercase option. The switch's default returns
        /// English directly, so no statement follows the switch.
        /// </summary>
        public static string sunrise()
        {

            switch (Models.Settings.language())
            {
                case "de":
                    return "Sonnenaufgang";
                case "fr":
                    return "Aube";
                case "nl":
                    return "Zonsopkomst";
                case "zh":
                    return "日出";
                case "es":
                    return "Amanecer";
                case "it":
                    return "Alba";
                case "hi":
                    return "Sunrise";
                case "pl":
                    return "Wschód słońca";
                default:
                    return "Sunrise";
            }
        }
        /// <summary>
        /// Sunset label, built the same way as sunrise.
        /// </summary>
        public static string sunset()
        {

            switch (Models.Settings.language())
            {
                case "de":
                    return "Sonnenuntergang";
                case "fr":
                    return "Crépuscule";
                case "nl":
                    return "Zonsondergang";
                case "zh":
                    return "日落";
                case "es":
                    return "Ocaso";
                case "it":
                    return "Tramonto";
                case "hi":
                    return "Sunset";
                case "pl":
                    return "Zachód słońca";
                default:
                    return "Sunset";
            }
        }

        /// <summary>
        /// Noun for thunder. drizzle_thunder, rain_thunder and getTwo call it with lowercase set to
        /// build the second half of a combined phrase. German still returns "Gewitter" with its
        /// capital.
        /// </summary>
        public static string thunder(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Gewitter";
                case "fr":
                    str = "Tonnerre";
                    break;
                case "nl":
                    str = "Onweer";
                    break;
                case "zh":
                    str = "雷暴";
                    break;
                case "es":
                    str = "Trueno";
                    break;
                case "it":
                    str = "Tuono";
                    break;
                case "hi":
                    str = "Thunder";
                    break;
                case "pl":
                    str = "Grzmi";
                    break;
                default:
                    str = "Thunder";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;

        }

        /// <summary>
        /// Tornado noun. getDuo calls it without lowercase. Most languages share one spelling, and
        /// German returns before the lowercase step.
        /// </summary>
        public static string tornado(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Tornado";
                case "fr":
                    str = "Tornade";
                    break;
                case "nl":
                    str = "Tornado";
                    break;
                case "zh":
                    str = "龙卷风";
                    break;
                case "es":
                    str = "Tornado";
                    break;
                case "it":
                    str = "Tornado";
                    break;
                case "hi":
                    str = "Tornado";
                    break;
                case "pl":
                    str = "Tornado";
                    break;
                default:
                    str = "Tornado";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;

        }


        /// <summary>
        /// Adjective for windy weather. It is the result of get's wind keys and the second part of
        /// every -wind suffix in getDuo, reached through getTwo and get. Spanish and Italian share
        /// the same text.
        /// </summary>
        public static string windy(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    str = "Windig";
                    break;
                case "fr":
                    str = "Venteux";
                    break;
                case "nl":
                    str = "Winderig";
                    break;
                case "zh":
                    str = "多风";
                    break;
                case "es":
                    str = "Ventoso";
                    break;
                case "it":
                    str = "Ventoso";
                    break;
                case "hi":
                    str = "Windy";
                    break;
                case "pl":
                    str = "Wietrznie";
                    break;
                default:
                    str = "Windy";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;

        }

        /// <summary>
        /// Noun for wind, used by nget for the wind keys. The German "Wind" is returned without
        /// lowercasing.
        /// </summary>
        public static string wind(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Wind";
                case "fr":
                    str = "Vent";
                    break;
                case "nl":
                    str = "Wind";
                    break;
                case "zh":
                    str = "风";
                    break;
                case "es":
                    str = "Viento";
                    break;
                case "it":
                    str = "Vento";
                    break;
                case "hi":
                    str = "Wind";
                    break;
                case "pl":
                    str = "Wiatr";
                    break;
                default:
                    str = "Wind";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;

        }


        /// <summary>
        /// Short label for a wind gust. German returns early, so lowercase does not apply to it.
        /// </summary>
        public static string wind_gust(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Windböe";
                case "fr":
                    str = "Rafale";
                    break;
                case "nl":
                    str = "Windstoten";
                    break;
                case "zh":
                    str = "疾风";
                    break;
                case "es":
                    str = "Ráfaga";
                    break;
                case "it":
                    str = "Raffica";
                    break;
                case "hi":
                    str = "Gust";
                    break;
                case "pl":
                    str = "Porywy";
                    break;
                default:
                    str = "Gust";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;

        }

        /// <summary>
        /// Longer gust label. German, Dutch, Chinese and hi match wind_gust, while French, Spanish,
        /// Italian, Polish and the English default use a wording that names the wind.
        /// </summary>
        public static string wind_gust_long(bool lowercase = false)
        {
            string str = "";


            switch (Models.Settings.language())
            {
                case "de":
                    return "Windböe";
                case "fr":
                    str = "Rafale de vent";
                    break;
                case "nl":
                    str = "Windstoten";
                    break;
                case "zh":
                    str = "疾风";
                    break;
                case "es":
                    str = "Ráfaga de viento";
                    break;
                case "it":
                    str = "Raffica di vento";
                    break;
                case "hi":
                    str = "Gust";
                    break;
                case "pl":
                    str = "Poryw wiatru";
                    break;
                default:
                    str = "Wind gust";
                    break;
            }

            if (lowercase) str = str.ToLower();

            return str;

        }


        /// <summary>
        /// A complete sentence ending with a full stop, adding a light-wind note. It has no
        /// lowercase flag and is returned exactly as written, so it can follow another sentence
        /// directly.
        /// </summary>
        public static string breezyToo()
        {

            switch (Models.Settings.language())
            {
                case "de":
                    return "Dabei leichte Brise.";
                case "fr":
                    return "Lègèrement venteux également.";
                case "nl":
                    return "Ook weinig wind.";
                case "zh":
                    return "以及微风拂面.";
                case "es":
                    return "Con brisa también.";
                case "it":
                    return "Anche fresco.";
                case "hi":
                    return "Breezy too.";
                case "pl":
                    return "Również rześko.";
                default:
                    return "Breezy too.";
            }
        }

        /// <summary>
        /// Sentence form of the windy note, built like breezyToo.
        /// </summary>
        public static string windyToo()
        {

            switch (Models.Settings.language())
            {
                case "de":
                    return "Dabei windig."; 
                case "fr":
                    return "Venteux également.";                    
                case "nl":
                    return "Ook vrij veel wind.";                    
                case "zh":
                    return "以及多风.";                
                case "es":
                    return "Ventoso también."; 
                case "it":
                    return "Anche ventoso."; 
                case "hi":
                    return "Windy too."; 
                case "pl":
                    return "Również wietrznie."; 
                default:
                    return "Windy too.";
            }

           
        }

        /// <summary>
        /// Sentence form of the humid note, with the same layout and fallback as breezyToo.
        /// </summary>
        public static string humidToo()
        {

            switch (Models.Settings.language())
            {
                case "de":
                    return "Dabei feucht."; 
                case "fr":
                    return "Humide également."; 
                case "nl":
                    return "Ook drukkend warm."; 
                case "zh":
                    return "以及潮湿."; 
                case "es":
                    return "Húmedo también."; 
                case "it":
                    return "Anche umido."; 
                case "hi":
                    return "Humid too."; 
                case "pl":
                    return "Również wilgotno."; 
                default:
                    return "Humid too.";
            }

           
        }

        /// <summary>
        /// One sentence that covers both the breezy and the humid note. Its Spanish text is
        /// identical to humidWindyToo's.
        /// </summary>
        public static string humidBreezyToo()
        {

            switch (Models.Settings.language())
            {
                case "de":
                    return "Leichte Brise und auch feucht.";
                case "fr":
                    return "Légèrement venteux mais aussi humide.";
                case "nl":
                    return "Winderig maar ook drukkend warm.";
                case "zh":
                    return "微风且潮湿.";
                case "es":
                    return "Ventoso pero húmedo también.";
                case "it":
                    return "Fresco ma anche umido.";
                case "hi":
                    return "Breezy but humid too.";
                case "pl":
                    return "Wietrznie, ale też wilgotno.";
                default:
                    return "Breezy but humid too.";
            }
        }


        /// <summary>
        /// Sentence combining the windy and humid notes. As with the other sentence helpers,
        /// unknown language codes get the English default.
        /// </summary>
        public static string humidWindyToo()
        {
            switch (Models.Settings.language())
            {
                case "de":
                    return "Windig und auch feucht.";
                case "fr":
                    return "Venteux et humide également.";
                case "nl":
                    return "Vrij veel wind, ook drukkend warm.";
                case "zh":
                    return "多风且潮湿.";
                case "es":
                    return "Ventoso pero húmedo también.";
                case "it":
                    return "Ventoso ed anche umido.";
                case "hi":
                    return "Windy and humid too.";
                case "pl":
                    return "Również wietrznie i wilgotno.";
                default:
                    return "Windy and humid too.";
            }
        }



    }




    
}
