/*
 * Converts dp to pixels from the screen density, then scales the result by the system font scale,
 * lowered by 0.1 once it reaches 1.1.
 */
using Android.App;

namespace ralvetor.Droid.Classes
{
    public class Convertor_Layout_Droid
    {
        public static int dpToPx(int dp) { 
            float density = Application.Context.Resources.DisplayMetrics.Density;
            var currentFontScale = Application.Context.Resources.Configuration.FontScale;
            if (currentFontScale >= 1.1) { currentFontScale = currentFontScale - 0.1f; }
            // The 0.5 is added before the font scale is applied. Example: dp 10, density 2, font
            // scale 1.3 gives (20 + 0.5) × 1.2 = 24.6, which the cast truncates to 24.
            return (int)((dp * density + 0.5f) * currentFontScale);
        }
    }
}
