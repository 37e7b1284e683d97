/*
 * Maps a weather icon name and the user's theme setting to an Android Color, choosing among light
 * and dark palettes of background, translucent background and foreground colours. The three lookup
 * methods, parseBg, parseTBg and parseFg, read the theme from Settings_Droid on each call. They
 * pick the dark palette for "dark" or "black" and the light palette otherwise, then test the icon
 * string against a fixed chain of equality, prefix and substring checks in which the first match
 * wins. Each lookup ends in convert, which resolves the chosen resource id to a colour. parse and
 * the Boolean parseBg overload only route a call to one of the three lookups.
 */
namespace ralvetor.Droid.Classes
{
    using Android.Graphics;
    using AndroidX.Core.Content;
    using ralvetor.Droid.Models;

    /// <summary>   Convertor colour droid. </summary>
    public class Convertor_Colour_Droid
    {
        /// <summary>   Convert. </summary>
        ///
        /// <param name="colour">   The colour. </param>
        ///
        /// <returns>   The converted colour. </returns>
        public static Color convert(int colour)
        {
            // Resolves a colour resource id against the application context, so no activity is
            // needed. ContextCompat.GetColor returns the packed ARGB int, and that int is wrapped
            // in an Android.Graphics.Color. Every lookup below passes a Resource.Color id here, so
            // an id with no colour resource surfaces as a Resources.NotFoundException from this
            // call.
            return new Color(ContextCompat.GetColor(Android.App.Application.Context, colour));
        }

        /// <summary>   Parses the user selected colour for icon backgrounds (light or dark) or icon style (accent). </summary>
        ///
        /// <param name="icon">         String containing weather icon. </param>
        /// <param name="foreground">   True to foreground. </param>
        /// <param name="widget">       True if for widget. </param>
        ///
        /// <returns>   . </returns>
        public static Color parse(string icon, bool foreground = true, bool widget = false)
        {
            // Foreground requests go to the monochrome table and background requests go to the
            // opaque background table. Both targets keep their colour flag at false, so this entry
            // point never yields the coloured-icon variants, and the translucent table cannot be
            // reached from here.
            if (foreground)
            {
                return parseFg(icon, widget);
            }
            else
            {
                return parseBg(icon, widget);
            }
        }

        /// <summary>   Parse background. </summary>
        ///
        /// <param name="translucency"> The translucency. </param>
        /// <param name="icon">         String containing weather icon. </param>
        /// <param name="widget">       True if for widget. </param>
        ///
        /// <returns>   . </returns>
        public static Color parseBg(bool translucency, string icon, bool widget = false)
        {
            // Chooses between the translucent and opaque background tables and passes the icon and
            // widget arguments through unchanged; the colour flag is again left false. Because
            // this overload's first parameter is a bool, a call such as parseBg("rain", true)
            // binds to the string-first overload instead, where true means widget, not
            // translucency.
            if (translucency)
            {
                return parseTBg(icon, widget);
            }
            else
            {
                // With a string and a bool as arguments, this call resolves to the string-first
                // overload below, not back to this method, so it does not recurse.
                return parseBg(icon, widget);
            }
        }

        /// <summary>   Parse background. </summary>
        ///
        /// <param name="icon">     String containing weather icon. </param>
        /// <param name="widget">   True if for widget. </param>
        /// <param name="colour">   (Optional) Icon with colour. </param>
        ///
        /// <returns>   . </returns>
        public static Color parseBg(string icon, bool widget = false, bool colour = false)
        {
            // Widget rendering follows the widget foreground setting and everything else follows
            // the app theme, so the same icon can get different colours inside and outside a
            // widget. The setting is read again on every call and nothing here stores it.
            string theme;
            if (widget) theme = Settings_Droid.widgetForeground();
            else theme = Settings_Droid.theme();

            // Matching is exact and case-sensitive: only "dark" and "black" pick the dark palette.
            // Any other value, including null or "Dark", falls to default and gets the light
            // colours. In this file dark and black share every icon colour; GetBackground in
            // Helper_Colour_Droid is where they are told apart, for its default style.
            switch (theme)
            {
                case "dark":
                case "black":
                    // The colour flag selects the icon_colours table instead of icon_backgrounds.
                    // parse and the Boolean overload never set it, so this branch is reached only
                    // when a caller passes colour explicitly.
                    if (colour)
                    {
                        // Tests run top to bottom and the first match returns. breeze-day and
                        // breeze-night are compared with ==, so they must match exactly:
                        // "breeze-day-2" skips both and, meeting no later test, falls through to
                        // the clear-day fallback.
                        if (icon == "breeze-day")  return convert(Resource.Color.dark_icon_colours_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.dark_icon_colours_breeze_night);
                        // Prefix tests also accept suffixed names: "clear-day-sunrise" stops here
                        // and never reaches the sunrise test further down. A null icon passes the
                        // == tests above and then throws NullReferenceException on this
                        // StartsWith. An empty string fails every test and gets the fallback.
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.dark_icon_colours_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.dark_icon_colours_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.dark_icon_colours_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.dark_icon_colours_drizzle);
                        // fog, thunder, tornado, wind-day and wind-night are exact matches while
                        // their neighbours are prefixes. So "fog-night" matches nothing, contains
                        // neither moon, sunrise nor sunset, and ends on the clear-day fallback.
                        if (icon == "fog") return convert(Resource.Color.dark_icon_colours_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.dark_icon_colours_hail);
                        // In this method the moon substring test sits before the mostly-clear and
                        // partly-cloudy prefixes. An icon that starts with "mostly-clear-night"
                        // and also contains "moon" therefore gets the moon colour here. parseTBg
                        // checks mostly-clear first and gives the same name the mostly-clear-night
                        // colour.
                        if (icon.Contains("moon")) return convert(Resource.Color.dark_icon_colours_moon);
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.dark_icon_colours_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.dark_icon_colours_mostly_clear_night);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.dark_icon_colours_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.dark_icon_colours_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.dark_icon_colours_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.dark_icon_colours_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.dark_icon_colours_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.dark_icon_colours_snow);
                        // sunrise and sunset are substring tests placed after every weather
                        // prefix, so they only win for names that start with none of those
                        // prefixes and contain no "moon". For example, "rain-sunset" returns the
                        // rain colour because the rain prefix is tested first.
                        if (icon.Contains("sunrise")) return convert(Resource.Color.dark_icon_colours_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.dark_icon_colours_sunset);
                        if (icon == "thunder") return convert(Resource.Color.dark_icon_colours_thunder);
                        if (icon == "tornado") return convert(Resource.Color.dark_icon_colours_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.dark_icon_colours_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.dark_icon_colours_wind_night);
                        // Any icon no test matched gets the clear-day colour of the same table: an
                        // empty string, "Rain" (the tests are case-sensitive) or an unknown name.
                        return convert(Resource.Color.dark_icon_colours_clear_day);
                    }
                    else
                    {
                        // Without the colour flag the opaque icon_backgrounds table is used. It
                        // repeats the test order of the branch above, so a new icon name has to be
                        // added here, to the coloured branch and to both light branches for it to
                        // resolve the same way everywhere.
                        if (icon == "breeze-day") return convert(Resource.Color.dark_icon_backgrounds_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.dark_icon_backgrounds_breeze_night);
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.dark_icon_backgrounds_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.dark_icon_backgrounds_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.dark_icon_backgrounds_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.dark_icon_backgrounds_drizzle);
                        if (icon == "fog") return convert(Resource.Color.dark_icon_backgrounds_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.dark_icon_backgrounds_hail);
                        // As in the coloured branch, moon is tested before the mostly-clear
                        // prefixes, so "mostly-clear-day-moon" resolves to the moon background
                        // rather than mostly-clear-day.
                        if (icon.Contains("moon")) return convert(Resource.Color.dark_icon_backgrounds_moon);
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.dark_icon_backgrounds_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.dark_icon_backgrounds_mostly_clear_night);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.dark_icon_backgrounds_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.dark_icon_backgrounds_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.dark_icon_backgrounds_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.dark_icon_backgrounds_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.dark_icon_backgrounds_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.dark_icon_backgrounds_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.dark_icon_backgrounds_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.dark_icon_backgrounds_sunset);
                        if (icon == "thunder") return convert(Resource.Color.dark_icon_backgrounds_thunder);
                        if (icon == "tornado") return convert(Resource.Color.dark_icon_backgrounds_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.dark_icon_backgrounds_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.dark_icon_backgrounds_wind_night);
                        // The background fallback is the clear-day background, not a neutral
                        // colour, so an unrecognised icon gets the same background as clear
                        // daytime.
                        return convert(Resource.Color.dark_icon_backgrounds_clear_day);
                    }
                // Reached for every theme string other than exactly "dark" or "black", null
                // included, so the light palette is what null or unexpected setting values
                // produce.
                default:
                    // Same split as the dark branch: colour picks light_icon_colours, otherwise
                    // light_icon_backgrounds is used.
                    if (colour)
                    {
                        if (icon == "breeze-day") return convert(Resource.Color.light_icon_colours_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.light_icon_colours_breeze_night);
                        // The light tables use the dark branch's test order, so an icon resolves
                        // to the same named slot in either palette. For example, "clear-day-2"
                        // picks light_icon_colours_clear_day here and dark_icon_colours_clear_day
                        // under a dark theme.
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.light_icon_colours_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.light_icon_colours_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.light_icon_colours_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.light_icon_colours_drizzle);
                        if (icon == "fog") return convert(Resource.Color.light_icon_colours_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.light_icon_colours_hail);
                        if (icon.Contains("moon")) return convert(Resource.Color.light_icon_colours_moon);
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.light_icon_colours_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.light_icon_colours_mostly_clear_night);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.light_icon_colours_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.light_icon_colours_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.light_icon_colours_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.light_icon_colours_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.light_icon_colours_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.light_icon_colours_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.light_icon_colours_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.light_icon_colours_sunset);
                        if (icon == "thunder") return convert(Resource.Color.light_icon_colours_thunder);
                        if (icon == "tornado") return convert(Resource.Color.light_icon_colours_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.light_icon_colours_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.light_icon_colours_wind_night);
                        // Fallback mirrors the dark branch: unmatched names get the light
                        // clear-day colour.
                        return convert(Resource.Color.light_icon_colours_clear_day);
                    }
                    else
                    {
                        // Opaque light backgrounds, the result of parse(icon, false) and of
                        // parseBg(false, icon) whenever the theme is not dark or black.
                        if (icon == "breeze-day") return convert(Resource.Color.light_icon_backgrounds_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.light_icon_backgrounds_breeze_night);
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.light_icon_backgrounds_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.light_icon_backgrounds_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.light_icon_backgrounds_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.light_icon_backgrounds_drizzle);
                        if (icon == "fog") return convert(Resource.Color.light_icon_backgrounds_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.light_icon_backgrounds_hail);
                        if (icon.Contains("moon")) return convert(Resource.Color.light_icon_backgrounds_moon);
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.light_icon_backgrounds_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.light_icon_backgrounds_mostly_clear_night);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.light_icon_backgrounds_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.light_icon_backgrounds_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.light_icon_backgrounds_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.light_icon_backgrounds_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.light_icon_backgrounds_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.light_icon_backgrounds_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.light_icon_backgrounds_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.light_icon_backgrounds_sunset);
                        if (icon == "thunder") return convert(Resource.Color.light_icon_backgrounds_thunder);
                        if (icon == "tornado") return convert(Resource.Color.light_icon_backgrounds_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.light_icon_backgrounds_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.light_icon_backgrounds_wind_night);
                        // Last return of the method. Every path through parseBg ends in an earlier
                        // match or one of the four clear-day fallbacks, so it returns a colour
                        // unless the icon is null or convert throws.
                        return convert(Resource.Color.light_icon_backgrounds_clear_day);
                    }
            }
        }

        /// <summary>   Parse translucent background. </summary>
        ///
        /// <param name="icon">     String containing weather icon. </param>
        /// <param name="widget">   True if for widget. </param>
        /// <param name="colour">   (Optional) Icon with colour. </param>
        ///
        /// <returns>   . </returns>
        public static Color parseTBg(string icon, bool widget = false, bool colour = false)
        {
            // The theme source is chosen exactly as in parseBg. Only the resource tables and the
            // position of the moon test differ from that method.
            string theme;
            if (widget) theme = Settings_Droid.widgetForeground();
            else theme = Settings_Droid.theme();

            // dark and black again share one set of translucent colours; every other value, null
            // included, uses the light set.
            switch (theme)
            {
                case "dark":
                case "black":
                    // Reached only when colour is passed as true. parseBg(true, icon, widget)
                    // always arrives with colour false and lands in the else branch.
                    if (colour)
                    {
                        if (icon == "breeze-day") return convert(Resource.Color.dark_icon_colours_translucent_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.dark_icon_colours_translucent_breeze_night);
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.dark_icon_colours_translucent_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.dark_icon_colours_translucent_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.dark_icon_colours_translucent_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.dark_icon_colours_translucent_drizzle);
                        if (icon == "fog") return convert(Resource.Color.dark_icon_colours_translucent_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.dark_icon_colours_translucent_hail);
                        // Unlike parseBg, the mostly-clear prefixes are tested before the moon
                        // substring here. Tracing "mostly-clear-night-moon": it passes every
                        // earlier test without a match, fails the mostly-clear-day prefix, matches
                        // the mostly-clear-night prefix and returns that colour. parseBg returns
                        // moon for the same name.
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.dark_icon_colours_translucent_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.dark_icon_colours_translucent_mostly_clear_night);
                        // moon now only catches names that contain "moon" and did not start with
                        // an earlier prefix, for example a bare "moon" or "new-moon".
                        if (icon.Contains("moon")) return convert(Resource.Color.dark_icon_colours_translucent_moon);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.dark_icon_colours_translucent_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.dark_icon_colours_translucent_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.dark_icon_colours_translucent_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.dark_icon_colours_translucent_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.dark_icon_colours_translucent_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.dark_icon_colours_translucent_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.dark_icon_colours_translucent_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.dark_icon_colours_translucent_sunset);
                        if (icon == "thunder") return convert(Resource.Color.dark_icon_colours_translucent_thunder);
                        if (icon == "tornado") return convert(Resource.Color.dark_icon_colours_translucent_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.dark_icon_colours_translucent_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.dark_icon_colours_translucent_wind_night);
                        // Unmatched names, the empty string included, fall back to the translucent
                        // coloured clear-day entry of the dark palette.
                        return convert(Resource.Color.dark_icon_colours_translucent_clear_day);
                    }
                    else
                    {
                        // The path for parseBg(true, ...) under a dark or black theme: the
                        // translucent background table without colour.
                        if (icon == "breeze-day") return convert(Resource.Color.dark_icon_translucent_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.dark_icon_translucent_breeze_night);
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.dark_icon_translucent_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.dark_icon_translucent_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.dark_icon_translucent_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.dark_icon_translucent_drizzle);
                        if (icon == "fog") return convert(Resource.Color.dark_icon_translucent_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.dark_icon_translucent_hail);
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.dark_icon_translucent_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.dark_icon_translucent_mostly_clear_night);
                        // Same ordering as the coloured branch above: in every branch of this
                        // method, moon follows the mostly-clear tests.
                        if (icon.Contains("moon")) return convert(Resource.Color.dark_icon_translucent_moon);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.dark_icon_translucent_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.dark_icon_translucent_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.dark_icon_translucent_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.dark_icon_translucent_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.dark_icon_translucent_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.dark_icon_translucent_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.dark_icon_translucent_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.dark_icon_translucent_sunset);
                        if (icon == "thunder") return convert(Resource.Color.dark_icon_translucent_thunder);
                        if (icon == "tornado") return convert(Resource.Color.dark_icon_translucent_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.dark_icon_translucent_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.dark_icon_translucent_wind_night);
                        // The dark translucent fallback is clear-day, matching the choice of
                        // fallback in parseBg.
                        return convert(Resource.Color.dark_icon_translucent_clear_day);
                    }
                // Any theme other than exactly "dark" or "black" lands here, including null.
                default:
                    if (colour)
                    {
                        // Coloured translucent light table. Its test chain matches the dark
                        // coloured branch, so the same icon picks the same named slot in both.
                        if (icon == "breeze-day") return convert(Resource.Color.light_icon_colours_translucent_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.light_icon_colours_translucent_breeze_night);
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.light_icon_colours_translucent_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.light_icon_colours_translucent_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.light_icon_colours_translucent_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.light_icon_colours_translucent_drizzle);
                        if (icon == "fog") return convert(Resource.Color.light_icon_colours_translucent_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.light_icon_colours_translucent_hail);
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.light_icon_colours_translucent_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.light_icon_colours_translucent_mostly_clear_night);
                        // For "partly-cloudy-night-moon" the moon test wins here because
                        // partly-cloudy is tested after it. Only the mostly-clear prefixes were
                        // placed ahead of moon in this method, so this name resolves to moon in
                        // both parseBg and parseTBg.
                        if (icon.Contains("moon")) return convert(Resource.Color.light_icon_colours_translucent_moon);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.light_icon_colours_translucent_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.light_icon_colours_translucent_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.light_icon_colours_translucent_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.light_icon_colours_translucent_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.light_icon_colours_translucent_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.light_icon_colours_translucent_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.light_icon_colours_translucent_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.light_icon_colours_translucent_sunset);
                        if (icon == "thunder") return convert(Resource.Color.light_icon_colours_translucent_thunder);
                        if (icon == "tornado") return convert(Resource.Color.light_icon_colours_translucent_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.light_icon_colours_translucent_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.light_icon_colours_translucent_wind_night);
                        // Unmatched names fall back to the light coloured translucent clear-day
                        // entry.
                        return convert(Resource.Color.light_icon_colours_translucent_clear_day);
                    }
                    else
                    {
                        // The path taken by parseBg(true, icon) when the theme setting is light or
                        // unrecognised.
                        if (icon == "breeze-day") return convert(Resource.Color.light_icon_translucent_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.light_icon_translucent_breeze_night);
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.light_icon_translucent_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.light_icon_translucent_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.light_icon_translucent_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.light_icon_translucent_drizzle);
                        if (icon == "fog") return convert(Resource.Color.light_icon_translucent_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.light_icon_translucent_hail);
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.light_icon_translucent_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.light_icon_translucent_mostly_clear_night);
                        if (icon.Contains("moon")) return convert(Resource.Color.light_icon_translucent_moon);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.light_icon_translucent_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.light_icon_translucent_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.light_icon_translucent_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.light_icon_translucent_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.light_icon_translucent_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.light_icon_translucent_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.light_icon_translucent_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.light_icon_translucent_sunset);
                        if (icon == "thunder") return convert(Resource.Color.light_icon_translucent_thunder);
                        if (icon == "tornado") return convert(Resource.Color.light_icon_translucent_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.light_icon_translucent_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.light_icon_translucent_wind_night);
                        // Final fallback of the method. As in parseBg, a null icon throws at the
                        // first StartsWith and never reaches it.
                        return convert(Resource.Color.light_icon_translucent_clear_day);
                    }
            }
        }

        /// <summary>   Parse foreground. </summary>
        ///
        /// <param name="icon">     String containing weather icon. </param>
        /// <param name="widget">   True if for widget. </param>
        /// <param name="colour">   (Optional) Icon with colour. </param>
        ///
        /// <returns>   . </returns>
        public static Color parseFg(string icon, bool widget = false, bool colour = false)
        {
            // Foreground lookups read the theme the same way. parse(icon) with its defaults lands
            // here with widget and colour both false, so it uses the app theme's plain mono table.
            string theme;
            if (widget) theme = Settings_Droid.widgetForeground();
            else theme = Settings_Droid.theme();

            // Two palettes again: dark and black share the dark mono colours, and everything else
            // gets the light ones.
            switch (theme)
            {
                case "dark":
                case "black":
                    // colour true selects the icon_colours_mono table; the else branch uses the
                    // plain mono table that parse reaches.
                    if (colour)
                    {
                        if (icon == "breeze-day") return convert(Resource.Color.dark_icon_colours_mono_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.dark_icon_colours_mono_breeze_night);
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.dark_icon_colours_mono_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.dark_icon_colours_mono_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.dark_icon_colours_mono_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.dark_icon_colours_mono_drizzle);
                        if (icon == "fog") return convert(Resource.Color.dark_icon_colours_mono_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.dark_icon_colours_mono_hail);
                        // In this coloured branch moon precedes the mostly-clear prefixes, as it
                        // does in parseBg.
                        if (icon.Contains("moon")) return convert(Resource.Color.dark_icon_colours_mono_moon);
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.dark_icon_colours_mono_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.dark_icon_colours_mono_mostly_clear_night);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.dark_icon_colours_mono_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.dark_icon_colours_mono_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.dark_icon_colours_mono_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.dark_icon_colours_mono_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.dark_icon_colours_mono_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.dark_icon_colours_mono_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.dark_icon_colours_mono_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.dark_icon_colours_mono_sunset);
                        if (icon == "thunder") return convert(Resource.Color.dark_icon_colours_mono_thunder);
                        if (icon == "tornado") return convert(Resource.Color.dark_icon_colours_mono_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.dark_icon_colours_mono_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.dark_icon_colours_mono_wind_night);
                        // Unlike the background methods, an unmatched icon falls back to the main
                        // text colour rather than a clear-day entry, so unknown icons are tinted
                        // like ordinary text. For example, "Fog" misses the case-sensitive "fog"
                        // test and returns dark_text_main.
                        return convert(Resource.Color.dark_text_main);
                    }
                    else
                    {
                        // The mono table without colour, which is what parse(icon, true, widget)
                        // returns under a dark or black theme.
                        if (icon == "breeze-day") return convert(Resource.Color.dark_icon_mono_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.dark_icon_mono_breeze_night);
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.dark_icon_mono_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.dark_icon_mono_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.dark_icon_mono_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.dark_icon_mono_drizzle);
                        if (icon == "fog") return convert(Resource.Color.dark_icon_mono_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.dark_icon_mono_hail);
                        // Of the four branches in parseFg, only this one tests the mostly-clear
                        // prefixes before moon. So "mostly-clear-night-moon" returns the
                        // mostly-clear-night mono colour under a dark theme but the moon mono
                        // colour under a light theme.
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.dark_icon_mono_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.dark_icon_mono_mostly_clear_night);
                        if (icon.Contains("moon")) return convert(Resource.Color.dark_icon_mono_moon);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.dark_icon_mono_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.dark_icon_mono_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.dark_icon_mono_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.dark_icon_mono_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.dark_icon_mono_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.dark_icon_mono_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.dark_icon_mono_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.dark_icon_mono_sunset);
                        if (icon == "thunder") return convert(Resource.Color.dark_icon_mono_thunder);
                        if (icon == "tornado") return convert(Resource.Color.dark_icon_mono_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.dark_icon_mono_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.dark_icon_mono_wind_night);
                        // The dark mono fallback is the main dark text colour, the same as in the
                        // coloured branch.
                        return convert(Resource.Color.dark_text_main);
                    }
                // Light mono colours for every theme value other than exactly "dark" or "black".
                default:
                    if (colour)
                    {
                        if (icon == "breeze-day") return convert(Resource.Color.light_icon_colours_mono_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.light_icon_colours_mono_breeze_night);
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.light_icon_colours_mono_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.light_icon_colours_mono_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.light_icon_colours_mono_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.light_icon_colours_mono_drizzle);
                        if (icon == "fog") return convert(Resource.Color.light_icon_colours_mono_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.light_icon_colours_mono_hail);
                        // moon comes before mostly-clear here, as in the dark coloured branch.
                        if (icon.Contains("moon")) return convert(Resource.Color.light_icon_colours_mono_moon);
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.light_icon_colours_mono_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.light_icon_colours_mono_mostly_clear_night);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.light_icon_colours_mono_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.light_icon_colours_mono_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.light_icon_colours_mono_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.light_icon_colours_mono_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.light_icon_colours_mono_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.light_icon_colours_mono_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.light_icon_colours_mono_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.light_icon_colours_mono_sunset);
                        if (icon == "thunder") return convert(Resource.Color.light_icon_colours_mono_thunder);
                        if (icon == "tornado") return convert(Resource.Color.light_icon_colours_mono_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.light_icon_colours_mono_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.light_icon_colours_mono_wind_night);
                        // The light coloured fallback is light_text_main.
                        return convert(Resource.Color.light_text_main);
                    }
                    else
                    {
                        // The plain light mono table, reached by parse(icon) when the theme is
                        // light or unrecognised.
                        if (icon == "breeze-day") return convert(Resource.Color.light_icon_mono_breeze_day);
                        if (icon == "breeze-night") return convert(Resource.Color.light_icon_mono_breeze_night);
                        if (icon.StartsWith("clear-day")) return convert(Resource.Color.light_icon_mono_clear_day);
                        if (icon.StartsWith("clear-night")) return convert(Resource.Color.light_icon_mono_clear_night);
                        if (icon.StartsWith("cloudy")) return convert(Resource.Color.light_icon_mono_cloudy);
                        if (icon.StartsWith("drizzle")) return convert(Resource.Color.light_icon_mono_drizzle);
                        if (icon == "fog") return convert(Resource.Color.light_icon_mono_fog);
                        if (icon.StartsWith("hail")) return convert(Resource.Color.light_icon_mono_hail);
                        // Here moon precedes mostly-clear, unlike the dark mono branch. For a name
                        // that starts with a mostly-clear prefix and contains moon, this is why
                        // the result depends on the theme.
                        if (icon.Contains("moon")) return convert(Resource.Color.light_icon_mono_moon);
                        if (icon.StartsWith("mostly-clear-day")) return convert(Resource.Color.light_icon_mono_mostly_clear_day);
                        if (icon.StartsWith("mostly-clear-night")) return convert(Resource.Color.light_icon_mono_mostly_clear_night);
                        if (icon.StartsWith("partly-cloudy-day")) return convert(Resource.Color.light_icon_mono_partly_cloudy_day);
                        if (icon.StartsWith("partly-cloudy-night")) return convert(Resource.Color.light_icon_mono_partly_cloudy_night);
                        if (icon.StartsWith("overcast")) return convert(Resource.Color.light_icon_mono_overcast);
                        if (icon.StartsWith("rain")) return convert(Resource.Color.light_icon_mono_rain);
                        if (icon.StartsWith("sleet")) return convert(Resource.Color.light_icon_mono_sleet);
                        if (icon.StartsWith("snow")) return convert(Resource.Color.light_icon_mono_snow);
                        if (icon.Contains("sunrise")) return convert(Resource.Color.light_icon_mono_sunrise);
                        if (icon.Contains("sunset")) return convert(Resource.Color.light_icon_mono_sunset);
                        if (icon == "thunder") return convert(Resource.Color.light_icon_mono_thunder);
                        if (icon == "tornado") return convert(Resource.Color.light_icon_mono_tornado);
                        if (icon == "wind-day") return convert(Resource.Color.light_icon_mono_wind_day);
                        if (icon == "wind-night") return convert(Resource.Color.light_icon_mono_wind_night);
                        // Last fallback: any unmatched icon, the empty string included, is drawn
                        // in the light main text colour.
                        return convert(Resource.Color.light_text_main);
                    }
            }
        }
    }
}
