/*
 * Renders a Drawable into a Bitmap, returning the drawable's own Bitmap directly when it is a
 * BitmapDrawable that already holds one.
 */
namespace ralvetor.Droid.Classes
{
    using Android.Graphics;
    using Android.Graphics.Drawables;

    class Helper_Icon_Droid
    {
        public static Bitmap drawableToBitmap(Drawable drawable)
        {
            Bitmap bitmap = null;

            if (drawable is BitmapDrawable)
            {
                BitmapDrawable bitmapDrawable = (BitmapDrawable)drawable;
                if (bitmapDrawable.Bitmap != null)
                {
                    return bitmapDrawable.Bitmap;
                }
            }

            // Drawables without a positive intrinsic size get a 96 by 96 bitmap. In both cases the
            // drawable is stretched over the whole canvas in Argb4444 format. A null drawable
            // throws here.
            if (drawable.IntrinsicWidth <= 0 || drawable.IntrinsicHeight <= 0)
            {
                bitmap = Bitmap.CreateBitmap(96, 96, Bitmap.Config.Argb4444);
            }
            else
            {
                bitmap = Bitmap.CreateBitmap(drawable.IntrinsicWidth, drawable.IntrinsicHeight, Bitmap.Config.Argb4444);
            }

            Canvas canvas = new Canvas(bitmap);
            drawable.SetBounds(0, 0, canvas.Width, canvas.Height);
            drawable.Draw(canvas);
            return bitmap;
        }
    }
}
