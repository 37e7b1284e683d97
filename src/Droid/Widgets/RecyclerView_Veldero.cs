/*
 * Adjusts RecyclerView scrolling for horizontal lists. RecyclerView_Veldero halves horizontal
 * fling speed, turns off the top fading edge, and holds swipe-direction flags that
 * HorizontalScrollListener sets from scroll deltas. OnFlingListener caps vertical fling speed
 * before passing the fling on. SnappingLinearLayoutManager smooth-scrolls with a scroller that
 * puts the target item at the start.
 */
using Android.Content;
using Android.Graphics;
using AndroidX.RecyclerView.Widget;
using System;

namespace ralvetor.Droid.Widgets
{
	public class RecyclerView_Veldero : RecyclerView
	{
		public bool _isSwipeLeft;
		public bool _isSwipeRight;
		public RecyclerView_Veldero(Context c) : base(c) { }
		public RecyclerView_Veldero(Context c, Android.Util.IAttributeSet a) : base(c, a) { }
		public RecyclerView_Veldero(Context c, Android.Util.IAttributeSet a, int d) : base(c, a, d) { }
		public RecyclerView_Veldero(IntPtr p, Android.Runtime.JniHandleOwnership j) : base(p, j) { }

		/// <summary>
		/// A strength of 0 means no top fade is drawn.
		/// </summary>
		protected override float TopFadingEdgeStrength => 0;

		public override bool Fling(int velocityX, int velocityY)
		{
			// Only horizontal velocity is halved: 4000 px/s becomes 2000, and vertical velocity
			// passes through unchanged.
			return base.Fling(velocityX / 2, velocityY);
		}

		/// <summary>
		/// With padding offsets turned on, a top offset of -PaddingTop and a bottom offset of
		/// PaddingBottom extend the fading-edge area into both paddings.
		/// </summary>
		protected override bool IsPaddingOffsetRequired => true;
		protected override int TopPaddingOffset => -PaddingTop;
		protected override int BottomPaddingOffset => PaddingBottom;
	}

	/// <summary>
	/// Only works on RecyclerView_Veldero; any other RecyclerView throws on the cast. dx of 0 keeps
	/// the last direction.
	/// </summary>
	public class HorizontalScrollListener : RecyclerView.OnScrollListener
	{
		public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
		{
			if (dx < 0)
			{
				((RecyclerView_Veldero)recyclerView)._isSwipeLeft = false;
				((RecyclerView_Veldero)recyclerView)._isSwipeRight = true;
			}
			else if (dx > 0)
			{
				((RecyclerView_Veldero)recyclerView)._isSwipeLeft = true;
				((RecyclerView_Veldero)recyclerView)._isSwipeRight = false;
			}
		}
	}

	public class OnFlingListener : RecyclerView.OnFlingListener
	{
		private RecyclerView _recyclerView;
		public OnFlingListener(RecyclerView r)
		{
			_recyclerView = r;
		}
		public override bool OnFling(int velocityX, int velocityY)
		{
			// A vertical speed above 2 is cut to ±2, so -900 becomes -2, and the fling is
			// restarted on the stored view; on RecyclerView_Veldero that also halves the
			// horizontal speed. Returning true skips the default fling, while speeds of 2 or less
			// return false and are left to default handling.
			if (Math.Abs(velocityY) > 2)
			{
				velocityY = 2 * Math.Sign(velocityY);
				_recyclerView.Fling(velocityX, velocityY);
				return true;
			}
			return false;
		}
	}

	public class SnappingLinearLayoutManager : LinearLayoutManager
	{
		private Context _context;
		private LinearSmoothScroller _smoothScroller;
		public SnappingLinearLayoutManager(Context context) : base(context)
		{
			_context = context;
			// Defaults to horizontal; the other constructor sets the given orientation after the
			// base call.
			Orientation = Horizontal;
		}
		public SnappingLinearLayoutManager(Context context, int orientation) : base(context)
		{
			_context = context;
			Orientation = orientation;
		}
		public override void SmoothScrollToPosition(RecyclerView recyclerView, RecyclerView.State state, int position)
		{
			// Each call makes a new scroller and sets its target before starting it.
			_smoothScroller = new LinearSmoothScroller_Veldero(this, _context);
			_smoothScroller.TargetPosition = position;
			StartSmoothScroll(_smoothScroller);
		}
		public class LinearSmoothScroller_Veldero : LinearSmoothScroller
		{
			private SnappingLinearLayoutManager _manager;
			/// <summary>
			/// These properties override the base snap preferences so the target snaps to the start.
			/// </summary>
			protected override int VerticalSnapPreference => SnapToStart;
			protected override int HorizontalSnapPreference => SnapToStart;
			public LinearSmoothScroller_Veldero(SnappingLinearLayoutManager manager, Context context) : base(context)
			{
				_manager = manager;
			}
			/// <summary>
			/// The scroll direction comes from the layout manager, so it follows that manager's
			/// orientation.
			/// </summary>
			public override PointF ComputeScrollVectorForPosition(int targetPosition)
			{
				return _manager.ComputeScrollVectorForPosition(targetPosition);
			}
		}
	}
}
