/*
 * Restyles the standard title of a settings sub-category header after the base binds the view: the
 * title font, the "more_subtle" text colour, a text size and a top padding, with sizes from
 * Helper_Screen.GetPixels.
 */
using Android.Content;
using Android.Graphics;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;

using ralvetor.Droid.Classes;

namespace ralvetor.Droid.Preferences
{
    // controls the custom category headers in settings
    public class CustomPreferenceSubCategory : PreferenceCategory
    {
        public CustomPreferenceSubCategory (Context context) : base (context)
        {
        }
        
        public CustomPreferenceSubCategory (Context context, IAttributeSet attrs) : base (context, attrs)
        {
        }
        
        public CustomPreferenceSubCategory (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
        {
        }

        protected override void OnBindView (View view)
        {
            base.OnBindView (view);
            
            // No null check or catch surrounds this lookup, so the layout used for this category
            // must contain Android's standard title view or binding throws.
            TextView text = (TextView) view.FindViewById (Android.Resource.Id.Title);
            Typeface font = Helper_Text.GetFont_Title();
            text.SetTypeface (font, TypefaceStyle.Normal);
            text.SetTextColor (Convertor_Colour_Droid.convert (Helper_Colour_Droid.GetText ("more_subtle", false)));
            text.TextSize = Helper_Screen.GetPixels (5);
            // Left padding keeps its bound value, top becomes GetPixels(15), and right and bottom
            // are set to 0.
            text.SetPadding (text.PaddingLeft, Helper_Screen.GetPixels (15), 0, 0);
        }
    }
}
