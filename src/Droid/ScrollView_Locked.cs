/*
 * Lets touch scrolling be switched off at run time. While the flag is false both touch hooks
 * report the event as not handled, so the view neither scrolls nor claims drags from its children.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace ralvetor.Droid
{
    /// <summary>
    /// ScrollView whose scrolling can be switched off, for cards that hand scrolling to a parent.
    /// </summary>
    public class ScrollView_Locked : ScrollView
    {
        /// <summary>
        /// Starts true, so the view behaves as a normal ScrollView until disabled.
        /// </summary>
        private bool _scrollingEnabled = true;

        public ScrollView_Locked(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void setScrollingEnabled(bool enabled)
        {
            _scrollingEnabled = enabled;
        }

        public void ScrollToTop()
        {
            // Ignores the flag, so code can still reset the position while touch scrolling is off.
            ScrollTo(0, 0);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // The && short-circuits: while disabled the base handler never runs and the event goes
            // back unconsumed.
            return _scrollingEnabled && base.OnTouchEvent(e);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return _scrollingEnabled && base.OnInterceptTouchEvent(ev);
        }
    }
}
