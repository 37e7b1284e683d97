using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace ralvetor.Droid.Widgets
{
    /// <summary>
    /// ViewPager whose swiping can be switched off; touches are then left to the pages.
    /// </summary>
    public class CustomViewPager : ViewPager
    {
        private bool _pagingEnabled = true;

        public CustomViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetPagingEnabled(bool enabled)
        {
            _pagingEnabled = enabled;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            return _pagingEnabled && base.OnTouchEvent(e);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return _pagingEnabled && base.OnInterceptTouchEvent(ev);
        }
    }
}
