// Stand-in for AndroidX.RecyclerView: every item is created and bound, so all rows exist as child views.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1, ScrollStateIdle = 0, Horizontal = 0, Vertical = 1;
        Adapter adapter;
        LayoutManager layout;
        readonly List<ViewHolder> holders = new List<ViewHolder>();
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        RecycledViewPool pool;
        internal int position;

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        protected RecyclerView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool HasFixedSize { get; set; }
        public bool NestedScrollingEnabled { get; set; } = true;
        internal OnFlingListener flingListener;

        public Adapter GetAdapter() => adapter;
        public void SetAdapter(Adapter value)
        {
            if (adapter != null) adapter.Changed -= Refill;
            adapter = value;
            if (adapter != null) adapter.Changed += Refill;
            Refill();
        }
        bool pending;
        void Refill() { if (!pending) { pending = true; AndroidStandIn.Host.Post(Fill); } }
        void Fill()
        {
            pending = false;
            RemoveAllViews();
            holders.Clear();
            for (int i = 0; adapter != null && i < adapter.ItemCount; i++)
            {
                var h = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i));
                h.position = i;
                adapter.OnBindViewHolder(h, i);
                holders.Add(h);
                AddView(h.ItemView);
            }
            if (pendingScroll is int p) { pendingScroll = null; ScrollToPosition(p); }
        }
        internal ViewHolder HolderOf(View child) => holders.Find(h => h.ItemView == child);

        public LayoutManager GetLayoutManager() => layout;
        public void SetLayoutManager(LayoutManager value) { layout = value; if (value != null) value.recyclerView = this; }
        public RecycledViewPool GetRecycledViewPool() => pool ??= new RecycledViewPool();
        public void SetItemViewCacheSize(int size) { }
        public int GetChildPosition(View child) => HolderOf(child)?.AdapterPosition ?? NoPosition;
        public ViewHolder GetChildViewHolder(View child) => HolderOf(child);
        public void AddOnScrollListener(OnScrollListener listener) { scrollListeners.Add(listener); }
        public void SetOnScrollListener(OnScrollListener listener) { scrollListeners.Clear(); if (listener != null) scrollListeners.Add(listener); }

        // Before the rows are laid out only the last requested position is kept; the layout pass scrolls there.
        int? pendingScroll;
        public void ScrollToPosition(int p)
        {
            if (pending) { pendingScroll = p; return; }
            int count = adapter?.ItemCount ?? 0;
            p = Math.Max(0, Math.Min(p, count - 1));
            int d = p - position;
            position = p;
            bool horizontal = (layout as LinearLayoutManager)?.Orientation == Horizontal;
            foreach (var l in scrollListeners.ToArray()) l.OnScrolled(this, horizontal ? d : 0, horizontal ? 0 : d);
            foreach (var l in scrollListeners.ToArray()) l.OnScrollStateChanged(this, ScrollStateIdle);
        }
        public void SmoothScrollToPosition(int p)
        {
            // Already there: nothing moves, so no scroll events.
            if (p == position) return;
            if (layout != null) layout.SmoothScrollToPosition(this, new State(), p); else ScrollToPosition(p);
        }
        public virtual bool Fling(int velocityX, int velocityY)
        {
            if (flingListener != null && flingListener.OnFling(velocityX, velocityY)) return true;
            bool horizontal = (layout as LinearLayoutManager)?.Orientation == Horizontal;
            int v = horizontal ? velocityX : velocityY;
            if (v == 0) return false;
            ScrollToPosition(position + Math.Sign(v));
            return true;
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) => new LayoutParams(p);
        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal event Action Changed;
            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
            public void NotifyDataSetChanged() { Changed?.Invoke(); }
            public void NotifyItemInserted(int position) { Changed?.Invoke(); }
            public void NotifyItemRemoved(int position) { Changed?.Invoke(); }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            internal int position = NoPosition;
            protected ViewHolder(View itemView) { ItemView = itemView ?? throw new ArgumentNullException(nameof(itemView)); }
            public View ItemView { get; }
            public int AdapterPosition => position;
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView recyclerView;
            public int GetPosition(View view) => recyclerView?.GetChildPosition(view) ?? NoPosition;
            public virtual void SmoothScrollToPosition(RecyclerView recyclerView, State state, int position) { recyclerView.ScrollToPosition(position); }
            public void StartSmoothScroll(SmoothScroller smoothScroller) { recyclerView?.ScrollToPosition(smoothScroller.TargetPosition); }
        }

        public class State : Java.Lang.Object { }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
        }

        public abstract class OnFlingListener : Java.Lang.Object
        {
            public abstract bool OnFling(int velocityX, int velocityY);
        }

        public class RecycledViewPool : Java.Lang.Object
        {
            public void SetMaxRecycledViews(int viewType, int max) { }
        }

        public abstract class SmoothScroller : Java.Lang.Object
        {
            public int TargetPosition { get; set; } = NoPosition;
            public interface IScrollVectorProvider { PointF ComputeScrollVectorForPosition(int targetPosition); }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager, RecyclerView.SmoothScroller.IScrollVectorProvider
    {
        public const int Horizontal = 0, Vertical = 1;
        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { Orientation = orientation; }
        public int Orientation { get; set; }
        int Count => recyclerView?.GetAdapter()?.ItemCount ?? 0;
        public virtual int FindFirstVisibleItemPosition() => Count == 0 ? RecyclerView.NoPosition : recyclerView.position;
        public int FindFirstCompletelyVisibleItemPosition() => FindFirstVisibleItemPosition();
        public virtual void ScrollToPositionWithOffset(int position, int offset) { recyclerView?.ScrollToPosition(position); }
        protected virtual int GetExtraLayoutSpace(RecyclerView.State state) => 0;
        public virtual PointF ComputeScrollVectorForPosition(int targetPosition)
        {
            int d = Math.Sign(targetPosition - (recyclerView?.position ?? 0));
            return Orientation == Horizontal ? new PointF(d, 0) : new PointF(0, d);
        }
    }

    public class LinearSmoothScroller : RecyclerView.SmoothScroller
    {
        public const int SnapToStart = -1, SnapToEnd = 1, SnapToAny = 0;
        public LinearSmoothScroller(Context context) { }
        protected virtual int VerticalSnapPreference => SnapToAny;
        protected virtual int HorizontalSnapPreference => SnapToAny;
        public virtual PointF ComputeScrollVectorForPosition(int targetPosition) => null;
    }

    public abstract class SnapHelper : RecyclerView.OnFlingListener
    {
        protected RecyclerView recyclerView;
        public void AttachToRecyclerView(RecyclerView recyclerView) { this.recyclerView = recyclerView; if (recyclerView != null) recyclerView.flingListener = this; }
        public virtual View FindSnapView(RecyclerView.LayoutManager layoutManager)
        {
            var p = (layoutManager as LinearLayoutManager)?.FindFirstVisibleItemPosition() ?? RecyclerView.NoPosition;
            return p < 0 ? null : recyclerView?.GetChildAt(p);
        }
        public abstract int FindTargetSnapPosition(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY);
        // The next item in the fling's direction along the list.
        internal static int Next(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY)
        {
            if (layoutManager is not LinearLayoutManager lm) return RecyclerView.NoPosition;
            return lm.FindFirstVisibleItemPosition() + Math.Sign(lm.Orientation == LinearLayoutManager.Horizontal ? velocityX : velocityY);
        }
        public override bool OnFling(int velocityX, int velocityY)
        {
            int p = FindTargetSnapPosition(recyclerView.GetLayoutManager(), velocityX, velocityY);
            if (p == RecyclerView.NoPosition) return false;
            recyclerView.SmoothScrollToPosition(p);
            return true;
        }
    }

    public class LinearSnapHelper : SnapHelper
    {
        public override int FindTargetSnapPosition(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY) => Next(layoutManager, velocityX, velocityY);
    }

    public class PagerSnapHelper : SnapHelper
    {
        public override int FindTargetSnapPosition(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY) => Next(layoutManager, velocityX, velocityY);
    }

    public class ConcatAdapter { }
    public class ListAdapter { }
}
