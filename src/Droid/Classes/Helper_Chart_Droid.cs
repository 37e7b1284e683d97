/*
 * Builds Syncfusion chart ViewAnnotation objects for the weather charts. The two background
 * annotations each place a transparent block of three stacked captions at a fixed chart position.
 * CreateAnnotation builds a per-point marker: an icon, an optional main value and an optional
 * secondary value, all on a coloured background. Every caption uses the chart fonts from
 * Helper_Text and colours resolved through Helper_Colour_Droid and Convertor_Colour_Droid. Each
 * call creates new views from the given context.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;

using Com.Syncfusion.Charts;

using Newtonsoft.Json.Linq;

using ralvetor.Droid.Adapters;
using ralvetor.Droid.Models;
using ralvetor.Models;
using ralvetor.ViewModels;


using Xamarin.Essentials;

using Exception = System.Exception;
using Object = Java.Lang.Object;

namespace ralvetor.Droid.Classes
{
    public class Helper_Chart_Droid
    {
        public static ViewAnnotation CreateBackgroundAnnotation(Context context, int numberOfPoints, bool isRaining,
            bool isSnowing)
        {
            // The x position depends on the number of points: fewer than 12 gives 1, 12 to 15
            // gives 2, and 16 or more gives 3. For example, 14 points gives xAxis 2.
            var xAxis = 1;
            // The block's y position is fixed at 10 in chart units. Center alignment centres the
            // block vertically on that value.
            double yAxis = 10;
            if (numberOfPoints >= 16)
                xAxis = 3;
            else if (numberOfPoints >= 12) xAxis = 2;

            var x = new ViewAnnotation();
            x.X1 = xAxis;
            x.Y1 = yAxis;

            x.VerticalAlignment = ChartAnnotationAlignment.Center;

            // we create two textviews so we can use different fonts in each
            var textView = new TextView(context);
            // The single & evaluates both flags, which gives the same result as &&. Both flags
            // give RainSnow and snow alone gives Snow; every other case, including neither flag
            // being set, gives Rain.
            if (isRaining & isSnowing)
                textView.Text = context.GetString(Resource.String.RainSnow).ToUpper();
            else if (isSnowing)
                textView.Text = context.GetString(Resource.String.Snow).ToUpper();
            else
                textView.Text = context.GetString(Resource.String.Rain).ToUpper();

            textView.SetTypeface(Helper_Text.GetFont_ChartMarker(), TypefaceStyle.Normal);

            textView.TextSize = 10f;
            textView.TextAlignment = TextAlignment.ViewStart;
            // The bottom padding of 150 on the first two captions and 8 on the last sets the
            // vertical spacing of the stack. The padding is in raw pixels, so the spacing varies
            // with screen density.
            textView.SetPadding(0, 0, 0, 150);
            textView.SetTextColor(
                Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle")));

            var textView2 = new TextView(context);
            textView2.Text = context.GetString(Resource.String.Now).ToUpper();
            textView2.SetTypeface(Helper_Text.GetFont_ChartMarker(), TypefaceStyle.Normal);

            textView2.TextSize = 10f;
            textView2.TextAlignment = TextAlignment.ViewStart;
            textView2.SetPadding(0, 0, 0, 150);
            textView2.SetTextColor(
                Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle")));

            var textView3 = new TextView(context);
            textView3.Text = context.GetString(Resource.String.Next24Hrs).ToUpper();
            textView3.SetTypeface(Helper_Text.GetFont_ChartMarker(), TypefaceStyle.Normal);

            textView3.TextSize = 10f;
            textView3.TextAlignment = TextAlignment.ViewStart;
            textView3.SetPadding(0, 0, 0, 8);
            textView3.SetTextColor(
                Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle")));

            // A vertical LinearLayout stacks the captions top to bottom in the order they are
            // added.
            var layout = new LinearLayout(context);
            layout.Orientation = Orientation.Vertical;
            var param = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent,
                LinearLayout.LayoutParams.WrapContent);

            // this is it - here we set the background to be transparent
            layout.SetBackgroundColor(Android.Graphics.Color.Transparent);
            param.SetMargins(0, 0, 0, 0);
            layout.LayoutParameters = param;
            layout.AddView(textView);
            layout.AddView(textView2);
            layout.AddView(textView3);

            // The annotation renders this layout at (X1, Y1).
            x.View = layout;

            return x;
        }

        public static ViewAnnotation CreateBackgroundAnnotation_PrecipIntensity(Context context, int numberOfPoints)
        {
            var xAxis = 1;
            // Same layout as CreateBackgroundAnnotation, but placed at y 0, with the captions
            // heavy, moderate and light from top to bottom.
            double yAxis = 0;
            if (numberOfPoints >= 16)
                xAxis = 3;
            else if (numberOfPoints >= 12) xAxis = 2;

            var x = new ViewAnnotation();
            x.X1 = xAxis;
            x.Y1 = yAxis;

            x.VerticalAlignment = ChartAnnotationAlignment.Center;

            // we create two textviews so we can use different fonts in each
            var textView = new TextView(context);

            // The captions come from the shared string class rather than from Android resources.
            textView.Text = ralvetor.Strings.str_ResponseCity.intensityHeavy().ToUpper();

            textView.SetTypeface(Helper_Text.GetFont_ChartMarker(), TypefaceStyle.Normal);

            textView.TextSize = 10f;
            textView.TextAlignment = TextAlignment.ViewStart;
            textView.SetPadding(0, 0, 0, 150);
            textView.SetTextColor(
                Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle")));

            var textView2 = new TextView(context);
            textView2.Text = ralvetor.Strings.str_ResponseCity.intensityModerate().ToUpper();
            textView2.SetTypeface(Helper_Text.GetFont_ChartMarker(), TypefaceStyle.Normal);

            textView2.TextSize = 10f;
            textView2.TextAlignment = TextAlignment.ViewStart;
            textView2.SetPadding(0, 0, 0, 150);
            textView2.SetTextColor(
                Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle")));

            var textView3 = new TextView(context);
            textView3.Text = ralvetor.Strings.str_ResponseCity.intensityLight().ToUpper();
            textView3.SetTypeface(Helper_Text.GetFont_ChartMarker(), TypefaceStyle.Normal);

            textView3.TextSize = 10f;
            textView3.TextAlignment = TextAlignment.ViewStart;
            textView3.SetPadding(0, 0, 0, 8);
            textView3.SetTextColor(
                Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle")));

            var layout = new LinearLayout(context);
            layout.Orientation = Orientation.Vertical;
            var param = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent,
                LinearLayout.LayoutParams.WrapContent);

            // this is it - here we set the background to be transparent
            layout.SetBackgroundColor(Android.Graphics.Color.Transparent);
            param.SetMargins(0, 0, 0, 0);
            layout.LayoutParameters = param;
            layout.AddView(textView);
            layout.AddView(textView2);
            layout.AddView(textView3);

            x.View = layout;

            return x;
        }

        public static ViewAnnotation CreateAnnotation(Context context, int x, double y, Android.Graphics.Color background,
            string icon, string value, string secondaryValue)
        {
            var returnAnnotation = new ViewAnnotation();

            returnAnnotation.X1 = x;
            returnAnnotation.Y1 = y;

            // Near alignment anchors the marker at the point's y value rather than centring it
            // there.
            returnAnnotation.VerticalAlignment = ChartAnnotationAlignment.Near;

            var vectorIcon = new AppCompatImageView(context);
            // Icon names containing "sun" or "moon" go through evParseXS. Otherwise a y of exactly
            // 0 shows the "cloudy" icon in place of the given one, and any other y uses
            // parseXS(icon). icon must not be null, or Contains throws.
            if (icon.Contains("sun") || icon.Contains("moon"))
                vectorIcon.SetImageResource(
                    Convertor_Icon_Droid.evParseXS(icon));
            else if (y == 0d)
                vectorIcon.SetImageResource(Convertor_Icon_Droid.parseXS("cloudy"));
            else
                vectorIcon.SetImageResource(
                    Convertor_Icon_Droid.parseXS(icon));

            var textView3 = new TextView(context);
            // An empty value gives no text. From x 2 onward, a value starting with "0 " is also
            // suppressed: "0 mm" shows at x 1 but not at x 3.
            if (value != "")
                if (x > 1 && value.StartsWith("0 "))
                {
                }
                else
                {
                    textView3.Text = value;
                    Helper_Text.SetFont_ChartValue(textView3);
                    // Longer values get smaller text (in sp): more than 6 characters gives 8, 5 to
                    // 6 gives 10, and up to 4 gives 12. For example, "12.5 mm" has 7 characters
                    // and gets 8.
                    if (value.Length > 6)
                        textView3.TextSize = 8f;
                    else if (value.Length > 4)
                        textView3.TextSize = 10f;
                    else
                        textView3.TextSize = 12f;
                    textView3.TextAlignment = TextAlignment.Center;
                    textView3.Gravity = GravityFlags.CenterHorizontal;
                    textView3.SetPadding(0, 8, 0, 0);
                    textView3.SetTextColor(
                        Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("")));
                }

            var layout = new LinearLayout(context);
            layout.Orientation = Orientation.Vertical;

            layout.SetPadding(5, 5, 5, 5);
            var param = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent,
                LinearLayout.LayoutParams.WrapContent);

            // this is it - here we set the background to be transparent
            layout.SetBackgroundColor(background);
            param.SetMargins(0, 0, 0, 0);
            layout.LayoutParameters = param;
            layout.AddView(vectorIcon);
            // The value view is added only if a value was set above. A new TextView has empty
            // text, so a suppressed value leaves just the icon.
            if (textView3.Text != "") layout.AddView(textView3);

            // A secondary value of "" or "0" is left out entirely.
            if (secondaryValue != "" && secondaryValue != "0")
            {
                // The variable is reused for a new view. The first view has already been added, so
                // it is not affected.
                textView3 = new TextView(context);
                textView3.Text = secondaryValue;
                Helper_Text.SetFont_ChartValue(textView3);
                // These thresholds use >=, so they step down one character earlier than the main
                // value. For example, "45%" has 3 characters and gets 12, while "1015" has 4 and
                // gets 10.
                if (secondaryValue.Length >= 6)
                    textView3.TextSize = 8f;
                else if (secondaryValue.Length >= 4)
                    textView3.TextSize = 10f;
                else
                    textView3.TextSize = 12f;
                textView3.TextAlignment = TextAlignment.ViewEnd;
                textView3.SetPadding(0, 0, 0, 0);
                textView3.SetTextColor(
                    Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle")));
                layout.AddView(textView3);
            }

            returnAnnotation.View = layout;
            return returnAnnotation;
        }
    }
}
