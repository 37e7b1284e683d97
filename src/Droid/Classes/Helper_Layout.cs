/*
 * Static layout utilities. They centre one bottom-navigation item by walking the view tree, and
 * add up the height a layout's content needs. They read display density and dots per inch with
 * fallbacks, apply Helper_Text fonts to bottom-navigation and popup menu titles through
 * CustomTypefaceSpan, and choose an activity theme from settings. Most of these methods catch
 * exceptions and then return a fallback value or leave the views as they were.
 */
using System;


using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Text;


using Android.Views;
using Android.Widget;



using AndroidX.AppCompat.Widget;



using ContextThemeWrapper = AndroidX.AppCompat.View.ContextThemeWrapper;


using ralvetor.Droid.Models;
using ralvetor.ViewModels;

using Com.Syncfusion.Charts;

using Object = Java.Lang.Object;

namespace ralvetor.Droid.Classes
{
    public class Helper_Layout
    {
        public static void AdjustGravityBottomNavigationViewItem(View v)
        {
            // The whole tree below v is searched. The view with the daily-tiles id gets its
            // parent's padding cleared and its parent centred. This cast has no try block, so the
            // parent's params must be FrameLayout.LayoutParams.
            if (v.Id == Resource.Id.navigation_bottom_tiles_daily)
            {
                var p = (View)v.Parent;
                p.SetPadding(0, 0, 0, 0);
                var lay = (FrameLayout.LayoutParams)p.LayoutParameters;
                lay.Gravity = GravityFlags.Center;
                p.LayoutParameters = lay;
            }

            // Recurses depth-first into every child, so the id can match at any depth.
            if (v is ViewGroup group)
                for (var i = 0; i < group.ChildCount; i++)
                    AdjustGravityBottomNavigationViewItem(
                        group.GetChildAt(i));
        }

        //=========================

        public static int GetFullHeight(ViewGroup layout)
        {
            // First measures the layout with no limit on width or height.
            var spec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            layout.Measure(spec, spec);

            // IsShown also takes ancestors into account. The layout is forced Visible while it is
            // measured and set to Gone afterwards if it was not shown, so a layout that was
            // Invisible, or sat under a hidden parent, ends up Gone.
            var wasVisible = 0;
            var height = 0;
            if (layout.IsShown) wasVisible = 1;

            layout.Visibility = ViewStates.Visible;
            var childCount = layout.ChildCount;
            for (var i = 0; i < childCount; i++)
            {
                var child = layout.GetChildAt(i);
                if (child is ViewGroup group)
                {
                    // A nested group adds the sum of its own children rather than its measured
                    // height, so its padding and margins are not counted. For example, two text
                    // views of 40 and 60 plus a nested group holding a 30 view add up to 130.
                    height += GetFullHeight(group);
                }
                else
                {
                    var childSpec = View.MeasureSpec.MakeMeasureSpec(layout.Width,
                        MeasureSpecMode.AtMost);

                    // Each leaf is limited to the layout's current width. A height spec of 0 means
                    // unspecified mode with size 0, so the leaf reports the height it wants.
                    child.Measure(childSpec, 0);
                    height += child.MeasuredHeight;
                }
            }

            if (wasVisible == 0) layout.Visibility = ViewStates.Gone;

            return height;
        }

        public static float GetDisplayDensity()
        {
            try
            {
                return Application.Context.Resources.DisplayMetrics.Density;
            }
            catch (Exception e)
            {
                // If the resources cannot be read, a density of 2 is assumed.
                return 2;
            }
        }

        /// <summary>
        /// Returns true below 160 on the DisplayDpPerInch scale. If that call fails it returns
        /// 0, so this reports true.
        /// </summary>
        public static bool isHighDpi()
        {
            if (DisplayDpPerInch() >= 160) return false;

            return true;
        }

        public static bool IsLowDpi(bool isWidget = false)
        {
            try
            {
                // The "dense" layout setting forces low-dpi for normal views, while widgets ignore
                // it. If reading the setting throws, the result is false.
                if (!isWidget && ralvetor.Models.Settings.layout() == "dense") return true;

                // The threshold is 125 here. If DisplayDpPerInch fails it returns 0, which reports
                // low-dpi.
                if (DisplayDpPerInch() >= 125) return false;

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public static float DisplayDpPerInch()
        {
            try
            {
                var x = Application.Context.Resources.DisplayMetrics;
                // Divides the physical horizontal dpi by the density scale. For example, an Xdpi
                // of 420 with a Density of 2.625 gives 160.
                return x.Xdpi / x.Density;
            }
            catch (Exception e)
            {
                return 0;
            }
        }


        public static void ChangeBottomNavTypeface(Google.Android.Material.BottomNavigation.BottomNavigationView bottomNav)
        {
            try
                {
                    var mFont = Helper_Text.GetFont_Tab();
                    for (var i = 0; i < bottomNav.Menu.Size(); i++)
                    {
                        var mi = bottomNav.Menu.GetItem(i);
                        var sS = new SpannableString(mi.TitleFormatted);
                        // The span covers the whole title. ExclusiveExclusive means that text
                        // later inserted at either edge is not covered by it.
                        sS.SetSpan(new CustomTypefaceSpan(mFont), 0, sS.Length(),
                            Android.Text.SpanTypes.ExclusiveExclusive);
                        mi.SetTitle(sS);
                    }
                }
            catch (Exception e) { }
        }

        public static void ChangePopupTypeface(AndroidX.AppCompat.Widget.PopupMenu popup, bool unifont = false)
        {
            try
            {

                for (var i = 0; i < popup.Menu.Size(); i++)
                {
                    Typeface mFont = null;
                    // Items in a submenu always get the MenuOption font, whatever the unifont flag
                    // says.
                    if (popup.Menu.GetItem(i).HasSubMenu)
                    {
                        mFont = Helper_Text.GetFont_MenuOption();
                        for (var j = 0; j < popup.Menu.GetItem(i).SubMenu.Size(); j++)
                        {
                            var sS = new SpannableString(popup.Menu.GetItem(i).SubMenu.GetItem(j).TitleFormatted);
                            sS.SetSpan(new CustomTypefaceSpan(mFont), 0, sS.Length(),
                                Android.Text.SpanTypes.ExclusiveExclusive);
                            popup.Menu.GetItem(i).SubMenu.GetItem(j).SetTitle(sS);
                        }
                    }


                    // With unifont, every top-level item gets the category font. Otherwise enabled
                    // items get the option font, and disabled items get the category font in both
                    // of the remaining branches.
                    if (unifont)
                        mFont = Helper_Text.GetFont_MenuCategory();
                    else if (popup.Menu.GetItem(i).IsEnabled)
                        mFont = Helper_Text.GetFont_MenuOption();
                    else if (i == 0)
                        mFont = Helper_Text.GetFont_MenuCategory();
                    else
                        mFont = Helper_Text.GetFont_MenuCategory();


                    var s = new SpannableString(popup.Menu.GetItem(i).TitleFormatted);
                    s.SetSpan(new CustomTypefaceSpan(mFont), 0, s.Length(),
                        Android.Text.SpanTypes.ExclusiveExclusive);
                    popup.Menu.GetItem(i).SetTitle(s);
                }
            }
            catch (Exception e) { }
        }

        public static void SetTheme(Activity a)
        {
            // Activity.SetTheme must run before the activity inflates its content views to take
            // effect. Any exception here falls back to the Light theme.
            try
            {
                // The custom theme is checked before the named themes. It also colours the status
                // bar and navigation bar red before applying its style.
                if (Settings_Droid.isThemeCustom())
                {
                    a.Window.SetStatusBarColor(Android.Graphics.Color.Red);
                    a.Window.SetNavigationBarColor(Android.Graphics.Color.Red);
                    a.SetTheme(Resource.Style.AppTheme_KOJI);
                }
                else if (Settings_Droid.theme() == "dark")
                {
                    a.SetTheme(Resource.Style.AppTheme_Dark);
                }
                else if (Settings_Droid.theme() == "black")
                {
                    a.SetTheme(Resource.Style.AppTheme_Black);
                }
                else
                {
                    a.SetTheme(Resource.Style.AppTheme_Light);
                }
            }
            catch { a.SetTheme(Resource.Style.AppTheme_Light); }
        }

    }
}
