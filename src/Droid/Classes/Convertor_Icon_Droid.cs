/*
 * Turns string condition codes, integer temperatures and a signed score into things the Android UI
 * can show: drawable resource IDs from the generated Resource.Drawable table, or an emoji string.
 * The condition, moon and emoji lookups first choose a theme string. That string comes from the
 * widget foreground setting, the app theme setting or a caller-forced value. Each lookup then runs
 * one of two parallel switch tables: a light one when the theme equals "light", and a dark_
 * prefixed one otherwise. parseL, parseM, parseS and parseXS take the same condition keys and
 * return drawables tagged l, m, s or xs. Unmatched keys and numbers fall back to the transparent
 * drawable instead of throwing.
 */
using ralvetor.Droid.Models;

namespace ralvetor.Droid.Classes
{
    /// <summary>
    /// Holds only static lookup methods and no fields, so no call depends on an earlier one and
    /// there is nothing to set up first. Each result depends on the arguments and, for the themed
    /// methods, on the setting read during that same call. The int results are drawable resource
    /// IDs, usable wherever an Android API takes a drawable ID. The transparent ID doubles as the
    /// not-found value in every method here that returns an int, so callers cannot tell a
    /// deliberately blank icon from an unknown key.
    /// </summary>
    public class Convertor_Icon_Droid
    {
        /// <summary>
        /// Looks up an extra-small themed drawable for a moon phase or a sunrise or sunset event.
        /// The widget flag decides which setting supplies the theme: true reads the widget
        /// foreground setting, false reads the app theme. Unlike the size lookups there is no
        /// forceTheme parameter, so a widget cannot override its setting through this call.
        /// Example: icon "moon-full" returns ic_ev_parse_moon_full when the theme is light and
        /// dark_ic_ev_parse_moon_full for any other theme, while an unknown key such as "moon-blue"
        /// returns transparent in both.
        /// </summary>
        public static int evParseXS(string icon, bool widget = false)
        {
            // A local rather than a field: the theme is read from settings on every call and never
            // cached, so a changed setting takes effect the next time any icon is resolved, with
            // no reset step needed.
            string theme;
            // Widgets have a foreground setting separate from the app theme, and the two can
            // disagree. A widget caller that passes false would get icons chosen by the app theme
            // instead of by the widget's own setting.
            if (widget)
            {
                // Whatever string this setting returns is compared against "light" below. Nothing
                // is validated here, so an unexpected value simply selects the dark table.
                theme = Settings_Droid.widgetForeground();
            }
            else
            {
                // Non-widget callers such as activity screens follow the app-wide theme string.
                theme = Settings_Droid.theme();
            }
            // Only the exact, case-sensitive value "light" picks the light table. "Light",
            // "LIGHT", null or any other string all go to the dark table, so an unexpected setting
            // value always produces dark icons.
            if (theme == "light")
            {
                // A C# switch on a string compares ordinally and case-sensitively. A null icon
                // matches no case and goes to the default, so a null key returns transparent
                // rather than throwing.
                switch (icon)
                {
                    // Keys are lowercase and hyphenated, and there is no trimming or case folding.
                    // A caller passing "Moon-New" or "moon_new" would therefore get transparent.
                    case "moon-new":
                        return Resource.Drawable.ic_ev_parse_moon_new;

                    // The eight phase keys run new, waxing crescent, first quarter, waxing
                    // gibbous, full, then the waning and last-quarter forms. Each key maps to
                    // exactly one drawable whose name repeats the key with underscores.
                    case "moon-waxing-crescent":
                        return Resource.Drawable.ic_ev_parse_moon_waxing_crescent;

                    case "moon-first-quarter":
                        return Resource.Drawable.ic_ev_parse_moon_first_quarter;

                    case "moon-waxing-gibbous":
                        return Resource.Drawable.ic_ev_parse_moon_waxing_gibbous;

                    // Full moon resolves to a drawable of its own. No other key shares it, so the
                    // phase keys are one-to-one with their images in both themes.
                    case "moon-full":
                        return Resource.Drawable.ic_ev_parse_moon_full;

                    case "moon-waning-crescent":
                        return Resource.Drawable.ic_ev_parse_moon_waning_crescent;

                    case "moon-waning-gibbous":
                        return Resource.Drawable.ic_ev_parse_moon_waning_gibbous;

                    case "moon-last-quarter":
                        return Resource.Drawable.ic_ev_parse_moon_last_quarter;

                    // Sunrise and sunset sit in the same table as the moon phases, so one call
                    // site can resolve either kind of event icon from a single key string.
                    case "sunrise":
                        return Resource.Drawable.ic_ev_parse_sunrise;

                    case "sunset":
                        return Resource.Drawable.ic_ev_parse_sunset;

                    // An unmatched key yields transparent, which renders as an empty image slot. A
                    // typo in a key therefore shows up as a missing icon at runtime, not as an
                    // exception or a compile error.
                    default:
                        return Resource.Drawable.transparent;
                }
            }
            else
            {
                // Mirrors the light table key for key and returns the dark_ prefixed drawable with
                // the same suffix. A key added to only one of the two tables would resolve in one
                // theme and come back transparent in the other.
                switch (icon)
                {
                    case "moon-new":
                        return Resource.Drawable.dark_ic_ev_parse_moon_new;

                    case "moon-waxing-crescent":
                        return Resource.Drawable.dark_ic_ev_parse_moon_waxing_crescent;

                    case "moon-first-quarter":
                        return Resource.Drawable.dark_ic_ev_parse_moon_first_quarter;

                    case "moon-waxing-gibbous":
                        return Resource.Drawable.dark_ic_ev_parse_moon_waxing_gibbous;

                    case "moon-full":
                        return Resource.Drawable.dark_ic_ev_parse_moon_full;

                    case "moon-waning-crescent":
                        return Resource.Drawable.dark_ic_ev_parse_moon_waning_crescent;

                    case "moon-waning-gibbous":
                        return Resource.Drawable.dark_ic_ev_parse_moon_waning_gibbous;

                    case "moon-last-quarter":
                        return Resource.Drawable.dark_ic_ev_parse_moon_last_quarter;

                    // Sun events have dark versions too, so switching themes never blanks a
                    // sunrise or sunset icon.
                    case "sunrise":
                        return Resource.Drawable.dark_ic_ev_parse_sunrise;

                    case "sunset":
                        return Resource.Drawable.dark_ic_ev_parse_sunset;

                    // The transparent drawable has no dark_ version, so the fallback is the same
                    // image whichever theme is active.
                    default:
                        return Resource.Drawable.transparent;
                }
            }
        }

        /// <summary>
        /// Resolves a weather condition key to a large-size themed drawable. When widget is true, a
        /// non-empty forceTheme replaces the widget foreground setting. When widget is false, the
        /// app theme is always used and forceTheme is ignored. Trace: parseL("rain", true, "light")
        /// returns ic_parse_l_rain without reading settings. parseL("rain", false, "light") reads
        /// the app theme instead, returning ic_parse_l_rain only if that setting is light and
        /// dark_ic_parse_l_rain otherwise.
        /// </summary>
        public static int parseL(string icon, bool widget = false, string forceTheme = "")
        {
            string theme;

            // The override exists only inside the widget branch, so passing forceTheme from a
            // non-widget caller has no effect on the result.
            if (widget)
            {
                // The default argument means no override, so the stored widget foreground setting
                // is used. A null forceTheme is not equal to this literal. It therefore skips the
                // setting, becomes the theme itself and, not being "light", selects the dark
                // table.
                if (forceTheme == "")
                {
                    theme = Settings_Droid.widgetForeground();
                }
                else
                {
                    // The forced value is used as-is with no validation. Only "light" changes the
                    // outcome, and "dark", "Light" or any other text behaves as dark.
                    theme = forceTheme;
                }
            }
            else
            {
                // Non-widget lookups follow the app theme, the same source evParseXS and
                // parseEmoji use for their non-widget path.
                theme = Settings_Droid.theme();
            }
            // The single comparison splits every condition into one of two tables. Both tables
            // must hold the same keys for an icon to appear in both themes.
            if (theme == "light")
            {
                switch (icon)
                {
                    // breeze-day is an alias: it returns the same drawable as clear-day-breeze, so
                    // the two keys always render identically. breeze-night likewise matches
                    // clear-night-breeze.
                    case "breeze-day":
                        return Resource.Drawable.ic_parse_l_clear_day_breeze;

                    case "breeze-night":
                        return Resource.Drawable.ic_parse_l_clear_night_breeze;

                    // A condition key is a sky state, sometimes with a -day or -night part, plus
                    // an optional -wind, -breeze or -humid suffix. Only the combinations listed
                    // exist, so cloudy-humid or fog-wind is not a key and comes back transparent.
                    // Adding a combination means adding a case to each of the eight condition
                    // tables in this class: four sizes, each in two themes.
                    case "clear-day":
                        return Resource.Drawable.ic_parse_l_clear_day;

                    // clear-day-wind is also reached through the wind-day alias further down, so
                    // two keys lead to this one image.
                    case "clear-day-wind":
                        return Resource.Drawable.ic_parse_l_clear_day_wind;

                    case "clear-day-breeze":
                        return Resource.Drawable.ic_parse_l_clear_day_breeze;

                    // The humid suffix appears only on the clear and mostly-clear keys, in both
                    // their day and night forms.
                    case "clear-day-humid":
                        return Resource.Drawable.ic_parse_l_clear_day_humid;

                    // Night forms exist for the clear, mostly-clear and partly-cloudy families
                    // only. A key such as cloudy-night is not listed and returns transparent.
                    case "clear-night":
                        return Resource.Drawable.ic_parse_l_clear_night;

                    case "clear-night-wind":
                        return Resource.Drawable.ic_parse_l_clear_night_wind;

                    case "clear-night-breeze":
                        return Resource.Drawable.ic_parse_l_clear_night_breeze;

                    case "clear-night-humid":
                        return Resource.Drawable.ic_parse_l_clear_night_humid;

                    // cloudy, like overcast, fog and the precipitation keys, has no day or night
                    // form, so the same drawable is used at any hour.
                    case "cloudy":
                        return Resource.Drawable.ic_parse_l_cloudy;

                    case "cloudy-wind":
                        return Resource.Drawable.ic_parse_l_cloudy_wind;

                    case "cloudy-breeze":
                        return Resource.Drawable.ic_parse_l_cloudy_breeze;

                    // Thunder combinations exist only for drizzle and rain. Hail, sleet or snow
                    // with a thunder suffix are not keys and return transparent.
                    case "drizzle":
                        return Resource.Drawable.ic_parse_l_drizzle;

                    case "drizzle-thunder":
                        return Resource.Drawable.ic_parse_l_drizzle_thunder;

                    case "drizzle-wind":
                        return Resource.Drawable.ic_parse_l_drizzle_wind;

                    case "drizzle-breeze":
                        return Resource.Drawable.ic_parse_l_drizzle_breeze;

                    // fog has no wind, breeze or humid variant in any table, so only the bare key
                    // resolves.
                    case "fog":
                        return Resource.Drawable.ic_parse_l_fog;

                    // gale has no image of its own and reuses the cloudy wind drawable. In this
                    // light large table, gale, storm and cloudy-wind all render the same picture.
                    case "gale":
                        return Resource.Drawable.ic_parse_l_cloudy_wind;

                    case "hail":
                        return Resource.Drawable.ic_parse_l_hail;

                    case "hail-wind":
                        return Resource.Drawable.ic_parse_l_hail_wind;

                    case "hail-breeze":
                        return Resource.Drawable.ic_parse_l_hail_breeze;

                    // mostly-clear follows the clear pattern, with day and night forms and all
                    // three suffixes. partly-cloudy below has wind and breeze forms but no humid
                    // form.
                    case "mostly-clear-day":
                        return Resource.Drawable.ic_parse_l_mostly_clear_day;

                    case "mostly-clear-day-breeze":
                        return Resource.Drawable.ic_parse_l_mostly_clear_day_breeze;

                    case "mostly-clear-day-humid":
                        return Resource.Drawable.ic_parse_l_mostly_clear_day_humid;

                    case "mostly-clear-day-wind":
                        return Resource.Drawable.ic_parse_l_mostly_clear_day_wind;

                    case "mostly-clear-night":
                        return Resource.Drawable.ic_parse_l_mostly_clear_night;

                    case "mostly-clear-night-breeze":
                        return Resource.Drawable.ic_parse_l_mostly_clear_night_breeze;

                    case "mostly-clear-night-humid":
                        return Resource.Drawable.ic_parse_l_mostly_clear_night_humid;

                    case "mostly-clear-night-wind":
                        return Resource.Drawable.ic_parse_l_mostly_clear_night_wind;

                    // partly-cloudy keys need the -day or -night part. A bare partly-cloudy is not
                    // listed and falls to the default.
                    case "partly-cloudy-day":
                        return Resource.Drawable.ic_parse_l_partly_cloudy_day;

                    case "partly-cloudy-day-wind":
                        return Resource.Drawable.ic_parse_l_partly_cloudy_day_wind;

                    case "partly-cloudy-day-breeze":
                        return Resource.Drawable.ic_parse_l_partly_cloudy_day_breeze;

                    case "partly-cloudy-night":
                        return Resource.Drawable.ic_parse_l_partly_cloudy_night;

                    case "partly-cloudy-night-wind":
                        return Resource.Drawable.ic_parse_l_partly_cloudy_night_wind;

                    case "partly-cloudy-night-breeze":
                        return Resource.Drawable.ic_parse_l_partly_cloudy_night_breeze;

                    // overcast takes wind and breeze suffixes but, like cloudy, has no time-of-day
                    // split.
                    case "overcast":
                        return Resource.Drawable.ic_parse_l_overcast;

                    case "overcast-wind":
                        return Resource.Drawable.ic_parse_l_overcast_wind;

                    case "overcast-breeze":
                        return Resource.Drawable.ic_parse_l_overcast_breeze;

                    case "rain":
                        return Resource.Drawable.ic_parse_l_rain;

                    // Heavy-rain keys join rain and heavy with an underscore but attach suffixes
                    // with a hyphen, as in rain_heavy-wind. A caller producing rain-heavy or
                    // rain_heavy_wind gets transparent, so key builders must keep this mixed
                    // separator exactly.
                    case "rain_heavy":
                        return Resource.Drawable.ic_parse_l_rain_heavy;

                    case "rain_heavy-breeze":
                        return Resource.Drawable.ic_parse_l_rain_heavy_breeze;

                    case "rain_heavy-wind":
                        return Resource.Drawable.ic_parse_l_rain_heavy_wind;

                    // rain-thunder has its own drawable, distinct from the plain thunder image and
                    // from drizzle-thunder.
                    case "rain-thunder":
                        return Resource.Drawable.ic_parse_l_rain_thunder;

                    case "rain-wind":
                        return Resource.Drawable.ic_parse_l_rain_wind;

                    case "rain-breeze":
                        return Resource.Drawable.ic_parse_l_rain_breeze;

                    // sleet, snow and hail each carry wind and breeze variants only.
                    case "sleet":
                        return Resource.Drawable.ic_parse_l_sleet;

                    case "sleet-wind":
                        return Resource.Drawable.ic_parse_l_sleet_wind;

                    case "sleet-breeze":
                        return Resource.Drawable.ic_parse_l_sleet_breeze;

                    case "snow":
                        return Resource.Drawable.ic_parse_l_snow;

                    case "snow-wind":
                        return Resource.Drawable.ic_parse_l_snow_wind;

                    case "snow-breeze":
                        return Resource.Drawable.ic_parse_l_snow_breeze;

                    // storm also falls back to the cloudy wind drawable, making it the third key
                    // in this table to share that image.
                    case "storm":
                        return Resource.Drawable.ic_parse_l_cloudy_wind;

                    // Plain thunder has a dedicated drawable with no wind or breeze variants.
                    case "thunder":
                        return Resource.Drawable.ic_parse_l_thunder;

                    // tornado is a single key with no variants and no day or night form.
                    case "tornado":
                        return Resource.Drawable.ic_parse_l_tornado;

                    // wind-day and wind-night alias the clear-sky wind drawables, the same way
                    // breeze-day and breeze-night alias the breeze ones. They are interchangeable
                    // with clear-day-wind and clear-night-wind.
                    case "wind-day":
                        return Resource.Drawable.ic_parse_l_clear_day_wind;

                    case "wind-night":
                        return Resource.Drawable.ic_parse_l_clear_night_wind;

                    // Unknown conditions produce transparent. This includes moon and sun keys,
                    // which only evParseXS resolves.
                    default:
                        return Resource.Drawable.transparent;
                }
            }
            else
            {
                // The dark large table mirrors the light one case for case, with each matched
                // drawable name prefixed dark_. Keep the two lists in step when adding a
                // condition, or that condition will vanish in one theme.
                switch (icon)
                {
                    // The breeze aliases hold in the dark theme too, pointing at the dark
                    // clear-sky breeze images.
                    case "breeze-day":
                        return Resource.Drawable.dark_ic_parse_l_clear_day_breeze;

                    case "breeze-night":
                        return Resource.Drawable.dark_ic_parse_l_clear_night_breeze;

                    case "clear-day":
                        return Resource.Drawable.dark_ic_parse_l_clear_day;

                    case "clear-day-wind":
                        return Resource.Drawable.dark_ic_parse_l_clear_day_wind;

                    case "clear-day-breeze":
                        return Resource.Drawable.dark_ic_parse_l_clear_day_breeze;

                    case "clear-day-humid":
                        return Resource.Drawable.dark_ic_parse_l_clear_day_humid;

                    case "clear-night":
                        return Resource.Drawable.dark_ic_parse_l_clear_night;

                    case "clear-night-wind":
                        return Resource.Drawable.dark_ic_parse_l_clear_night_wind;

                    case "clear-night-breeze":
                        return Resource.Drawable.dark_ic_parse_l_clear_night_breeze;

                    case "clear-night-humid":
                        return Resource.Drawable.dark_ic_parse_l_clear_night_humid;

                    case "cloudy":
                        return Resource.Drawable.dark_ic_parse_l_cloudy;

                    case "cloudy-wind":
                        return Resource.Drawable.dark_ic_parse_l_cloudy_wind;

                    case "cloudy-breeze":
                        return Resource.Drawable.dark_ic_parse_l_cloudy_breeze;

                    case "drizzle":
                        return Resource.Drawable.dark_ic_parse_l_drizzle;

                    case "drizzle-thunder":
                        return Resource.Drawable.dark_ic_parse_l_drizzle_thunder;

                    case "drizzle-wind":
                        return Resource.Drawable.dark_ic_parse_l_drizzle_wind;

                    case "drizzle-breeze":
                        return Resource.Drawable.dark_ic_parse_l_drizzle_breeze;

                    case "fog":
                        return Resource.Drawable.dark_ic_parse_l_fog;

                    // As in the light table, gale borrows the dark cloudy wind image.
                    case "gale":
                        return Resource.Drawable.dark_ic_parse_l_cloudy_wind;

                    case "hail":
                        return Resource.Drawable.dark_ic_parse_l_hail;

                    case "hail-wind":
                        return Resource.Drawable.dark_ic_parse_l_hail_wind;

                    case "hail-breeze":
                        return Resource.Drawable.dark_ic_parse_l_hail_breeze;

                    case "mostly-clear-day":
                        return Resource.Drawable.dark_ic_parse_l_mostly_clear_day;

                    case "mostly-clear-day-breeze":
                        return Resource.Drawable.dark_ic_parse_l_mostly_clear_day_breeze;

                    case "mostly-clear-day-humid":
                        return Resource.Drawable.dark_ic_parse_l_mostly_clear_day_humid;

                    case "mostly-clear-day-wind":
                        return Resource.Drawable.dark_ic_parse_l_mostly_clear_day_wind;

                    case "mostly-clear-night":
                        return Resource.Drawable.dark_ic_parse_l_mostly_clear_night;

                    case "mostly-clear-night-breeze":
                        return Resource.Drawable.dark_ic_parse_l_mostly_clear_night_breeze;

                    case "mostly-clear-night-humid":
                        return Resource.Drawable.dark_ic_parse_l_mostly_clear_night_humid;

                    case "mostly-clear-night-wind":
                        return Resource.Drawable.dark_ic_parse_l_mostly_clear_night_wind;

                    case "partly-cloudy-day":
                        return Resource.Drawable.dark_ic_parse_l_partly_cloudy_day;

                    case "partly-cloudy-day-wind":
                        return Resource.Drawable.dark_ic_parse_l_partly_cloudy_day_wind;

                    case "partly-cloudy-day-breeze":
                        return Resource.Drawable.dark_ic_parse_l_partly_cloudy_day_breeze;

                    case "partly-cloudy-night":
                        return Resource.Drawable.dark_ic_parse_l_partly_cloudy_night;

                    case "partly-cloudy-night-wind":
                        return Resource.Drawable.dark_ic_parse_l_partly_cloudy_night_wind;

                    case "partly-cloudy-night-breeze":
                        return Resource.Drawable.dark_ic_parse_l_partly_cloudy_night_breeze;

                    case "overcast":
                        return Resource.Drawable.dark_ic_parse_l_overcast;

                    case "overcast-wind":
                        return Resource.Drawable.dark_ic_parse_l_overcast_wind;

                    case "overcast-breeze":
                        return Resource.Drawable.dark_ic_parse_l_overcast_breeze;

                    case "rain":
                        return Resource.Drawable.dark_ic_parse_l_rain;

                    // Same underscore-then-hyphen spelling as the light table. The caller passes
                    // one key whichever theme is active, so both tables must use identical
                    // strings.
                    case "rain_heavy":
                        return Resource.Drawable.dark_ic_parse_l_rain_heavy;

                    case "rain_heavy-breeze":
                        return Resource.Drawable.dark_ic_parse_l_rain_heavy_breeze;

                    case "rain_heavy-wind":
                        return Resource.Drawable.dark_ic_parse_l_rain_heavy_wind;

                    case "rain-thunder":
                        return Resource.Drawable.dark_ic_parse_l_rain_thunder;

                    case "rain-wind":
                        return Resource.Drawable.dark_ic_parse_l_rain_wind;

                    case "rain-breeze":
                        return Resource.Drawable.dark_ic_parse_l_rain_breeze;

                    case "sleet":
                        return Resource.Drawable.dark_ic_parse_l_sleet;

                    case "sleet-wind":
                        return Resource.Drawable.dark_ic_parse_l_sleet_wind;

                    case "sleet-breeze":
                        return Resource.Drawable.dark_ic_parse_l_sleet_breeze;

                    case "snow":
                        return Resource.Drawable.dark_ic_parse_l_snow;

                    case "snow-wind":
                        return Resource.Drawable.dark_ic_parse_l_snow_wind;

                    case "snow-breeze":
                        return Resource.Drawable.dark_ic_parse_l_snow_breeze;

                    // storm here also uses the dark cloudy wind drawable, so in the large set it
                    // looks the same in both themes apart from colouring.
                    case "storm":
                        return Resource.Drawable.dark_ic_parse_l_cloudy_wind;

                    case "thunder":
                        return Resource.Drawable.dark_ic_parse_l_thunder;

                    case "tornado":
                        return Resource.Drawable.dark_ic_parse_l_tornado;

                    // Dark aliases for the wind keys, again pointing at the clear-sky wind images.
                    case "wind-day":
                        return Resource.Drawable.dark_ic_parse_l_clear_day_wind;

                    case "wind-night":
                        return Resource.Drawable.dark_ic_parse_l_clear_night_wind;

                    // The dark table falls back to the same transparent image as the light table.
                    default:
                        return Resource.Drawable.transparent;
                }
            }
        }

        /// <summary>
        /// Medium-size version of parseL, with the same parameters, theme selection and key set,
        /// returning ic_parse_m drawables or their dark_ counterparts. Example: parseM("fog", true)
        /// with no forced theme reads the widget foreground setting, giving ic_parse_m_fog if it is
        /// light and dark_ic_parse_m_fog otherwise. A view that changes icon size can pass the same
        /// key to parseL, parseM, parseS or parseXS.
        /// </summary>
        public static int parseM(string icon, bool widget = false, string forceTheme = "")
        {
            string theme;

            // The theme-picking block is repeated unchanged in each of the four size methods. A
            // change to the override rules has to be made in all four to keep the sizes
            // consistent.
            if (widget)
            {
                if (forceTheme == "")
                {
                    theme = Settings_Droid.widgetForeground();
                }
                else
                {
                    theme = forceTheme;
                }
            }
            else
            {
                theme = Settings_Droid.theme();
            }
            // Icons of different sizes for one screen come from the same theme decision only if
            // each call passes the same widget and forceTheme values.
            if (theme == "light")
            {
                switch (icon)
                {
                    // The breeze aliases map to the medium clear-sky breeze images.
                    case "breeze-day":
                        return Resource.Drawable.ic_parse_m_clear_day_breeze;

                    case "breeze-night":
                        return Resource.Drawable.ic_parse_m_clear_night_breeze;

                    case "clear-day":
                        return Resource.Drawable.ic_parse_m_clear_day;

                    case "clear-day-wind":
                        return Resource.Drawable.ic_parse_m_clear_day_wind;

                    case "clear-day-breeze":
                        return Resource.Drawable.ic_parse_m_clear_day_breeze;

                    case "clear-day-humid":
                        return Resource.Drawable.ic_parse_m_clear_day_humid;

                    case "clear-night":
                        return Resource.Drawable.ic_parse_m_clear_night;

                    case "clear-night-wind":
                        return Resource.Drawable.ic_parse_m_clear_night_wind;

                    case "clear-night-breeze":
                        return Resource.Drawable.ic_parse_m_clear_night_breeze;

                    case "clear-night-humid":
                        return Resource.Drawable.ic_parse_m_clear_night_humid;

                    case "cloudy":
                        return Resource.Drawable.ic_parse_m_cloudy;

                    case "cloudy-wind":
                        return Resource.Drawable.ic_parse_m_cloudy_wind;

                    case "cloudy-breeze":
                        return Resource.Drawable.ic_parse_m_cloudy_breeze;

                    case "drizzle":
                        return Resource.Drawable.ic_parse_m_drizzle;

                    case "drizzle-thunder":
                        return Resource.Drawable.ic_parse_m_drizzle_thunder;

                    case "drizzle-wind":
                        return Resource.Drawable.ic_parse_m_drizzle_wind;

                    case "drizzle-breeze":
                        return Resource.Drawable.ic_parse_m_drizzle_breeze;

                    case "fog":
                        return Resource.Drawable.ic_parse_m_fog;

                    // gale reuses the cloudy wind image at medium size as well.
                    case "gale":
                        return Resource.Drawable.ic_parse_m_cloudy_wind;

                    case "hail":
                        return Resource.Drawable.ic_parse_m_hail;

                    case "hail-wind":
                        return Resource.Drawable.ic_parse_m_hail_wind;

                    case "hail-breeze":
                        return Resource.Drawable.ic_parse_m_hail_breeze;

                    case "mostly-clear-day":
                        return Resource.Drawable.ic_parse_m_mostly_clear_day;

                    case "mostly-clear-day-breeze":
                        return Resource.Drawable.ic_parse_m_mostly_clear_day_breeze;

                    case "mostly-clear-day-humid":
                        return Resource.Drawable.ic_parse_m_mostly_clear_day_humid;

                    case "mostly-clear-day-wind":
                        return Resource.Drawable.ic_parse_m_mostly_clear_day_wind;

                    case "mostly-clear-night":
                        return Resource.Drawable.ic_parse_m_mostly_clear_night;

                    case "mostly-clear-night-breeze":
                        return Resource.Drawable.ic_parse_m_mostly_clear_night_breeze;

                    case "mostly-clear-night-humid":
                        return Resource.Drawable.ic_parse_m_mostly_clear_night_humid;

                    case "mostly-clear-night-wind":
                        return Resource.Drawable.ic_parse_m_mostly_clear_night_wind;

                    case "partly-cloudy-day":
                        return Resource.Drawable.ic_parse_m_partly_cloudy_day;

                    case "partly-cloudy-day-wind":
                        return Resource.Drawable.ic_parse_m_partly_cloudy_day_wind;

                    case "partly-cloudy-day-breeze":
                        return Resource.Drawable.ic_parse_m_partly_cloudy_day_breeze;

                    case "partly-cloudy-night":
                        return Resource.Drawable.ic_parse_m_partly_cloudy_night;

                    case "partly-cloudy-night-wind":
                        return Resource.Drawable.ic_parse_m_partly_cloudy_night_wind;

                    case "partly-cloudy-night-breeze":
                        return Resource.Drawable.ic_parse_m_partly_cloudy_night_breeze;

                    case "overcast":
                        return Resource.Drawable.ic_parse_m_overcast;

                    case "overcast-wind":
                        return Resource.Drawable.ic_parse_m_overcast_wind;

                    case "overcast-breeze":
                        return Resource.Drawable.ic_parse_m_overcast_breeze;

                    case "rain":
                        return Resource.Drawable.ic_parse_m_rain;

                    // The heavy-rain spelling with an underscore is the same across all four size
                    // methods.
                    case "rain_heavy":
                        return Resource.Drawable.ic_parse_m_rain_heavy;

                    case "rain_heavy-breeze":
                        return Resource.Drawable.ic_parse_m_rain_heavy_breeze;

                    case "rain_heavy-wind":
                        return Resource.Drawable.ic_parse_m_rain_heavy_wind;

                    case "rain-thunder":
                        return Resource.Drawable.ic_parse_m_rain_thunder;

                    case "rain-wind":
                        return Resource.Drawable.ic_parse_m_rain_wind;

                    case "rain-breeze":
                        return Resource.Drawable.ic_parse_m_rain_breeze;

                    case "sleet":
                        return Resource.Drawable.ic_parse_m_sleet;

                    case "sleet-wind":
                        return Resource.Drawable.ic_parse_m_sleet_wind;

                    case "sleet-breeze":
                        return Resource.Drawable.ic_parse_m_sleet_breeze;

                    case "snow":
                        return Resource.Drawable.ic_parse_m_snow;

                    case "snow-wind":
                        return Resource.Drawable.ic_parse_m_snow_wind;

                    case "snow-breeze":
                        return Resource.Drawable.ic_parse_m_snow_breeze;

                    // In the light medium table, storm shares the cloudy wind image with gale and
                    // cloudy-wind.
                    case "storm":
                        return Resource.Drawable.ic_parse_m_cloudy_wind;

                    case "thunder":
                        return Resource.Drawable.ic_parse_m_thunder;

                    case "tornado":
                        return Resource.Drawable.ic_parse_m_tornado;

                    case "wind-day":
                        return Resource.Drawable.ic_parse_m_clear_day_wind;

                    case "wind-night":
                        return Resource.Drawable.ic_parse_m_clear_night_wind;

                    default:
                        return Resource.Drawable.transparent;
                }
            }
            else
            {
                // The dark medium table pairs each light key with a dark_ prefixed medium
                // drawable.
                switch (icon)
                {
                    case "breeze-day":
                        return Resource.Drawable.dark_ic_parse_m_clear_day_breeze;

                    case "breeze-night":
                        return Resource.Drawable.dark_ic_parse_m_clear_night_breeze;

                    case "clear-day":
                        return Resource.Drawable.dark_ic_parse_m_clear_day;

                    case "clear-day-wind":
                        return Resource.Drawable.dark_ic_parse_m_clear_day_wind;

                    case "clear-day-breeze":
                        return Resource.Drawable.dark_ic_parse_m_clear_day_breeze;

                    case "clear-day-humid":
                        return Resource.Drawable.dark_ic_parse_m_clear_day_humid;

                    case "clear-night":
                        return Resource.Drawable.dark_ic_parse_m_clear_night;

                    case "clear-night-wind":
                        return Resource.Drawable.dark_ic_parse_m_clear_night_wind;

                    case "clear-night-breeze":
                        return Resource.Drawable.dark_ic_parse_m_clear_night_breeze;

                    case "clear-night-humid":
                        return Resource.Drawable.dark_ic_parse_m_clear_night_humid;

                    case "cloudy":
                        return Resource.Drawable.dark_ic_parse_m_cloudy;

                    case "cloudy-wind":
                        return Resource.Drawable.dark_ic_parse_m_cloudy_wind;

                    case "cloudy-breeze":
                        return Resource.Drawable.dark_ic_parse_m_cloudy_breeze;

                    case "drizzle":
                        return Resource.Drawable.dark_ic_parse_m_drizzle;

                    case "drizzle-thunder":
                        return Resource.Drawable.dark_ic_parse_m_drizzle_thunder;

                    case "drizzle-wind":
                        return Resource.Drawable.dark_ic_parse_m_drizzle_wind;

                    case "drizzle-breeze":
                        return Resource.Drawable.dark_ic_parse_m_drizzle_breeze;

                    case "fog":
                        return Resource.Drawable.dark_ic_parse_m_fog;

                    // gale again maps to the dark cloudy wind image at medium size.
                    case "gale":
                        return Resource.Drawable.dark_ic_parse_m_cloudy_wind;

                    case "hail":
                        return Resource.Drawable.dark_ic_parse_m_hail;

                    case "hail-wind":
                        return Resource.Drawable.dark_ic_parse_m_hail_wind;

                    case "hail-breeze":
                        return Resource.Drawable.dark_ic_parse_m_hail_breeze;

                    case "mostly-clear-day":
                        return Resource.Drawable.dark_ic_parse_m_mostly_clear_day;

                    case "mostly-clear-day-breeze":
                        return Resource.Drawable.dark_ic_parse_m_mostly_clear_day_breeze;

                    case "mostly-clear-day-humid":
                        return Resource.Drawable.dark_ic_parse_m_mostly_clear_day_humid;

                    case "mostly-clear-day-wind":
                        return Resource.Drawable.dark_ic_parse_m_mostly_clear_day_wind;

                    case "mostly-clear-night":
                        return Resource.Drawable.dark_ic_parse_m_mostly_clear_night;

                    case "mostly-clear-night-breeze":
                        return Resource.Drawable.dark_ic_parse_m_mostly_clear_night_breeze;

                    case "mostly-clear-night-humid":
                        return Resource.Drawable.dark_ic_parse_m_mostly_clear_night_humid;

                    case "mostly-clear-night-wind":
                        return Resource.Drawable.dark_ic_parse_m_mostly_clear_night_wind;

                    case "partly-cloudy-day":
                        return Resource.Drawable.dark_ic_parse_m_partly_cloudy_day;

                    case "partly-cloudy-day-wind":
                        return Resource.Drawable.dark_ic_parse_m_partly_cloudy_day_wind;

                    case "partly-cloudy-day-breeze":
                        return Resource.Drawable.dark_ic_parse_m_partly_cloudy_day_breeze;

                    case "partly-cloudy-night":
                        return Resource.Drawable.dark_ic_parse_m_partly_cloudy_night;

                    case "partly-cloudy-night-wind":
                        return Resource.Drawable.dark_ic_parse_m_partly_cloudy_night_wind;

                    case "partly-cloudy-night-breeze":
                        return Resource.Drawable.dark_ic_parse_m_partly_cloudy_night_breeze;

                    case "overcast":
                        return Resource.Drawable.dark_ic_parse_m_overcast;

                    case "overcast-wind":
                        return Resource.Drawable.dark_ic_parse_m_overcast_wind;

                    case "overcast-breeze":
                        return Resource.Drawable.dark_ic_parse_m_overcast_breeze;

                    case "rain":
                        return Resource.Drawable.dark_ic_parse_m_rain;

                    case "rain_heavy":
                        return Resource.Drawable.dark_ic_parse_m_rain_heavy;

                    case "rain_heavy-breeze":
                        return Resource.Drawable.dark_ic_parse_m_rain_heavy_breeze;

                    case "rain_heavy-wind":
                        return Resource.Drawable.dark_ic_parse_m_rain_heavy_wind;

                    case "rain-thunder":
                        return Resource.Drawable.dark_ic_parse_m_rain_thunder;

                    case "rain-wind":
                        return Resource.Drawable.dark_ic_parse_m_rain_wind;

                    case "rain-breeze":
                        return Resource.Drawable.dark_ic_parse_m_rain_breeze;

                    case "sleet":
                        return Resource.Drawable.dark_ic_parse_m_sleet;

                    case "sleet-wind":
                        return Resource.Drawable.dark_ic_parse_m_sleet_wind;

                    case "sleet-breeze":
                        return Resource.Drawable.dark_ic_parse_m_sleet_breeze;

                    case "snow":
                        return Resource.Drawable.dark_ic_parse_m_snow;

                    case "snow-wind":
                        return Resource.Drawable.dark_ic_parse_m_snow_wind;

                    case "snow-breeze":
                        return Resource.Drawable.dark_ic_parse_m_snow_breeze;

                    // In this dark medium table, storm resolves to the thunder drawable, the same
                    // image the next case returns, so storm and thunder render alike here.
                    case "storm":
                        return Resource.Drawable.dark_ic_parse_m_thunder;

                    case "thunder":
                        return Resource.Drawable.dark_ic_parse_m_thunder;

                    case "tornado":
                        return Resource.Drawable.dark_ic_parse_m_tornado;

                    case "wind-day":
                        return Resource.Drawable.dark_ic_parse_m_clear_day_wind;

                    case "wind-night":
                        return Resource.Drawable.dark_ic_parse_m_clear_night_wind;

                    // Unknown keys end up transparent, as they do in every other table.
                    default:
                        return Resource.Drawable.transparent;
                }
            }
        }

        /// <summary>
        /// Small-size condition lookup with the same parameters, theme rules and keys as parseL and
        /// parseM, returning ic_parse_s drawables. Trace: parseS("snow-breeze", true, "dark") uses
        /// the forced value, which is not "light", and returns dark_ic_parse_s_snow_breeze without
        /// reading any setting.
        /// </summary>
        public static int parseS(string icon, bool widget = false, string forceTheme = "")
        {
            string theme;
            // widget true enables the forced theme, exactly as in the larger sizes; with widget
            // false, the app theme decides.
            if (widget)
            {
                if (forceTheme == "")
                {
                    theme = Settings_Droid.widgetForeground();
                }
                else
                {
                    theme = forceTheme;
                }
            }
            else
            {
                theme = Settings_Droid.theme();
            }
            // The same exact-match test on "light" as the other sizes, so every size agrees on
            // which table a given theme string selects.
            if (theme == "light")
            {
                switch (icon)
                {
                    // breeze-day and breeze-night resolve to the small clear-sky breeze images.
                    case "breeze-day":
                        return Resource.Drawable.ic_parse_s_clear_day_breeze;

                    case "breeze-night":
                        return Resource.Drawable.ic_parse_s_clear_night_breeze;

                    case "clear-day":
                        return Resource.Drawable.ic_parse_s_clear_day;

                    case "clear-day-wind":
                        return Resource.Drawable.ic_parse_s_clear_day_wind;

                    case "clear-day-breeze":
                        return Resource.Drawable.ic_parse_s_clear_day_breeze;

                    case "clear-day-humid":
                        return Resource.Drawable.ic_parse_s_clear_day_humid;

                    case "clear-night":
                        return Resource.Drawable.ic_parse_s_clear_night;

                    case "clear-night-wind":
                        return Resource.Drawable.ic_parse_s_clear_night_wind;

                    case "clear-night-breeze":
                        return Resource.Drawable.ic_parse_s_clear_night_breeze;

                    case "clear-night-humid":
                        return Resource.Drawable.ic_parse_s_clear_night_humid;

                    case "cloudy":
                        return Resource.Drawable.ic_parse_s_cloudy;

                    case "cloudy-wind":
                        return Resource.Drawable.ic_parse_s_cloudy_wind;

                    case "cloudy-breeze":
                        return Resource.Drawable.ic_parse_s_cloudy_breeze;

                    case "drizzle":
                        return Resource.Drawable.ic_parse_s_drizzle;

                    case "drizzle-thunder":
                        return Resource.Drawable.ic_parse_s_drizzle_thunder;

                    case "drizzle-wind":
                        return Resource.Drawable.ic_parse_s_drizzle_wind;

                    case "drizzle-breeze":
                        return Resource.Drawable.ic_parse_s_drizzle_breeze;

                    case "fog":
                        return Resource.Drawable.ic_parse_s_fog;

                    // gale maps to the small cloudy wind drawable.
                    case "gale":
                        return Resource.Drawable.ic_parse_s_cloudy_wind;

                    case "hail":
                        return Resource.Drawable.ic_parse_s_hail;

                    case "hail-wind":
                        return Resource.Drawable.ic_parse_s_hail_wind;

                    case "hail-breeze":
                        return Resource.Drawable.ic_parse_s_hail_breeze;

                    case "mostly-clear-day":
                        return Resource.Drawable.ic_parse_s_mostly_clear_day;

                    case "mostly-clear-day-breeze":
                        return Resource.Drawable.ic_parse_s_mostly_clear_day_breeze;

                    case "mostly-clear-day-humid":
                        return Resource.Drawable.ic_parse_s_mostly_clear_day_humid;

                    case "mostly-clear-day-wind":
                        return Resource.Drawable.ic_parse_s_mostly_clear_day_wind;

                    case "mostly-clear-night":
                        return Resource.Drawable.ic_parse_s_mostly_clear_night;

                    case "mostly-clear-night-breeze":
                        return Resource.Drawable.ic_parse_s_mostly_clear_night_breeze;

                    case "mostly-clear-night-humid":
                        return Resource.Drawable.ic_parse_s_mostly_clear_night_humid;

                    case "mostly-clear-night-wind":
                        return Resource.Drawable.ic_parse_s_mostly_clear_night_wind;

                    case "partly-cloudy-day":
                        return Resource.Drawable.ic_parse_s_partly_cloudy_day;

                    case "partly-cloudy-day-wind":
                        return Resource.Drawable.ic_parse_s_partly_cloudy_day_wind;

                    case "partly-cloudy-day-breeze":
                        return Resource.Drawable.ic_parse_s_partly_cloudy_day_breeze;

                    case "partly-cloudy-night":
                        return Resource.Drawable.ic_parse_s_partly_cloudy_night;

                    case "partly-cloudy-night-wind":
                        return Resource.Drawable.ic_parse_s_partly_cloudy_night_wind;

                    case "partly-cloudy-night-breeze":
                        return Resource.Drawable.ic_parse_s_partly_cloudy_night_breeze;

                    case "overcast":
                        return Resource.Drawable.ic_parse_s_overcast;

                    case "overcast-wind":
                        return Resource.Drawable.ic_parse_s_overcast_wind;

                    case "overcast-breeze":
                        return Resource.Drawable.ic_parse_s_overcast_breeze;

                    case "rain":
                        return Resource.Drawable.ic_parse_s_rain;

                    // The small heavy-rain keys keep the same mixed underscore and hyphen
                    // spelling.
                    case "rain_heavy":
                        return Resource.Drawable.ic_parse_s_rain_heavy;

                    case "rain_heavy-breeze":
                        return Resource.Drawable.ic_parse_s_rain_heavy_breeze;

                    case "rain_heavy-wind":
                        return Resource.Drawable.ic_parse_s_rain_heavy_wind;

                    case "rain-thunder":
                        return Resource.Drawable.ic_parse_s_rain_thunder;

                    case "rain-wind":
                        return Resource.Drawable.ic_parse_s_rain_wind;

                    case "rain-breeze":
                        return Resource.Drawable.ic_parse_s_rain_breeze;

                    case "sleet":
                        return Resource.Drawable.ic_parse_s_sleet;

                    case "sleet-wind":
                        return Resource.Drawable.ic_parse_s_sleet_wind;

                    case "sleet-breeze":
                        return Resource.Drawable.ic_parse_s_sleet_breeze;

                    case "snow":
                        return Resource.Drawable.ic_parse_s_snow;

                    case "snow-wind":
                        return Resource.Drawable.ic_parse_s_snow_wind;

                    case "snow-breeze":
                        return Resource.Drawable.ic_parse_s_snow_breeze;

                    // storm uses the small cloudy wind image in this light table.
                    case "storm":
                        return Resource.Drawable.ic_parse_s_cloudy_wind;

                    case "thunder":
                        return Resource.Drawable.ic_parse_s_thunder;

                    case "tornado":
                        return Resource.Drawable.ic_parse_s_tornado;

                    // The wind aliases point at the small clear-sky wind images.
                    case "wind-day":
                        return Resource.Drawable.ic_parse_s_clear_day_wind;

                    case "wind-night":
                        return Resource.Drawable.ic_parse_s_clear_night_wind;

                    default:
                        return Resource.Drawable.transparent;
                }
            }
            else
            {
                // The dark small table mirrors the light small table with dark_ prefixed names.
                switch (icon)
                {
                    case "breeze-day":
                        return Resource.Drawable.dark_ic_parse_s_clear_day_breeze;

                    case "breeze-night":
                        return Resource.Drawable.dark_ic_parse_s_clear_night_breeze;

                    case "clear-day":
                        return Resource.Drawable.dark_ic_parse_s_clear_day;

                    case "clear-day-wind":
                        return Resource.Drawable.dark_ic_parse_s_clear_day_wind;

                    case "clear-day-breeze":
                        return Resource.Drawable.dark_ic_parse_s_clear_day_breeze;

                    case "clear-day-humid":
                        return Resource.Drawable.dark_ic_parse_s_clear_day_humid;

                    case "clear-night":
                        return Resource.Drawable.dark_ic_parse_s_clear_night;

                    case "clear-night-wind":
                        return Resource.Drawable.dark_ic_parse_s_clear_night_wind;

                    case "clear-night-breeze":
                        return Resource.Drawable.dark_ic_parse_s_clear_night_breeze;

                    case "clear-night-humid":
                        return Resource.Drawable.dark_ic_parse_s_clear_night_humid;

                    case "cloudy":
                        return Resource.Drawable.dark_ic_parse_s_cloudy;

                    case "cloudy-wind":
                        return Resource.Drawable.dark_ic_parse_s_cloudy_wind;

                    case "cloudy-breeze":
                        return Resource.Drawable.dark_ic_parse_s_cloudy_breeze;

                    case "drizzle":
                        return Resource.Drawable.dark_ic_parse_s_drizzle;

                    case "drizzle-thunder":
                        return Resource.Drawable.dark_ic_parse_s_drizzle_thunder;

                    case "drizzle-wind":
                        return Resource.Drawable.dark_ic_parse_s_drizzle_wind;

                    case "drizzle-breeze":
                        return Resource.Drawable.dark_ic_parse_s_drizzle_breeze;

                    case "fog":
                        return Resource.Drawable.dark_ic_parse_s_fog;

                    // gale maps to the dark small cloudy wind image.
                    case "gale":
                        return Resource.Drawable.dark_ic_parse_s_cloudy_wind;

                    case "hail":
                        return Resource.Drawable.dark_ic_parse_s_hail;

                    case "hail-wind":
                        return Resource.Drawable.dark_ic_parse_s_hail_wind;

                    case "hail-breeze":
                        return Resource.Drawable.dark_ic_parse_s_hail_breeze;

                    case "mostly-clear-day":
                        return Resource.Drawable.dark_ic_parse_s_mostly_clear_day;

                    case "mostly-clear-day-breeze":
                        return Resource.Drawable.dark_ic_parse_s_mostly_clear_day_breeze;

                    case "mostly-clear-day-humid":
                        return Resource.Drawable.dark_ic_parse_s_mostly_clear_day_humid;

                    case "mostly-clear-day-wind":
                        return Resource.Drawable.dark_ic_parse_s_mostly_clear_day_wind;

                    case "mostly-clear-night":
                        return Resource.Drawable.dark_ic_parse_s_mostly_clear_night;

                    case "mostly-clear-night-breeze":
                        return Resource.Drawable.dark_ic_parse_s_mostly_clear_night_breeze;

                    case "mostly-clear-night-humid":
                        return Resource.Drawable.dark_ic_parse_s_mostly_clear_night_humid;

                    case "mostly-clear-night-wind":
                        return Resource.Drawable.dark_ic_parse_s_mostly_clear_night_wind;

                    case "partly-cloudy-day":
                        return Resource.Drawable.dark_ic_parse_s_partly_cloudy_day;

                    case "partly-cloudy-day-wind":
                        return Resource.Drawable.dark_ic_parse_s_partly_cloudy_day_wind;

                    case "partly-cloudy-day-breeze":
                        return Resource.Drawable.dark_ic_parse_s_partly_cloudy_day_breeze;

                    case "partly-cloudy-night":
                        return Resource.Drawable.dark_ic_parse_s_partly_cloudy_night;

                    case "partly-cloudy-night-wind":
                        return Resource.Drawable.dark_ic_parse_s_partly_cloudy_night_wind;

                    case "partly-cloudy-night-breeze":
                        return Resource.Drawable.dark_ic_parse_s_partly_cloudy_night_breeze;

                    case "overcast":
                        return Resource.Drawable.dark_ic_parse_s_overcast;

                    case "overcast-wind":
                        return Resource.Drawable.dark_ic_parse_s_overcast_wind;

                    case "overcast-breeze":
                        return Resource.Drawable.dark_ic_parse_s_overcast_breeze;

                    case "rain":
                        return Resource.Drawable.dark_ic_parse_s_rain;

                    // The key spelling is unchanged in the dark small table, so one key string
                    // serves both themes.
                    case "rain_heavy":
                        return Resource.Drawable.dark_ic_parse_s_rain_heavy;

                    case "rain_heavy-breeze":
                        return Resource.Drawable.dark_ic_parse_s_rain_heavy_breeze;

                    case "rain_heavy-wind":
                        return Resource.Drawable.dark_ic_parse_s_rain_heavy_wind;

                    case "rain-thunder":
                        return Resource.Drawable.dark_ic_parse_s_rain_thunder;

                    case "rain-wind":
                        return Resource.Drawable.dark_ic_parse_s_rain_wind;

                    case "rain-breeze":
                        return Resource.Drawable.dark_ic_parse_s_rain_breeze;

                    case "sleet":
                        return Resource.Drawable.dark_ic_parse_s_sleet;

                    case "sleet-wind":
                        return Resource.Drawable.dark_ic_parse_s_sleet_wind;

                    case "sleet-breeze":
                        return Resource.Drawable.dark_ic_parse_s_sleet_breeze;

                    case "snow":
                        return Resource.Drawable.dark_ic_parse_s_snow;

                    case "snow-wind":
                        return Resource.Drawable.dark_ic_parse_s_snow_wind;

                    case "snow-breeze":
                        return Resource.Drawable.dark_ic_parse_s_snow_breeze;

                    // storm here shares the dark small cloudy wind image with gale and
                    // cloudy-wind.
                    case "storm":
                        return Resource.Drawable.dark_ic_parse_s_cloudy_wind;

                    case "thunder":
                        return Resource.Drawable.dark_ic_parse_s_thunder;

                    case "tornado":
                        return Resource.Drawable.dark_ic_parse_s_tornado;

                    case "wind-day":
                        return Resource.Drawable.dark_ic_parse_s_clear_day_wind;

                    case "wind-night":
                        return Resource.Drawable.dark_ic_parse_s_clear_night_wind;

                    // Unmatched keys give transparent in the dark small table too.
                    default:
                        return Resource.Drawable.transparent;
                }
            }
        }

        /// <summary>
        /// Extra-small condition lookup, the last of the four size tables, returning ic_parse_xs
        /// drawables. It shares only the size tag with evParseXS: moon and sun keys are not in
        /// these tables, so parseXS("moon-full") returns transparent, and condition keys passed to
        /// evParseXS return transparent too. Theme rules match parseL, including the forceTheme
        /// override that applies only to widgets.
        /// </summary>
        public static int parseXS(string icon, bool widget = false, string forceTheme = "")
        {
            string theme;

            if (widget)
            {
                if (forceTheme == "")
                {
                    theme = Settings_Droid.widgetForeground();
                }
                else
                {
                    theme = forceTheme;
                }
            }
            else
            {
                theme = Settings_Droid.theme();
            }
            // A forced "light" on a widget reaches this branch even when the stored widget setting
            // says otherwise.
            if (theme == "light")
            {
                switch (icon)
                {
                    // The extra-small breeze aliases map to the clear-sky breeze images.
                    case "breeze-day":
                        return Resource.Drawable.ic_parse_xs_clear_day_breeze;

                    case "breeze-night":
                        return Resource.Drawable.ic_parse_xs_clear_night_breeze;

                    case "clear-day":
                        return Resource.Drawable.ic_parse_xs_clear_day;

                    case "clear-day-wind":
                        return Resource.Drawable.ic_parse_xs_clear_day_wind;

                    case "clear-day-breeze":
                        return Resource.Drawable.ic_parse_xs_clear_day_breeze;

                    case "clear-day-humid":
                        return Resource.Drawable.ic_parse_xs_clear_day_humid;

                    case "clear-night":
                        return Resource.Drawable.ic_parse_xs_clear_night;

                    case "clear-night-wind":
                        return Resource.Drawable.ic_parse_xs_clear_night_wind;

                    case "clear-night-breeze":
                        return Resource.Drawable.ic_parse_xs_clear_night_breeze;

                    case "clear-night-humid":
                        return Resource.Drawable.ic_parse_xs_clear_night_humid;

                    case "cloudy":
                        return Resource.Drawable.ic_parse_xs_cloudy;

                    case "cloudy-wind":
                        return Resource.Drawable.ic_parse_xs_cloudy_wind;

                    case "cloudy-breeze":
                        return Resource.Drawable.ic_parse_xs_cloudy_breeze;

                    case "drizzle":
                        return Resource.Drawable.ic_parse_xs_drizzle;

                    case "drizzle-thunder":
                        return Resource.Drawable.ic_parse_xs_drizzle_thunder;

                    case "drizzle-wind":
                        return Resource.Drawable.ic_parse_xs_drizzle_wind;

                    case "drizzle-breeze":
                        return Resource.Drawable.ic_parse_xs_drizzle_breeze;

                    case "fog":
                        return Resource.Drawable.ic_parse_xs_fog;

                    // gale maps to the extra-small cloudy wind image.
                    case "gale":
                        return Resource.Drawable.ic_parse_xs_cloudy_wind;

                    case "hail":
                        return Resource.Drawable.ic_parse_xs_hail;

                    case "hail-wind":
                        return Resource.Drawable.ic_parse_xs_hail_wind;

                    case "hail-breeze":
                        return Resource.Drawable.ic_parse_xs_hail_breeze;

                    case "mostly-clear-day":
                        return Resource.Drawable.ic_parse_xs_mostly_clear_day;

                    case "mostly-clear-day-breeze":
                        return Resource.Drawable.ic_parse_xs_mostly_clear_day_breeze;

                    case "mostly-clear-day-humid":
                        return Resource.Drawable.ic_parse_xs_mostly_clear_day_humid;

                    case "mostly-clear-day-wind":
                        return Resource.Drawable.ic_parse_xs_mostly_clear_day_wind;

                    case "mostly-clear-night":
                        return Resource.Drawable.ic_parse_xs_mostly_clear_night;

                    case "mostly-clear-night-breeze":
                        return Resource.Drawable.ic_parse_xs_mostly_clear_night_breeze;

                    case "mostly-clear-night-humid":
                        return Resource.Drawable.ic_parse_xs_mostly_clear_night_humid;

                    case "mostly-clear-night-wind":
                        return Resource.Drawable.ic_parse_xs_mostly_clear_night_wind;

                    case "partly-cloudy-day":
                        return Resource.Drawable.ic_parse_xs_partly_cloudy_day;

                    case "partly-cloudy-day-wind":
                        return Resource.Drawable.ic_parse_xs_partly_cloudy_day_wind;

                    case "partly-cloudy-day-breeze":
                        return Resource.Drawable.ic_parse_xs_partly_cloudy_day_breeze;

                    case "partly-cloudy-night":
                        return Resource.Drawable.ic_parse_xs_partly_cloudy_night;

                    case "partly-cloudy-night-wind":
                        return Resource.Drawable.ic_parse_xs_partly_cloudy_night_wind;

                    case "partly-cloudy-night-breeze":
                        return Resource.Drawable.ic_parse_xs_partly_cloudy_night_breeze;

                    case "overcast":
                        return Resource.Drawable.ic_parse_xs_overcast;

                    case "overcast-wind":
                        return Resource.Drawable.ic_parse_xs_overcast_wind;

                    case "overcast-breeze":
                        return Resource.Drawable.ic_parse_xs_overcast_breeze;

                    case "rain":
                        return Resource.Drawable.ic_parse_xs_rain;

                    // The heavy-rain key spelling is consistent at extra-small size.
                    case "rain_heavy":
                        return Resource.Drawable.ic_parse_xs_rain_heavy;

                    case "rain_heavy-breeze":
                        return Resource.Drawable.ic_parse_xs_rain_heavy_breeze;

                    case "rain_heavy-wind":
                        return Resource.Drawable.ic_parse_xs_rain_heavy_wind;

                    case "rain-thunder":
                        return Resource.Drawable.ic_parse_xs_rain_thunder;

                    case "rain-wind":
                        return Resource.Drawable.ic_parse_xs_rain_wind;

                    case "rain-breeze":
                        return Resource.Drawable.ic_parse_xs_rain_breeze;

                    case "sleet":
                        return Resource.Drawable.ic_parse_xs_sleet;

                    case "sleet-wind":
                        return Resource.Drawable.ic_parse_xs_sleet_wind;

                    case "sleet-breeze":
                        return Resource.Drawable.ic_parse_xs_sleet_breeze;

                    case "snow":
                        return Resource.Drawable.ic_parse_xs_snow;

                    case "snow-wind":
                        return Resource.Drawable.ic_parse_xs_snow_wind;

                    case "snow-breeze":
                        return Resource.Drawable.ic_parse_xs_snow_breeze;

                    // storm uses the extra-small cloudy wind image in this light table.
                    case "storm":
                        return Resource.Drawable.ic_parse_xs_cloudy_wind;

                    case "thunder":
                        return Resource.Drawable.ic_parse_xs_thunder;

                    case "tornado":
                        return Resource.Drawable.ic_parse_xs_tornado;

                    // The extra-small wind aliases return the clear-sky wind drawables.
                    case "wind-day":
                        return Resource.Drawable.ic_parse_xs_clear_day_wind;

                    case "wind-night":
                        return Resource.Drawable.ic_parse_xs_clear_night_wind;

                    default:
                        return Resource.Drawable.transparent;
                }
            }
            else
            {
                // The dark extra-small table completes the eighth condition table. Its keys match
                // the light extra-small list case for case.
                switch (icon)
                {
                    case "breeze-day":
                        return Resource.Drawable.dark_ic_parse_xs_clear_day_breeze;

                    case "breeze-night":
                        return Resource.Drawable.dark_ic_parse_xs_clear_night_breeze;

                    case "clear-day":
                        return Resource.Drawable.dark_ic_parse_xs_clear_day;

                    case "clear-day-wind":
                        return Resource.Drawable.dark_ic_parse_xs_clear_day_wind;

                    case "clear-day-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_clear_day_breeze;

                    case "clear-day-humid":
                        return Resource.Drawable.dark_ic_parse_xs_clear_day_humid;

                    case "clear-night":
                        return Resource.Drawable.dark_ic_parse_xs_clear_night;

                    case "clear-night-wind":
                        return Resource.Drawable.dark_ic_parse_xs_clear_night_wind;

                    case "clear-night-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_clear_night_breeze;

                    case "clear-night-humid":
                        return Resource.Drawable.dark_ic_parse_xs_clear_night_humid;

                    case "cloudy":
                        return Resource.Drawable.dark_ic_parse_xs_cloudy;

                    case "cloudy-wind":
                        return Resource.Drawable.dark_ic_parse_xs_cloudy_wind;

                    case "cloudy-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_cloudy_breeze;

                    case "drizzle":
                        return Resource.Drawable.dark_ic_parse_xs_drizzle;

                    case "drizzle-thunder":
                        return Resource.Drawable.dark_ic_parse_xs_drizzle_thunder;

                    case "drizzle-wind":
                        return Resource.Drawable.dark_ic_parse_xs_drizzle_wind;

                    case "drizzle-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_drizzle_breeze;

                    case "fog":
                        return Resource.Drawable.dark_ic_parse_xs_fog;

                    // gale maps to the dark extra-small cloudy wind image.
                    case "gale":
                        return Resource.Drawable.dark_ic_parse_xs_cloudy_wind;

                    case "hail":
                        return Resource.Drawable.dark_ic_parse_xs_hail;

                    case "hail-wind":
                        return Resource.Drawable.dark_ic_parse_xs_hail_wind;

                    case "hail-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_hail_breeze;

                    case "mostly-clear-day":
                        return Resource.Drawable.dark_ic_parse_xs_mostly_clear_day;

                    case "mostly-clear-day-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_mostly_clear_day_breeze;

                    case "mostly-clear-day-humid":
                        return Resource.Drawable.dark_ic_parse_xs_mostly_clear_day_humid;

                    case "mostly-clear-day-wind":
                        return Resource.Drawable.dark_ic_parse_xs_mostly_clear_day_wind;

                    case "mostly-clear-night":
                        return Resource.Drawable.dark_ic_parse_xs_mostly_clear_night;

                    case "mostly-clear-night-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_mostly_clear_night_breeze;

                    case "mostly-clear-night-humid":
                        return Resource.Drawable.dark_ic_parse_xs_mostly_clear_night_humid;

                    case "mostly-clear-night-wind":
                        return Resource.Drawable.dark_ic_parse_xs_mostly_clear_night_wind;

                    case "partly-cloudy-day":
                        return Resource.Drawable.dark_ic_parse_xs_partly_cloudy_day;

                    case "partly-cloudy-day-wind":
                        return Resource.Drawable.dark_ic_parse_xs_partly_cloudy_day_wind;

                    case "partly-cloudy-day-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_partly_cloudy_day_breeze;

                    case "partly-cloudy-night":
                        return Resource.Drawable.dark_ic_parse_xs_partly_cloudy_night;

                    case "partly-cloudy-night-wind":
                        return Resource.Drawable.dark_ic_parse_xs_partly_cloudy_night_wind;

                    case "partly-cloudy-night-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_partly_cloudy_night_breeze;

                    case "overcast":
                        return Resource.Drawable.dark_ic_parse_xs_overcast;

                    case "overcast-wind":
                        return Resource.Drawable.dark_ic_parse_xs_overcast_wind;

                    case "overcast-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_overcast_breeze;

                    case "rain":
                        return Resource.Drawable.dark_ic_parse_xs_rain;

                    case "rain_heavy":
                        return Resource.Drawable.dark_ic_parse_xs_rain_heavy;

                    case "rain_heavy-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_rain_heavy_breeze;

                    case "rain_heavy-wind":
                        return Resource.Drawable.dark_ic_parse_xs_rain_heavy_wind;

                    case "rain-thunder":
                        return Resource.Drawable.dark_ic_parse_xs_rain_thunder;

                    case "rain-wind":
                        return Resource.Drawable.dark_ic_parse_xs_rain_wind;

                    case "rain-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_rain_breeze;

                    case "sleet":
                        return Resource.Drawable.dark_ic_parse_xs_sleet;

                    case "sleet-wind":
                        return Resource.Drawable.dark_ic_parse_xs_sleet_wind;

                    case "sleet-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_sleet_breeze;

                    case "snow":
                        return Resource.Drawable.dark_ic_parse_xs_snow;

                    case "snow-wind":
                        return Resource.Drawable.dark_ic_parse_xs_snow_wind;

                    case "snow-breeze":
                        return Resource.Drawable.dark_ic_parse_xs_snow_breeze;

                    // storm shares the dark extra-small cloudy wind image.
                    case "storm":
                        return Resource.Drawable.dark_ic_parse_xs_cloudy_wind;

                    case "thunder":
                        return Resource.Drawable.dark_ic_parse_xs_thunder;

                    case "tornado":
                        return Resource.Drawable.dark_ic_parse_xs_tornado;

                    case "wind-day":
                        return Resource.Drawable.dark_ic_parse_xs_clear_day_wind;

                    case "wind-night":
                        return Resource.Drawable.dark_ic_parse_xs_clear_night_wind;

                    // The extra-small tables also return transparent for anything unlisted.
                    default:
                        return Resource.Drawable.transparent;
                }
            }
        }

        /// <summary>
        /// Resolves a mood key to a themed emoji-style drawable. Only "sad" is recognised, so any
        /// other key returns transparent in either theme. The theme source follows evParseXS: the
        /// widget foreground when widget is true, the app theme otherwise, and no forced override.
        /// Compare toEmoji, which returns text rather than an image.
        /// </summary>
        public static int parseEmoji(string icon, bool widget = false)
        {
            string theme;
            // Widget callers read the widget foreground setting here, so the sad icon on a widget
            // can be light while the app is dark.
            if (widget)
            {
                theme = Settings_Droid.widgetForeground();
            }
            else
            {
                theme = Settings_Droid.theme();
            }
            // The same exact "light" test as the other themed lookups; any other theme string
            // picks the dark drawable.
            if (theme == "light")
            {
                switch (icon)
                {
                    // sad is the single key in this table; adding another mood needs a case in
                    // both the light and dark switches.
                    case "sad":
                        return Resource.Drawable.ic_emoji_parse_sad;

                    // Happy or neutral keys, or any other string, give transparent and so show no
                    // image.
                    default:
                        return Resource.Drawable.transparent;
                }
            }
            else
            {
                // The dark table holds the same single key with its dark_ prefixed drawable.
                switch (icon)
                {
                    case "sad":
                        return Resource.Drawable.dark_ic_emoji_parse_sad;

                    // The dark fallback is the same transparent image.
                    default:
                        return Resource.Drawable.transparent;
                }
            }
        }

        /// <summary>
        /// Reduces a signed score to one of three face emoji by sign alone, ignoring magnitude: 1
        /// and 500 both give the smiling face, -1 and -500 the worried face, and 0 the neutral
        /// face. It reads no settings and returns a string for text, not a drawable ID.
        /// </summary>
        public static string toEmoji(int happiness)
        {
            // Any positive value, however large, picks the smiling face. Int.MaxValue behaves the
            // same as 1.
            if (happiness > 0) return "😃";
            // Any negative value, down to Int.MinValue, picks the worried face.
            if (happiness < 0) return "😟";
            // Only exactly zero reaches the neutral face, since every other value has returned
            // above.
            return "😐";
        }

        /// <summary>
        /// Maps a whole-number temperature to a pre-rendered numeral drawable, with one resource
        /// per integer from -50 to 140 inclusive. Values outside that range, such as -51 or 141,
        /// get transparent. It takes no theme or widget argument, so the same image appears in
        /// light and dark. A caller holding a fractional reading must convert it to int first, and
        /// whether that conversion rounds or truncates decides which numeral is shown.
        /// </summary>
        public static int parseTemp(int temp)
        {
            // A switch over constant ints matches each value exactly, so the order of the cases
            // has no effect on the result.
            switch (temp)
            {
                // -50 is listed ahead of -1 but is still matched only by an exact -50. It is the
                // lowest value that has a drawable.
                case -50:
                    return Resource.Drawable.ic_minus50;

                // Negative values resolve to ic_minusN names, while zero and positive values
                // resolve to underscore-prefixed numeric names. A search for one temperature's
                // drawable has to allow for both naming schemes.
                case -1:
                    return Resource.Drawable.ic_minus1;

                case -2:
                    return Resource.Drawable.ic_minus2;

                case -3:
                    return Resource.Drawable.ic_minus3;

                case -4:
                    return Resource.Drawable.ic_minus4;

                case -5:
                    return Resource.Drawable.ic_minus5;

                case -6:
                    return Resource.Drawable.ic_minus6;

                case -7:
                    return Resource.Drawable.ic_minus7;

                case -8:
                    return Resource.Drawable.ic_minus8;

                case -9:
                    return Resource.Drawable.ic_minus9;

                // The minus names count down in steps of one with no gaps, from -1 to -49, joined
                // by -50 above.
                case -10:
                    return Resource.Drawable.ic_minus10;

                case -11:
                    return Resource.Drawable.ic_minus11;

                case -12:
                    return Resource.Drawable.ic_minus12;

                case -13:
                    return Resource.Drawable.ic_minus13;

                case -14:
                    return Resource.Drawable.ic_minus14;

                case -15:
                    return Resource.Drawable.ic_minus15;

                case -16:
                    return Resource.Drawable.ic_minus16;

                case -17:
                    return Resource.Drawable.ic_minus17;

                case -18:
                    return Resource.Drawable.ic_minus18;

                case -19:
                    return Resource.Drawable.ic_minus19;

                case -20:
                    return Resource.Drawable.ic_minus20;

                case -21:
                    return Resource.Drawable.ic_minus21;

                case -22:
                    return Resource.Drawable.ic_minus22;

                case -23:
                    return Resource.Drawable.ic_minus23;

                case -24:
                    return Resource.Drawable.ic_minus24;

                case -25:
                    return Resource.Drawable.ic_minus25;

                case -26:
                    return Resource.Drawable.ic_minus26;

                case -27:
                    return Resource.Drawable.ic_minus27;

                case -28:
                    return Resource.Drawable.ic_minus28;

                case -29:
                    return Resource.Drawable.ic_minus29;

                case -30:
                    return Resource.Drawable.ic_minus30;

                case -31:
                    return Resource.Drawable.ic_minus31;

                case -32:
                    return Resource.Drawable.ic_minus32;

                case -33:
                    return Resource.Drawable.ic_minus33;

                case -34:
                    return Resource.Drawable.ic_minus34;

                case -35:
                    return Resource.Drawable.ic_minus35;

                case -36:
                    return Resource.Drawable.ic_minus36;

                case -37:
                    return Resource.Drawable.ic_minus37;

                case -38:
                    return Resource.Drawable.ic_minus38;

                case -39:
                    return Resource.Drawable.ic_minus39;

                case -40:
                    return Resource.Drawable.ic_minus40;

                case -41:
                    return Resource.Drawable.ic_minus41;

                case -42:
                    return Resource.Drawable.ic_minus42;

                case -43:
                    return Resource.Drawable.ic_minus43;

                case -44:
                    return Resource.Drawable.ic_minus44;

                case -45:
                    return Resource.Drawable.ic_minus45;

                case -46:
                    return Resource.Drawable.ic_minus46;

                case -47:
                    return Resource.Drawable.ic_minus47;

                case -48:
                    return Resource.Drawable.ic_minus48;

                case -49:
                    return Resource.Drawable.ic_minus49;

                // Zero uses the underscore naming of the positive values, not the minus naming.
                case 0:
                    return Resource.Drawable._0;

                case 1:
                    return Resource.Drawable._1;

                case 2:
                    return Resource.Drawable._2;

                case 3:
                    return Resource.Drawable._3;

                case 4:
                    return Resource.Drawable._4;

                case 5:
                    return Resource.Drawable._5;

                case 6:
                    return Resource.Drawable._6;

                case 7:
                    return Resource.Drawable._7;

                case 8:
                    return Resource.Drawable._8;

                case 9:
                    return Resource.Drawable._9;

                // Each positive value N returns the drawable named _N, so 10 gives _10 and 25
                // gives _25.
                case 10:
                    return Resource.Drawable._10;

                case 11:
                    return Resource.Drawable._11;

                case 12:
                    return Resource.Drawable._12;

                case 13:
                    return Resource.Drawable._13;

                case 14:
                    return Resource.Drawable._14;

                case 15:
                    return Resource.Drawable._15;

                case 16:
                    return Resource.Drawable._16;

                case 17:
                    return Resource.Drawable._17;

                case 18:
                    return Resource.Drawable._18;

                case 19:
                    return Resource.Drawable._19;

                case 20:
                    return Resource.Drawable._20;

                case 21:
                    return Resource.Drawable._21;

                case 22:
                    return Resource.Drawable._22;

                case 23:
                    return Resource.Drawable._23;

                case 24:
                    return Resource.Drawable._24;

                case 25:
                    return Resource.Drawable._25;

                case 26:
                    return Resource.Drawable._26;

                case 27:
                    return Resource.Drawable._27;

                case 28:
                    return Resource.Drawable._28;

                case 29:
                    return Resource.Drawable._29;

                case 30:
                    return Resource.Drawable._30;

                case 31:
                    return Resource.Drawable._31;

                case 32:
                    return Resource.Drawable._32;

                case 33:
                    return Resource.Drawable._33;

                case 34:
                    return Resource.Drawable._34;

                case 35:
                    return Resource.Drawable._35;

                case 36:
                    return Resource.Drawable._36;

                case 37:
                    return Resource.Drawable._37;

                case 38:
                    return Resource.Drawable._38;

                case 39:
                    return Resource.Drawable._39;

                case 40:
                    return Resource.Drawable._40;

                case 41:
                    return Resource.Drawable._41;

                case 42:
                    return Resource.Drawable._42;

                case 43:
                    return Resource.Drawable._43;

                case 44:
                    return Resource.Drawable._44;

                case 45:
                    return Resource.Drawable._45;

                case 46:
                    return Resource.Drawable._46;

                case 47:
                    return Resource.Drawable._47;

                case 48:
                    return Resource.Drawable._48;

                case 49:
                    return Resource.Drawable._49;

                // The positive run continues without gaps; 50 through 99 follow the same _N
                // pattern.
                case 50:
                    return Resource.Drawable._50;

                case 51:
                    return Resource.Drawable._51;

                case 52:
                    return Resource.Drawable._52;

                case 53:
                    return Resource.Drawable._53;

                case 54:
                    return Resource.Drawable._54;

                case 55:
                    return Resource.Drawable._55;

                case 56:
                    return Resource.Drawable._56;

                case 57:
                    return Resource.Drawable._57;

                case 58:
                    return Resource.Drawable._58;

                case 59:
                    return Resource.Drawable._59;

                case 60:
                    return Resource.Drawable._60;

                case 61:
                    return Resource.Drawable._61;

                case 62:
                    return Resource.Drawable._62;

                case 63:
                    return Resource.Drawable._63;

                case 64:
                    return Resource.Drawable._64;

                case 65:
                    return Resource.Drawable._65;

                case 66:
                    return Resource.Drawable._66;

                case 67:
                    return Resource.Drawable._67;

                case 68:
                    return Resource.Drawable._68;

                case 69:
                    return Resource.Drawable._69;

                case 70:
                    return Resource.Drawable._70;

                case 71:
                    return Resource.Drawable._71;

                case 72:
                    return Resource.Drawable._72;

                case 73:
                    return Resource.Drawable._73;

                case 74:
                    return Resource.Drawable._74;

                case 75:
                    return Resource.Drawable._75;

                case 76:
                    return Resource.Drawable._76;

                case 77:
                    return Resource.Drawable._77;

                case 78:
                    return Resource.Drawable._78;

                case 79:
                    return Resource.Drawable._79;

                case 80:
                    return Resource.Drawable._80;

                case 81:
                    return Resource.Drawable._81;

                case 82:
                    return Resource.Drawable._82;

                case 83:
                    return Resource.Drawable._83;

                case 84:
                    return Resource.Drawable._84;

                case 85:
                    return Resource.Drawable._85;

                case 86:
                    return Resource.Drawable._86;

                case 87:
                    return Resource.Drawable._87;

                case 88:
                    return Resource.Drawable._88;

                case 89:
                    return Resource.Drawable._89;

                case 90:
                    return Resource.Drawable._90;

                case 91:
                    return Resource.Drawable._91;

                case 92:
                    return Resource.Drawable._92;

                case 93:
                    return Resource.Drawable._93;

                case 94:
                    return Resource.Drawable._94;

                case 95:
                    return Resource.Drawable._95;

                case 96:
                    return Resource.Drawable._96;

                case 97:
                    return Resource.Drawable._97;

                case 98:
                    return Resource.Drawable._98;

                case 99:
                    return Resource.Drawable._99;

                // Three-digit numerals start at 100 and keep the same _N naming.
                case 100:
                    return Resource.Drawable._100;

                case 101:
                    return Resource.Drawable._101;

                case 102:
                    return Resource.Drawable._102;

                case 103:
                    return Resource.Drawable._103;

                case 104:
                    return Resource.Drawable._104;

                case 105:
                    return Resource.Drawable._105;

                case 106:
                    return Resource.Drawable._106;

                case 107:
                    return Resource.Drawable._107;

                case 108:
                    return Resource.Drawable._108;

                case 109:
                    return Resource.Drawable._109;

                case 110:
                    return Resource.Drawable._110;

                case 111:
                    return Resource.Drawable._111;

                case 112:
                    return Resource.Drawable._112;

                case 113:
                    return Resource.Drawable._113;

                case 114:
                    return Resource.Drawable._114;

                case 115:
                    return Resource.Drawable._115;

                case 116:
                    return Resource.Drawable._116;

                case 117:
                    return Resource.Drawable._117;

                case 118:
                    return Resource.Drawable._118;

                case 119:
                    return Resource.Drawable._119;

                // 120 and above are still matched one by one, so every degree up to the ceiling
                // has its own image.
                case 120:
                    return Resource.Drawable._120;

                case 121:
                    return Resource.Drawable._121;

                case 122:
                    return Resource.Drawable._122;

                case 123:
                    return Resource.Drawable._123;

                case 124:
                    return Resource.Drawable._124;

                case 125:
                    return Resource.Drawable._125;

                case 126:
                    return Resource.Drawable._126;

                case 127:
                    return Resource.Drawable._127;

                case 128:
                    return Resource.Drawable._128;

                case 129:
                    return Resource.Drawable._129;

                case 130:
                    return Resource.Drawable._130;

                case 131:
                    return Resource.Drawable._131;

                case 132:
                    return Resource.Drawable._132;

                case 133:
                    return Resource.Drawable._133;

                case 134:
                    return Resource.Drawable._134;

                case 135:
                    return Resource.Drawable._135;

                case 136:
                    return Resource.Drawable._136;

                case 137:
                    return Resource.Drawable._137;

                case 138:
                    return Resource.Drawable._138;

                case 139:
                    return Resource.Drawable._139;

                // 140 is the highest mapped value. Raising the ceiling needs both a new case and a
                // drawable of the matching name.
                case 140:
                    return Resource.Drawable._140;

                // Out-of-range temperatures give transparent, so an extreme reading shows a blank
                // image rather than a clamped value.
                default:
                    return Resource.Drawable.transparent;
            }
        }
    }
}
