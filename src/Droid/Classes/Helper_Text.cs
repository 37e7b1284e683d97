/*
 * Maps the font setting returned by Settings_Droid.Font(true) onto bundled font resources for
 * Android text elements. The setting is one of the strings "fira", "og", "roboto" or "firaMerri".
 * The GetFont_ methods only resolve a Typeface through ResourcesCompat with the application
 * context and return it to the caller. The SetFont_ methods apply a typeface to a given view
 * together with a text size in sp, extra line spacing taken from the shared _LINESPACE_ fields
 * and, in a few cases, an adjusted top padding. The setting is read again on every call, so a view
 * shows a newly chosen font only after one of these methods runs on it again.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using AndroidX.Core.Content.Resources;
using ralvetor.Droid.Models;
using System;

namespace ralvetor.Droid.Classes
{
    /// <summary>
    /// Holds only static members and keeps no state besides the four spacing fields, so callers use
    /// it without creating an instance. Every SetFont_ method has the same shape: return on a null
    /// view, fill a local font in a switch on the setting while adjusting size and spacing, then
    /// apply the font with the normal style after the switch.
    /// </summary>
    public class Helper_Text
    {
        /// <summary>
        /// Pixel amount passed as the add argument of TextView.SetLineSpacing, which Android adds
        /// to each line after scaling by the multiplier. With a multiplier of 1, a 40 px line
        /// becomes 56 px. It is used by the fira branches and by some firaMerri branches. Being
        /// static readonly, it can only be set during type initialisation.
        /// </summary>
        static readonly public int _LINESPACE_FIRA = 16;
        /// <summary>
        /// Extra line spacing in pixels used by the "og" branches of the headline, title, title2
        /// and scroll view setters, and by the firaMerri branch of SetFont_Title. It has the same
        /// value as _LINESPACE_ROBOTO but is a separate field, so changing one leaves the other
        /// unchanged.
        /// </summary>
        static readonly public int _LINESPACE_LACA = 10;
        /// <summary>
        /// Largest extra spacing, used by the "og" and most "firaMerri" body, tooltip and light
        /// title setters. A 40 px line becomes 64 px at multiplier 1, or 40 × 1.25 + 24 = 74 px
        /// where a method passes 1.25.
        /// </summary>
        static readonly public int _LINESPACE_MERRI = 24;
        /// <summary>
        /// Extra spacing in pixels for every "roboto" branch that sets line spacing. A 40 px line
        /// becomes 50 px at multiplier 1.
        /// </summary>
        static readonly public int _LINESPACE_ROBOTO = 10;

        /// <summary>
        /// Translates a Helper_Widget.Font value into a typeface by delegating to the matching
        /// GetFont_Widget getter. The result therefore depends both on the enum value and on the
        /// current font setting that each getter reads itself.
        /// </summary>
        public static Typeface GetWidgetFont(Helper_Widget.Font type)
        {
            switch (type)
            {
                case Helper_Widget.Font.condensed_title:
                    return GetFont_WidgetCondensedTitle();
                case Helper_Widget.Font.condensed_medium:
                    return GetFont_WidgetCondensedMedium();
                case Helper_Widget.Font.extracondensed_medium:
                    return GetFont_WidgetExtraCondensedMedium();
                case Helper_Widget.Font.extracondensed_semi:
                    return GetFont_WidgetExtraCondensedSemi();
                case Helper_Widget.Font.title:
                    return GetFont_WidgetTitle();
                case Helper_Widget.Font.headline:
                    return GetFont_WidgetHeadline();
                // Any enum value without its own case falls back to the regular-weight body face,
                // because GetFont_BodySans is called with its default bold = false.
                default:
                    return GetFont_BodySans();
            }
        }

        /// <summary>
        /// Returns the sans body face for the current setting. The bold flag picks the heavier of
        /// two faces within the same family; it does not apply a synthetic style.
        /// </summary>
        public static Typeface GetFont_BodySans(bool bold = false)
        {
            // The "fira", "firaMerri" and default branches return the same Fira Sans pair.
            // "roboto" maps bold to Medium and regular to Thin, so for that setting the non-bold
            // result is noticeably lighter than in the other families.
            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, bold ? Resource.Font.FiraSans_Bold : Resource.Font.FiraSans_Medium);
                case "og":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, bold ? Resource.Font.OpenGroteskr_Semibold : Resource.Font.OpenGroteskr_Regular);

                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, bold ? Resource.Font.Roboto_Medium : Resource.Font.Roboto_Thin);
                case "firaMerri":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, bold ? Resource.Font.FiraSans_Bold : Resource.Font.FiraSans_Medium);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, bold ? Resource.Font.FiraSans_Bold : Resource.Font.FiraSans_Medium);
            }
        }

        /// <summary>
        /// Only "roboto" gets its own face here. Every other value, including "og" and "firaMerri",
        /// gets Fira Sans Bold. The same two-way pattern is used by all the GetFont_Widget getters
        /// below.
        /// </summary>
        public static Typeface GetFont_WidgetTitle()
        {
            switch (Settings_Droid.Font(true))
            {
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Medium);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Bold);
            }
        }

        /// <summary>
        /// Headline face for widgets. It resolves the same Roboto Medium as the widget title for
        /// "roboto", but regular rather than bold Fira Sans for every other setting.
        /// </summary>
        public static Typeface GetFont_WidgetHeadline()
        {
            switch (Settings_Droid.Font(true))
            {
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Medium);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
            }
        }

        /// <summary>
        /// Condensed title face. For "roboto" it returns Roboto Condensed Italic, the same face
        /// GetFont_WidgetCondensedMedium returns, so the two widget fonts can only be told apart
        /// under the Fira family.
        /// </summary>
        public static Typeface GetFont_WidgetCondensedTitle()
        {
            switch (Settings_Droid.Font(true))
            {
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Italic);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Bold);
            }
        }

        /// <summary>
        /// Condensed medium-weight face. Under any setting other than "roboto" it uses Fira Sans
        /// Condensed Medium, one step lighter than the bold condensed title.
        /// </summary>
        public static Typeface GetFont_WidgetCondensedMedium()
        {
            switch (Settings_Droid.Font(true))
            {
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Italic);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Medium);
            }
        }

        /// <summary>
        /// Extra-condensed medium face. Roboto has no extra-condensed resource in this mapping, so
        /// "roboto" falls back to Roboto Condensed Regular, which GetFont_WidgetExtraCondensedSemi
        /// also returns.
        /// </summary>
        public static Typeface GetFont_WidgetExtraCondensedMedium()
        {
            switch (Settings_Droid.Font(true))
            {
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Regular);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansExtraCondensed_Medium);
            }
        }

        /// <summary>
        /// Extra-condensed semibold face. The two extra-condensed getters differ only in the Fira
        /// weight, not under "roboto".
        /// </summary>
        public static Typeface GetFont_WidgetExtraCondensedSemi()
        {
            switch (Settings_Droid.Font(true))
            {
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Regular);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansExtraCondensed_SemiBold);
            }
        }

        /// <summary>
        /// Condensed body face for widgets. It returns Roboto Condensed Light for "roboto" and Fira
        /// Sans Condensed Regular for every other setting.
        /// </summary>
        public static Typeface GetFont_WidgetCondensedBody()
        {
            switch (Settings_Droid.Font(true))
            {
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Light);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Regular);
            }
        }

        /// <summary>
        /// Chart marker face. "fira", "firaMerri" and default share Fira Sans Regular, "og" uses
        /// the semibold Open Grotesk face and "roboto" the light Roboto face. The same mapping is
        /// applied to views by SetFont_ChartValue.
        /// </summary>
        public static Typeface GetFont_ChartMarker()
        {
            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                case "og":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                case "firaMerri":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
            }
        }

        /// <summary>
        /// Returns the face used for checkbox descriptions, which is the same per-setting mapping
        /// as GetFont_MenuOption. Unlike the SetFont_ methods, it only returns the typeface and
        /// leaves size and spacing to the caller.
        /// </summary>
        public static Typeface GetFont_CheckboxDescription()
        {
            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                case "og":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Regular);
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                case "firaMerri":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
            }
        }

        /// <summary>
        /// Checkbox value face. The Fira family uses the condensed italic cut, while "og" and
        /// "roboto" use an upright face, so only some settings show italic values.
        /// </summary>
        public static Typeface GetFont_CheckboxValue()
        {
            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
                case "og":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                case "firaMerri":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
            }
        }

        /// <summary>
        /// Returns the menu category face, using Fira Sans Condensed Italic for the Fira family.
        /// SetFont_MenuCategory applies Fira Sans Regular instead, so a menu category styled
        /// through this getter looks different from one styled through the setter.
        /// </summary>
        public static Typeface GetFont_MenuCategory()
        {
            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
                case "og":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                case "firaMerri":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
            }
        }

        /// <summary>
        /// Menu option face. Each setting gets the same face that SetFont_MenuOption applies, but
        /// this getter sets no size.
        /// </summary>
        public static Typeface GetFont_MenuOption()
        {
            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                case "og":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Regular);
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                case "firaMerri":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
            }
        }

        /// <summary>
        /// Scroll view option face. For "roboto" it is the only non-widget getter that returns a
        /// condensed Roboto face. The mapping matches SetFont_ScrollviewOption.
        /// </summary>
        public static Typeface GetFont_ScrollviewOption()
        {
            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
                case "og":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Italic);
                case "firaMerri":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
            }
        }

        /// <summary>
        /// Tab face, with the same per-setting mapping as GetFont_Title and SetFont_Tab.
        /// </summary>
        public static Typeface GetFont_Tab()
        {
            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                case "og":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                case "firaMerri":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
            }
        }

        /// <summary>
        /// Text area face. "fira", "firaMerri" and default use Fira Sans Italic, while "og" and
        /// "roboto" use upright faces.
        /// </summary>
        public static Typeface GetFont_Textarea()
        {
            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Italic);
                case "og":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                case "firaMerri":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Italic);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Italic);
            }
        }

        /// <summary>
        /// Title face. Each setting resolves the same face that SetFont_Title applies to a view.
        /// </summary>
        public static Typeface GetFont_Title()
        {
            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                case "og":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                case "roboto":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                case "firaMerri":
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                default:
                    return ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
            }
        }

        /// <summary>
        /// Applies the main body style: face, extra line spacing and text size together. The try
        /// block swallows any exception, for example one thrown while loading a font. A view may
        /// then keep the spacing or size already set before the failure, without the new face. A
        /// setting outside the four cases leaves size and spacing untouched and passes a null font
        /// to SetTypeface.
        /// </summary>
        public static void SetFont_Body(TextView textview)
        {
            // The catch below is empty, so a failure here is not reported to the caller.
            try
            {
                if (textview == null)
                    return;

                // Stays null if the setting matches no case. That null is then handed to the final
                // SetTypeface call.
                Typeface font = null;

                switch (Settings_Droid.Font(true))
                {
                    case "fira":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                        textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 18);
                        break;
                    // Requests the bold style on the light Open Grotesk face and returns at once.
                    // The early return keeps the SetTypeface(font, Normal) after the switch from
                    // replacing the bold style.
                    case "og":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 16f);
                        textview.SetTypeface(font, TypefaceStyle.Bold);
                        return;
                    case "roboto":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                        textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 18f);
                        break;
                    // This branch makes the same bold call as "og" but then breaks. The
                    // SetTypeface(font, Normal) after the switch runs last, so the text ends up in
                    // the normal style.
                    case "firaMerri":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 16f);
                        textview.SetTypeface(font, TypefaceStyle.Bold);
                        break;
                }

                // Runs for "fira", "roboto", "firaMerri" and any unmatched setting. It is the step
                // that actually applies the font for those cases.
                textview.SetTypeface(font, TypefaceStyle.Normal);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Smaller body style. Each branch uses the same face and spacing as SetFont_Body with the
        /// size 2 sp lower: 18→16 for fira and roboto, 16→14 for og and firaMerri. Exceptions are
        /// swallowed as in SetFont_Body.
        /// </summary>
        public static void SetFont_Body2(TextView textview)
        {
            try
            {
                if (textview == null)
                    return;

                Typeface font = null;

                switch (Settings_Droid.Font(true))
                {
                    case "fira":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                        textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 16f);
                        break;
                    // The bold style is applied only for "og". The early return keeps it from
                    // being replaced by the normal-style call after the switch.
                    case "og":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        textview.SetTypeface(font, TypefaceStyle.Bold);
                        return;
                    case "roboto":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                        textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 16f);
                        break;
                    // Unlike SetFont_Body, this branch makes no bold call and simply falls through
                    // to the normal style.
                    case "firaMerri":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        break;
                }

                textview.SetTypeface(font, TypefaceStyle.Normal);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Smallest body size: 14 sp for fira and roboto, 12 sp for og and firaMerri. The light
        /// flag is read only in the "og" branch; in every other branch it has no effect.
        /// </summary>
        public static void SetFont_Body3(TextView textview, bool light = false)
        {
            try
            {
                if (textview == null)
                    return;

                Typeface font = null;

                switch (Settings_Droid.Font(true))
                {
                    case "fira":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                        textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        break;
                    case "og":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 12f);

                        // With light false (the default), "og" text is set bold and the method
                        // returns. With light true, control breaks out of the switch and the
                        // normal-style call applies the same light face unbolded.
                        if (!light) 
                        {
                            textview.SetTypeface(font, TypefaceStyle.Bold);
                            return;
                        }
                            
                        break;
                    case "roboto":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                        textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        break;
                    // For "firaMerri" the light flag is ignored, so this setting always ends with
                    // the normal style.
                    case "firaMerri":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 12f);
                        break;
                }

                textview.SetTypeface(font, TypefaceStyle.Normal);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Condensed variant of SetFont_Body3. It differs only in the fira face (Fira Sans
        /// Condensed Regular) and the roboto face (Roboto Condensed Light). The "og" bold/light
        /// handling and all sizes match SetFont_Body3.
        /// </summary>
        public static void SetFont_Body3_Condensed(TextView textview, bool light = false)
        {
            try
            {
                if (textview == null)
                    return;

                Typeface font = null;

                switch (Settings_Droid.Font(true))
                {
                    case "fira":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Regular);
                        textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        break;
                    case "og":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 12f);

                        // Same rule as SetFont_Body3: bold and return unless light is true.
                        if (!light)
                        {
                            textview.SetTypeface(font, TypefaceStyle.Bold);
                            return;
                        }

                        break;
                    case "roboto":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Light);
                        textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        break;
                    case "firaMerri":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 12f);
                        break;
                }

                textview.SetTypeface(font, TypefaceStyle.Normal);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Italic condensed variant at a larger size for the Fira family: 16 sp for fira and
        /// firaMerri, versus 12 sp for og and 14 sp for roboto.
        /// </summary>
        public static void SetFont_Body3_ICondensed(TextView textview, bool light = false)
        {
            try
            {
                if (textview == null)
                    return;

                Typeface font = null;

                switch (Settings_Droid.Font(true))
                {
                    case "fira":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
                        textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 16f);
                        break;
                    case "og":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 12f);

                        // Only the "og" branch reacts to the light flag, with the same
                        // bold-and-return rule as SetFont_Body3.
                        if (!light)
                        {
                            textview.SetTypeface(font, TypefaceStyle.Bold);
                            return;
                        }

                        break;
                    case "roboto":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Light);
                        textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        break;
                    // Here "firaMerri" follows the fira branch exactly (italic condensed face,
                    // _LINESPACE_FIRA, 16 sp), while the other Body3 variants map it to the light
                    // Open Grotesk face.
                    case "firaMerri":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
                        textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 16f);
                        break;
                }

                textview.SetTypeface(font, TypefaceStyle.Normal);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Extra-condensed body variant. Here "og" and "firaMerri" use 14 sp rather than 12 sp, and
        /// the fira branch tightens the line multiplier.
        /// </summary>
        public static void SetFont_Body3_ExtraCondensed(TextView textview, bool light = false)
        {
            try
            {
                if (textview == null)
                    return;

                Typeface font = null;

                switch (Settings_Droid.Font(true))
                {
                    case "fira":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansExtraCondensed_Regular);
                        // A multiplier of 0.75 shrinks each line before the 16 px is added. A 40
                        // px line becomes 40 × 0.75 + 16 = 46 px, instead of 56 px with multiplier
                        // 1.
                        textview.SetLineSpacing(_LINESPACE_FIRA, 0.75f);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        break;
                    case "og":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);

                        // With light false, "og" gets bold and returns early. With light true it
                        // continues to the normal-style call after the switch.
                        if (!light)
                        {
                            textview.SetTypeface(font, TypefaceStyle.Bold);
                            return;
                        }

                        break;
                    case "roboto":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Light);
                        textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        break;
                    case "firaMerri":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        break;
                }

                textview.SetTypeface(font, TypefaceStyle.Normal);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Intro body style at 18 sp for every listed setting. This method has no try/catch, so an
        /// exception from font loading or the setting lookup reaches the caller.
        /// </summary>
        public static void SetFont_Body_Intro(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Light);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 18);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                    // A multiplier of 1.25 plus 24 px turns a 40 px line into 74 px. The bold
                    // request is kept only because the method returns before the normal-style
                    // call.
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1.25f);
                    textview.SetTextSize(ComplexUnitType.Sp, 18);
                    textview.SetTypeface(font, TypefaceStyle.Bold);
                    return;
                case "roboto":
                    // Roboto gets its thinnest face here, with 1.25 × height + 10 px spacing, e.g.
                    // 40 px → 60 px.
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Thin);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1.25f);
                    textview.SetTextSize(ComplexUnitType.Sp, 18);
                    break;
                // Same face, spacing and size as "og" but without the bold step, so this text is
                // set in the normal style.
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1.25f);
                    textview.SetTextSize(ComplexUnitType.Sp, 18);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Short body style. The Fira family uses the italic face at 16 sp, "og" the bold light
        /// face at 14 sp, and "roboto" regular at 16 sp. Exceptions are swallowed as in
        /// SetFont_Body.
        /// </summary>
        public static void SetFont_Body_Short(TextView textview)
        {
            try
            {
                if (textview == null)
                    return;

                Typeface font = null;

                switch (Settings_Droid.Font(true))
                {
                    case "fira":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Italic);
                        textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 16f);
                        break;
                    // Bold is applied and the method returns, so the normal-style call after the
                    // switch never runs for "og".
                    case "og":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 14f);
                        textview.SetTypeface(font, TypefaceStyle.Bold);
                        return;
                    case "roboto":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                        textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 16f);
                        break;
                    // "firaMerri" takes the Fira italic face but the larger _LINESPACE_MERRI
                    // spacing. It is the only setting that mixes the two here.
                    case "firaMerri":
                        font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Italic);
                        textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                        textview.SetTextSize(ComplexUnitType.Sp, 16f);
                        break;
                }

                textview.SetTypeface(font, TypefaceStyle.Normal);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Light body style, which never applies bold. "og" and "firaMerri" use the medium Open
        /// Grotesk face at 16 sp, and roboto and firaMerri use a 1.25 multiplier. Without a
        /// try/catch, exceptions propagate to the caller.
        /// </summary>
        public static void SetFont_Body_Light(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 18);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Medium);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1.25f);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Medium);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1.25f);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// CheckBox overload with exactly the same values as the TextView version. C# chooses
        /// between the overloads by the argument's declared type, so a CheckBox held in a TextView
        /// variable reaches the other overload with the same result.
        /// </summary>
        public static void SetFont_Body_Light(CheckBox textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 18);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Medium);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1.25f);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Medium);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1.25f);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Chart value style at 14 sp with the faces of GetFont_ChartMarker. It sets no line
        /// spacing, so the view keeps whatever spacing it already had.
        /// </summary>
        public static void SetFont_ChartValue(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Tooltip title at 16 sp with no spacing change. "roboto" uses Medium here rather than the
        /// Light face used by most other roboto title setters.
        /// </summary>
        public static void SetFont_TooltipTitle(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Medium);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Tooltip value at 16 sp with the body spacing constants. Size and spacing are independent
        /// properties, so setting the size first does not change the result.
        /// </summary>
        public static void SetFont_TooltipValue(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Thin);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Same mapping as SetFont_Tab but typed to Button, so only buttons can be passed. It sets
        /// the face and 16 sp and no line spacing.
        /// </summary>
        public static void SetFont_Button(Button btn)
        {
            if (btn == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    btn.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    btn.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    btn.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    btn.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            btn.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Menu category at 14 sp. It applies upright faces (Fira Sans Regular for the Fira
        /// family), unlike GetFont_MenuCategory, which returns a condensed italic Fira face.
        /// </summary>
        public static void SetFont_MenuCategory(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Menu option at 14 sp, using the same faces as GetFont_MenuOption.
        /// </summary>
        public static void SetFont_MenuOption(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Radio button label at 16 sp. It accepts any TextView, and its faces match
        /// SetFont_MenuOption and SetFont_PairValue.
        /// </summary>
        public static void SetFont_RadioButton(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Largest style here at 32 sp, using semibold faces for fira, og and firaMerri. "og" takes
        /// the smaller _LINESPACE_LACA spacing rather than _LINESPACE_MERRI.
        /// </summary>
        public static void SetFont_Headline2(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_SemiBold);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 32f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetLineSpacing(_LINESPACE_LACA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 32f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 32f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_SemiBold);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 32f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Same as SetFont_Headline2 except the size is 24 sp.
        /// </summary>
        public static void SetFont_Headline3(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_SemiBold);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 24f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetLineSpacing(_LINESPACE_LACA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 24f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 24f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_SemiBold);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 24f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Label half of a label/value pair at 16 sp. The faces are the same as SetFont_Title; no
        /// spacing is set.
        /// </summary>
        public static void SetFont_PairLabel(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Value half of a pair at 16 sp, using the medium/regular faces rather than the label's
        /// regular/semibold ones.
        /// </summary>
        public static void SetFont_PairValue(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    // This branch applies the typeface here and again after the switch with
                    // identical arguments. The second call produces the same state.
                    textview.SetTypeface(font, TypefaceStyle.Normal);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Applies only a face and a top padding; the text size comes from the layout or an earlier
        /// call. SetPadding takes pixels and sets an absolute value, so calling this repeatedly
        /// does not push the text further. Left, right and bottom padding are read from the view
        /// and kept.
        /// </summary>
        public static void SetFont_Temp(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    // A top padding of -8 px, replacing any earlier top padding. The same value is
                    // used for firaMerri.
                    textview.SetPadding(textview.PaddingLeft, -8, textview.PaddingRight, textview.PaddingBottom);
                    break;
                // "og" changes no padding, so the view keeps its current top padding, including
                // any value left by an earlier call with another setting.
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    // Roboto gets a larger negative offset than Fira here, -16 px versus -8 px.
                    textview.SetPadding(textview.PaddingLeft, -16, textview.PaddingRight, textview.PaddingBottom);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetPadding(textview.PaddingLeft, -8, textview.PaddingRight, textview.PaddingBottom);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Like SetFont_Temp but with a -20 px top padding for the Fira family. "roboto" keeps the
        /// same -16 px as SetFont_Temp, and "og" leaves padding untouched.
        /// </summary>
        public static void SetFont_Temp_MorePadding(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetPadding(textview.PaddingLeft, -20, textview.PaddingRight, textview.PaddingBottom);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetPadding(textview.PaddingLeft, -16, textview.PaddingRight, textview.PaddingBottom);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetPadding(textview.PaddingLeft, -20, textview.PaddingRight, textview.PaddingBottom);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Face only: no size, spacing or padding is touched, so everything except the typeface
        /// stays as laid out. The faces match the other SetFont_Temp methods.
        /// </summary>
        public static void SetFont_TempS(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Same faces as SetFont_Temp. The Fira family still gets -8 px of top padding, while
        /// "roboto" gets a smaller -4 px.
        /// </summary>
        public static void SetFont_TempBottom(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetPadding(textview.PaddingLeft, -8, textview.PaddingRight, textview.PaddingBottom);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    // This -4 px is the only place where the roboto padding is smaller than the
                    // Fira one.
                    textview.SetPadding(textview.PaddingLeft, -4, textview.PaddingRight, textview.PaddingBottom);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetPadding(textview.PaddingLeft, -8, textview.PaddingRight, textview.PaddingBottom);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Title at 20 sp. Here "firaMerri" takes the Fira face but _LINESPACE_LACA spacing,
        /// whereas in SetFont_Title2 it takes _LINESPACE_FIRA.
        /// </summary>
        public static void SetFont_Title(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 20f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetLineSpacing(_LINESPACE_LACA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 20f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 20f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetLineSpacing(_LINESPACE_LACA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 20f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Title at 18 sp with the same faces as SetFont_Title. "firaMerri" spacing follows fira
        /// here.
        /// </summary>
        public static void SetFont_Title2(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetLineSpacing(_LINESPACE_LACA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Title at 16 sp with no line spacing change. The faces are shared with SetFont_Title and
        /// SetFont_Title2.
        /// </summary>
        public static void SetFont_Title3(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Title at 14 sp with no spacing change. It is the same as SetFont_Title4_Pushup minus the
        /// padding.
        /// </summary>
        public static void SetFont_Title4(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Small 12 sp title. The Fira family uses the extra-condensed medium face, while "roboto"
        /// uses Roboto Condensed Italic.
        /// </summary>
        public static void SetFont_Title5_ExtraCondensed(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansExtraCondensed_Medium);
                    textview.SetTextSize(ComplexUnitType.Sp, 12f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 12f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Italic);
                    textview.SetTextSize(ComplexUnitType.Sp, 12f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansExtraCondensed_Medium);
                    textview.SetTextSize(ComplexUnitType.Sp, 12f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// SetFont_Title4 plus a negative top padding for the Fira family: -16 px for fira and -12
        /// px for firaMerri. "og" and "roboto" keep their current padding.
        /// </summary>
        public static void SetFont_Title4_Pushup(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    // Absolute top padding of -16 px with the other sides read back from the view,
                    // so repeated calls give the same padding.
                    textview.SetPadding(textview.PaddingLeft, -16, textview.PaddingRight, textview.PaddingBottom);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    textview.SetPadding(textview.PaddingLeft, -12, textview.PaddingRight, textview.PaddingBottom);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Light title at 24 sp, which never applies bold. "roboto" switches to the thin italic
        /// face, and "og" and "firaMerri" use medium Open Grotesk with the larger _LINESPACE_MERRI
        /// spacing.
        /// </summary>
        public static void SetFont_Title_Light(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 24f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Medium);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 24f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_ThinItalic);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 24f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Medium);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 24f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Same faces and spacing as SetFont_Title_Light, at 20 sp.
        /// </summary>
        public static void SetFont_Title2_Light(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Medium);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 20f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Medium);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 20f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_ThinItalic);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 20f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Medium);
                    textview.SetLineSpacing(_LINESPACE_MERRI, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 20f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Scroll view option at 16 sp, with the faces of GetFont_ScrollviewOption. "og" uses
        /// _LINESPACE_LACA, while firaMerri follows fira.
        /// </summary>
        public static void SetFont_ScrollviewOption(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetLineSpacing(_LINESPACE_LACA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.RobotoCondensed_Italic);
                    textview.SetLineSpacing(_LINESPACE_ROBOTO, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansCondensed_Italic);
                    textview.SetLineSpacing(_LINESPACE_FIRA, 1);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Tab label at 16 sp with the GetFont_Tab faces. It has the same values as SetFont_Button
        /// but accepts any TextView.
        /// </summary>
        public static void SetFont_Tab(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Value text at 18 sp with regular or light faces. This TextView version and the CheckBox
        /// overload below set identical values.
        /// </summary>
        public static void SetFont_Value(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// CheckBox overload of SetFont_Value. The compiler picks it when the argument's declared
        /// type is CheckBox; the result matches the TextView version.
        /// </summary>
        public static void SetFont_Value(CheckBox textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 18f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Value text at 16 sp; otherwise identical to SetFont_Value.
        /// </summary>
        public static void SetFont_Value2(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 16f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Value text at 14 sp; otherwise identical to SetFont_Value.
        /// </summary>
        public static void SetFont_Value3(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSans_Regular);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// 14 sp value using the extra-condensed semibold Fira face for fira and firaMerri.
        /// "roboto" keeps the non-condensed Light face, so only the Fira family becomes narrower.
        /// </summary>
        public static void SetFont_Value3_ExtraCondensed(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansExtraCondensed_SemiBold);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansExtraCondensed_SemiBold);
                    textview.SetTextSize(ComplexUnitType.Sp, 14f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }

        /// <summary>
        /// Same faces as SetFont_Value3_ExtraCondensed at 12 sp. A setting outside the four cases
        /// changes no size and passes a null font to SetTypeface, as in the other setters.
        /// </summary>
        public static void SetFont_Value4_ExtraCondensed(TextView textview)
        {
            if (textview == null)
                return;

            Typeface font = null;

            switch (Settings_Droid.Font(true))
            {
                case "fira":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansExtraCondensed_SemiBold);
                    textview.SetTextSize(ComplexUnitType.Sp, 12f);
                    break;
                case "og":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.OpenGroteskr_Semibold);
                    textview.SetTextSize(ComplexUnitType.Sp, 12f);
                    break;
                case "roboto":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.Roboto_Light);
                    textview.SetTextSize(ComplexUnitType.Sp, 12f);
                    break;
                case "firaMerri":
                    font = ResourcesCompat.GetFont(Android.App.Application.Context, Resource.Font.FiraSansExtraCondensed_SemiBold);
                    textview.SetTextSize(ComplexUnitType.Sp, 12f);
                    break;
            }

            textview.SetTypeface(font, TypefaceStyle.Normal);
        }
    }
}
