/*
 * Layout meant to sit directly inside a SlidingUpPanelLayout. A touch-down on it resets the
 * overlay of the active activity, depending on the panel state. Touch interception is still left
 * to the base layout.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Sothree.Slidinguppanel;

namespace ralvetor.Droid.Views
{
    public class SlidingAwareLinearLayout : RelativeLayout
    {
        public SlidingAwareLinearLayout(Context context) : base(context)
        {
        }

        public SlidingAwareLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SlidingAwareLinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public SlidingAwareLinearLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // The cast requires the direct parent to be a SlidingUpPanelLayout; any other parent
            // throws InvalidCastException.
            var s = (SlidingUpPanelLayout)Parent;
            // When the panel is expanded, the main activity is checked before the radar activity.
            if (ev.Action == MotionEventActions.Down && s.GetPanelState() == SlidingUpPanelLayout.PanelState.Expanded)
            {
                if (Activity_Main.isActive()) Activity_Main.Instance().ResetOverlay(true);
                else if (Activity_Radar.isActive()) Activity_Radar.Instance().ResetOverlay(true);
            }
            else if (ev.Action == MotionEventActions.Down && s.GetPanelState() == SlidingUpPanelLayout.PanelState.Anchored)
            {
                // An anchored panel resets only the radar activity's overlay.
                if (Activity_Radar.isActive()) Activity_Radar.Instance().ResetOverlay(true);
            }
            return base.OnInterceptTouchEvent(ev);
        }
    }
}
