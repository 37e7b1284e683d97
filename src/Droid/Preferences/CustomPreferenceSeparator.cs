/*
 * Provides a PreferenceCategory subclass with the three usual preference constructors, each
 * passing straight to the base. Its OnBindView override only calls the base, so it binds exactly
 * like a plain category.
 */
using Android.Content;
using Android.Preferences;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace ralvetor.Droid.Preferences
{
    public class CustomPreferenceSeparator : PreferenceCategory
    {
        public CustomPreferenceSeparator(Context context) : base(context)
        {
        }
        public CustomPreferenceSeparator(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
        public CustomPreferenceSeparator(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }
        protected override void OnBindView(View view)
        {
            base.OnBindView(view);
        }
    }
}
