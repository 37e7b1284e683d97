/*
 * Applies one Typeface to the text it spans, on the paint used for measuring and again on the
 * paint used for drawing, so the text is measured in the same font it is rendered in.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.OS;

using Android.Text;
using Android.Text.Style;

using ralvetor.Droid.Adapters;



using Xamarin.Essentials;

namespace ralvetor.Droid.Classes
{
    public class CustomTypefaceSpan : MetricAffectingSpan
    {
        private Typeface typeface;

        public CustomTypefaceSpan(Typeface typeface)
        {
            this.typeface = typeface;
        }

        public override void UpdateDrawState(TextPaint drawState)
        {
            apply(drawState);
        }

        public override void UpdateMeasureState(TextPaint paint)
        {
            apply(paint);
        }

        //===========================

        private void apply(Paint paint)
        {
            // Only the typeface changes; text size, colour and other paint settings stay as the
            // view or other spans set them.
            paint.SetTypeface(typeface);
        }
    }
}
