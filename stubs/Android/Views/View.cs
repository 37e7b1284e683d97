// Stand-in for the Android platform (Mono.Android): Android.Views views, events, menus, inflater.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    [Flags] public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17, Start = 8388611, End = 8388613 }
    public enum TextAlignment { Inherit, Gravity, TextStart, TextEnd, Center, ViewStart, ViewEnd }
    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }
    public enum MotionEventActions { Down, Up, Move, Cancel }
    public interface IViewParent { }

    public class MotionEvent : Java.Lang.Object
    {
        float x, y;
        internal MotionEvent(MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }
        public MotionEventActions Action { get; }
        public float GetX() => x;
        public float GetY() => y;
    }

    public class View : Java.Lang.Object
    {
        static int nextId = 0x00ff0000;
        ViewStates visibility;
        ViewGroup.LayoutParams layoutParams;
        ViewTreeObserver observer;
        float x;
        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context) { }
        protected View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        public Context Context { get; }
        public int Id { get; set; } = -1;
        public Java.Lang.Object Tag { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public float Alpha { get; set; } = 1;
        public float TranslationY { get; set; }
        public int ScrollX { get; set; }
        public int ScrollY { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool DrawingCacheEnabled { get; set; }
        /// <summary>
        /// Each read makes a new blank bitmap the size of the view, at least 1 by 1; Android's
        /// drawing cache holds the view's rendered pixels.
        /// </summary>
        public Bitmap DrawingCache => Bitmap.CreateBitmap(Math.Max(Width, 1), Math.Max(Height, 1), Bitmap.Config.Argb8888);
        public Drawable Background { get; set; }
        internal int BackgroundResource { get; private set; }
        public int Width { get; protected set; }
        public int Height { get; protected set; }
        public int Top { get; protected set; }
        public int MeasuredHeight => Height;
        public int MinimumWidth { get; private set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public IViewParent Parent { get; internal set; }
        public View RootView { get { var v = this; while (v.Parent is View p) v = p; return v; } }
        public ViewTreeObserver ViewTreeObserver => observer ??= new ViewTreeObserver();
        /// <summary>
        /// This is always null here; Android returns the window's token once the view is attached.
        /// </summary>
        public IBinder WindowToken => null;

        public ViewStates Visibility { get => visibility; set { visibility = value; OnVisibilityChanged(); } }
        internal virtual void OnVisibilityChanged() { }
        /// <summary>
        /// Only visibility up the parent chain is checked, so a detached visible view counts as
        /// shown; Android also requires the view to be attached to a window.
        /// </summary>
        public bool IsShown { get { for (View v = this; v != null; v = v.Parent as View) if (v.visibility != ViewStates.Visible) return false; return true; } }
        public ViewGroup.LayoutParams LayoutParameters { get => layoutParams; set => layoutParams = value; }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public class LongClickEventArgs : EventArgs { public LongClickEventArgs(bool handled) { Handled = handled; } public bool Handled { get; set; } }

        public bool HasOnClickListeners => Click != null;
        internal bool HasOnLongClickListeners => LongClick != null;
        public virtual bool OnTouchEvent(MotionEvent e) => false;
        public virtual bool PerformClick() { if (Click == null) return false; Click(this, EventArgs.Empty); return true; }
        public virtual bool PerformLongClick() { if (LongClick == null) return false; var e = new LongClickEventArgs(true); LongClick(this, e); return e.Handled; }

        public static int GenerateViewId() => ++nextId;
        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;
        public virtual View FindViewById(int id) => id == Id ? this : null;

        public void SetBackgroundColor(Color color) { BackgroundResource = 0; Background = new ColorDrawable(color); }
        public void SetBackgroundResource(int resid) { BackgroundResource = resid; Background = resid == 0 ? null : Context.GetDrawable(resid); }
        public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public void SetMinimumWidth(int w) { MinimumWidth = w; }
        /// <summary>
        /// This is ignored here, while Android keeps the value as the view's minimum height.
        /// </summary>
        public void SetMinimumHeight(int h) { }
        public void SetFadingEdgeLength(int length) { }
        public float GetX() => x;
        /// <summary>
        /// GetY and SetY use only TranslationY here; Android's Y adds the view's top position to
        /// it.
        /// </summary>
        public float GetY() => TranslationY;
        public void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
        public void SetX(float x) { this.x = x; }
        public void SetY(float y) { TranslationY = y; }
        /// <summary>
        /// This uses the view's own X and Y; Android sums positions through every parent and the
        /// window.
        /// </summary>
        public void GetLocationOnScreen(int[] location) { location[0] = (int)GetX(); location[1] = (int)GetY(); }
        public void GetWindowVisibleDisplayFrame(Rect r) { }
        public bool RequestFocus() => true;
        public void ClearFocus() { }
        public void Invalidate() { }
        public void RefreshDrawableState() { }
        public void Draw(Canvas canvas) { }
        /// <summary>
        /// Measure ignores its specs, and MeasuredHeight only mirrors the Height set by Layout;
        /// Android computes the measured size here.
        /// </summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { }
        public void Layout(int l, int t, int r, int b) { Top = t; Width = r - l; Height = b - t; }
        public bool Post(Java.Lang.IRunnable action) { AndroidStandIn.Host.Post(action.Run); return true; }
        public void StartAnimation(Android.Views.Animations.Animation animation) { animation.Start(); }

        protected virtual float TopFadingEdgeStrength => 1;
        protected virtual bool IsPaddingOffsetRequired => false;
        protected virtual int TopPaddingOffset => 0;
        protected virtual int BottomPaddingOffset => 0;

        public static class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int)mode;
        }
    }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();
        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected ViewGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        public int IndexOfChild(View child) => children.IndexOf(child);
        public virtual void AddView(View child) => AddView(child, -1, null);
        public virtual void AddView(View child, int index) => AddView(child, index, null);
        public virtual void AddView(View child, LayoutParams lp) => AddView(child, -1, lp);
        public virtual void AddView(View child, int width, int height) => AddView(child, -1, new LayoutParams(width, height));
        public virtual void AddView(View child, int index, LayoutParams lp)
        {
            // A child that already has a parent is moved out of it; Android throws in that case
            // instead.
            if (child.Parent is ViewGroup old) old.RemoveView(child);
            lp ??= child.LayoutParameters;
            child.LayoutParameters = lp == null ? GenerateDefaultLayoutParams() : CheckLayoutParams(lp) ? lp : GenerateLayoutParams(lp);
            if (index < 0 || index > children.Count) children.Add(child); else children.Insert(index, child);
            child.Parent = this;
        }
        public virtual void RemoveView(View child) { if (children.Remove(child)) child.Parent = null; }
        public virtual void RemoveAllViews() { foreach (var c in children) c.Parent = null; children.Clear(); }
        public override View FindViewById(int id)
        {
            if (id == Id) return this;
            foreach (var c in children) { var v = c.FindViewById(id); if (v != null) return v; }
            return null;
        }
        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;
        protected virtual LayoutParams GenerateDefaultLayoutParams() => new MarginLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
        protected virtual LayoutParams GenerateLayoutParams(LayoutParams p) => new MarginLayoutParams(p);
        protected virtual bool CheckLayoutParams(LayoutParams p) => p is MarginLayoutParams;
        internal LayoutParams MakeParams(LayoutParams p) => CheckLayoutParams(p) ? p : GenerateLayoutParams(p);

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, FillParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) : this(source.Width, source.Height) { }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams m) SetMargins(m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin);
            }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }

    public class ViewTreeObserver : Java.Lang.Object
    {
        readonly List<IOnGlobalLayoutListener> listeners = new List<IOnGlobalLayoutListener>();
        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener)
        {
            listeners.Add(listener);
            // The listener runs once, on a posted callback; Android calls it after every global
            // layout until it is removed.
            AndroidStandIn.Host.Post(() => { if (listeners.Contains(listener)) listener.OnGlobalLayout(); });
        }
        public interface IOnGlobalLayoutListener { void OnGlobalLayout(); }
    }

    public class GestureDetector : Java.Lang.Object
    {
        /// <summary>
        /// The listener is dropped, so no gesture ever reaches it.
        /// </summary>
        public GestureDetector(Context context, IOnGestureListener listener) { }
        public interface IOnGestureListener { }
        public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
        {
            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        LayoutInflater(Context context) { Context = context; }
        public Context Context { get; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);
        public View Inflate(int resource, ViewGroup root, bool attachToRoot) => AndroidStandIn.Inflater.Inflate(Context, resource, root, attachToRoot);
    }
}

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object
    {
        public long Duration { get; set; }
        public event EventHandler<AnimationEndEventArgs> AnimationEnd;
        public event EventHandler<AnimationStartEventArgs> AnimationStart;
        public class AnimationEndEventArgs : EventArgs { }
        public class AnimationStartEventArgs : EventArgs { }
        public bool HasEnded { get; private set; }
        public void Start()
        {
            HasEnded = false;
            AnimationStart?.Invoke(this, new AnimationStartEventArgs());
            // The end fires on the next posted callback whatever Duration says, and nothing is
            // animated.
            AndroidStandIn.Host.Post(() => { HasEnded = true; AnimationEnd?.Invoke(this, new AnimationEndEventArgs()); });
        }
    }

    public static class AnimationUtils
    {
        /// <summary>
        /// The id is ignored; a plain Animation with no effect of its own comes back.
        /// </summary>
        public static Animation LoadAnimation(Context context, int id) => new Animation();
    }
}

namespace Android.Views.InputMethods
{
    [Flags] public enum ShowFlags { Implicit = 1, Forced = 2 }
    [Flags] public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        /// <summary>
        /// These calls do nothing to the keyboard, and both queries report true.
        /// </summary>
        public bool ShowSoftInput(View view, ShowFlags flags) { return true; }
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) { return true; }
        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) { }
    }
}
