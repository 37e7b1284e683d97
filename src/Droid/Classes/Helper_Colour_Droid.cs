/*
 * Returns colour resource ids and theme strings for the current light or dark appearance.
 * GetBackground, GetText and GetTextNowWidget read a theme string from Settings_Droid, treat
 * "dark" and "black" as the dark palette and anything else as light, then map a style keyword to a
 * Resource.Color id. GetTextLight and GetTextDark do the same mapping for a fixed palette. These
 * methods return ids, not colours, so callers must still resolve them, for example through
 * Convertor_Colour_Droid.convert. The remaining methods inspect the main activity's UiMode
 * configuration and report a theme string or flag, returning a fixed answer when that fails.
 */
namespace ralvetor.Droid.Classes
{
    using Android.Content.Res;
    using Android.Graphics;
    using Android.OS;
    using AndroidX.Core.Content;
    using ralvetor.Droid.Models;

    /// <summary>   Helper colour droid. </summary>
    public class Helper_Colour_Droid
    {
        /// <summary>   Helper to return the user selected background colour. </summary>
        ///
        /// <param name="style">    (Optional) the style. </param>
        /// <param name="widget">   True if for widget. </param>
        ///
        /// <returns>   . </returns>
        public static int GetBackground(string style = "", bool widget = false)
        {
            // The widget flag switches the setting source from the app theme to the widget
            // foreground setting, as in Convertor_Colour_Droid.
            string theme;
            if (widget) theme = Settings_Droid.widgetForeground();
            else theme = Settings_Droid.theme();

            switch (theme)
            {
                case "dark":
                case "black":
                    // Style keywords are exact, case-sensitive matches. An empty or unknown style,
                    // including the default "", gets the main background.
                    switch (style)
                    {
                        case "accent":
                            return Resource.Color.dark_accent;
                        case "accent_translucent":
                            return Resource.Color.dark_accent_translucent;
                        case "app":
                            return Resource.Color.dark_app;
                        case "floater":
                            return Resource.Color.dark_floating;
                        case "less":
                            return Resource.Color.dark_less;
                        case "much_less":
                            return Resource.Color.dark_much_less;
                        default:
                            // The default style is the only place where black differs from dark:
                            // "black" returns black_less and "dark" returns dark_main. Every named
                            // style maps to the same dark resource for both.
                            if (theme == "black") return Resource.Color.black_less;
                            return Resource.Color.dark_main;
                    }
                default:
                    // Light and unrecognised themes, null included, use the light backgrounds,
                    // which have no black-style special case.
                    switch (style)
                    {
                        case "accent":
                            return Resource.Color.light_accent;
                        case "accent_translucent":
                            return Resource.Color.light_accent_translucent;
                        case "app":
                            return Resource.Color.light_app;
                        case "floater":
                            return Resource.Color.light_floating;
                        case "less":
                            return Resource.Color.light_less;
                        case "much_less":
                            return Resource.Color.light_much_less;
                        default:
                            return Resource.Color.light_main;
                    }
            }

        }

        /// <summary>   Helper to return the user selected foreground colour. </summary>
        ///
        /// <param name="style">    (Optional) the style. </param>
        /// <param name="widget">   True if for widget. </param>
        ///
        /// <returns>   . </returns>
        public static int GetText(string style = "", bool widget = false)
        {
            string theme;
            if (widget) theme = Settings_Droid.widgetForeground();
            else theme = Settings_Droid.theme();

            // Text colours make no dark/black distinction; both get the dark text ids. The styles
            // subtle, more_subtle and most_subtle step from the secondary to the fourth text
            // colour, and unknown styles get the main text colour.
            switch (theme)
            {
                case "dark":
                case "black":
                    switch (style)
                    {
                        case "accent":
                            return Resource.Color.dark_text_accent;
                        case "subtle":
                            return Resource.Color.dark_text_secondary;
                        case "more_subtle":
                            return Resource.Color.dark_text_third;
                        case "most_subtle":
                            return Resource.Color.dark_text_fourth;
                        default:
                            return Resource.Color.dark_text_main;
                    }
                default:
                    switch (style)
                    {
                        case "accent":
                            return Resource.Color.light_text_accent;
                        case "subtle":
                            return Resource.Color.light_text_secondary;
                        case "more_subtle":
                            return Resource.Color.light_text_third;
                        case "most_subtle":
                            return Resource.Color.light_text_fourth;
                        default:
                            return Resource.Color.light_text_main;
                    }
            }
        }

        /// <summary>
        /// Reads widgetNowForeground rather than widgetForeground, so this widget follows its own
        /// setting. There is no accent case: GetTextNowWidget("accent") falls to the default and
        /// returns the main text colour.
        /// </summary>
        public static int GetTextNowWidget(string style = "")
        {
            string theme;
            theme = Settings_Droid.widgetNowForeground();
        
            switch (theme)
            {
                case "dark":
                case "black":
                    switch (style)
                    {
                        case "subtle":
                            return Resource.Color.dark_text_secondary;
                        case "more_subtle":
                            return Resource.Color.dark_text_third;
                        case "most_subtle":
                            return Resource.Color.dark_text_fourth;
                        default:
                            return Resource.Color.dark_text_main;
                    }
                default:
                    switch (style)
                    {
                        case "subtle":
                            return Resource.Color.light_text_secondary;
                        case "more_subtle":
                            return Resource.Color.light_text_third;
                        case "most_subtle":
                            return Resource.Color.light_text_fourth;
                        default:
                            return Resource.Color.light_text_main;
                    }
            }
        }

        /// <summary>
        /// Ignores every setting and always answers from the light text palette, using the same
        /// style keywords as GetTextNowWidget.
        /// </summary>
        public static int GetTextLight(string style = "")
        {
            switch (style)
            {
                case "subtle":
                    return Resource.Color.light_text_secondary;
                case "more_subtle":
                    return Resource.Color.light_text_third;
                case "most_subtle":
                    return Resource.Color.light_text_fourth;
                default:
                    return Resource.Color.light_text_main;
            }
        }

        /// <summary>
        /// Dark counterpart of GetTextLight, also independent of any setting.
        /// </summary>
        public static int GetTextDark(string style = "")
        {
            switch (style)
            {
                case "subtle":
                    return Resource.Color.dark_text_secondary;
                case "more_subtle":
                    return Resource.Color.dark_text_third;
                case "most_subtle":
                    return Resource.Color.dark_text_fourth;
                default:
                    return Resource.Color.dark_text_main;
            }
        }

        /// <summary>   Helper to return whether the device in dark mode theme. </summary>
        ///
        /// <returns>   String containing light or black. </returns>
        public static string GetSystemTheme()
        {
            try
            {
                // Without a live main activity there is no configuration to inspect, so the answer
                // is "light". Any exception while reading the configuration also gives "light".
                if (Activity_Main.Instance() != null)
                {
                    var modeFlags = Activity_Main.Instance().Resources.Configuration.UiMode;
                    // UiMode is a bit set, and HasFlag tests only the night-yes bit, whatever the
                    // other bits hold. A match is reported as "black", not "dark".
                    if (modeFlags.HasFlag(UiMode.NightYes))
                    {
                        return "black";
                    }
                    return "light";
                }
                return "light";
            }
            catch (System.Exception)
            {
                return "light";
            }
        }

        public static string GetSystemThemeWidgetNow()
        {
            try
            {
                // On API levels above 28 the answer comes from GetSystemTheme. On older versions,
                // and if reading the version throws, the answer is "black".
                if ((int)Build.VERSION.SdkInt > 28)
                {
                    return GetSystemTheme();
                }
                return "black";
            }
            catch (System.Exception)
            {
                return "black";
            }
        }

        /// <summary>   Helper to return whether the device in dark mode settings. </summary>
        ///
        /// <returns>   String containing light or dark. </returns>
        public static string GetSystemText()
        {
            try
            {
                // Compares the text form of UiMode with "33": a match gives "light" and any other
                // value gives "dark". A null Instance() throws inside the try and is caught, so
                // that case also gives "dark".
                if (Activity_Main.Instance().Resources.Configuration.UiMode.ToString() == "33")
                {
                    return "light";
                }
                return "dark";
            }
            catch (System.Exception)
            {
                return "dark";
            }
        }

        /// <summary>   Helper to return whether the device in dark mode settings. </summary>
        ///
        /// <returns>   yes or no. </returns>
        public static bool IsSystemDarkMode()
        {
            try
            {
                // Same comparison as GetSystemText, reported as a bool: true on the "33" match,
                // and false otherwise or on any exception, including a missing main activity.
                if (Activity_Main.Instance().Resources.Configuration.UiMode.ToString() == "33")
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
