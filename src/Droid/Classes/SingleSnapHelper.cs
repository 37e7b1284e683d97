/*
 * Snap helper that ignores fling velocity and targets the view already nearest the snap point, so
 * a fling settles on that item instead of travelling several. It returns NoPosition when the
 * layout manager cannot supply scroll vectors or no snap view is found.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace ralvetor.Droid.Classes
{
    public class SingleSnapHelper : LinearSnapHelper
    {
        public override int FindTargetSnapPosition(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY)
        {
            if (!(layoutManager is RecyclerView.SmoothScroller.IScrollVectorProvider))
                return RecyclerView.NoPosition;

            View snapView = FindSnapView(layoutManager);

            if (snapView == null)
                return RecyclerView.NoPosition;

            int snapPosition = layoutManager.GetPosition(snapView);

            return (snapPosition == RecyclerView.NoPosition) ? RecyclerView.NoPosition : snapPosition;
        }
    }
}
