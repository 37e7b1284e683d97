// Stand-in for AndroidSlidingUpPanel (Com.Sothree.Slidinguppanel): a layout whose second child is the panel;
// it keeps the panel state and anchor point and tells its listeners when the state changes.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Com.Sothree.Slidinguppanel
{
    public class SlidingUpPanelLayout : ViewGroup
    {
        readonly List<IPanelSlideListener> _listeners = new List<IPanelSlideListener>();
        PanelState _state = PanelState.Collapsed;

        public SlidingUpPanelLayout(Context context) : base(context) { }
        public SlidingUpPanelLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public float AnchorPoint { get; set; } = 1f;

        public event EventHandler<PanelStateChangedEventArgs> PanelStateChanged;

        public void AddPanelSlideListener(IPanelSlideListener listener) { _listeners.Add(listener); }

        public PanelState GetPanelState() => _state;

        public void SetPanelState(PanelState state)
        {
            if (state == null || state == PanelState.Dragging) throw new ArgumentException("Panel state cannot be null or DRAGGING.");
            if (state == _state) return;
            PanelState previous = _state;
            _state = state;
            View panel = ChildCount > 1 ? GetChildAt(1) : null;
            float offset = state == PanelState.Expanded ? 1f : state == PanelState.Anchored ? AnchorPoint : 0f;
            // This stub jumps straight to the new offset. Each listener gets one OnPanelSlide with
            // the final offset and then the state change, with no DRAGGING step. The library
            // animates the panel and reports many slide offsets along the way.
            foreach (var listener in _listeners.ToArray())
            {
                listener.OnPanelSlide(panel, offset);
                listener.OnPanelStateChanged(panel, previous, state);
            }
            PanelStateChanged?.Invoke(this, new PanelStateChangedEventArgs());
        }

        public sealed class PanelState
        {
            public static readonly PanelState Expanded = new PanelState("EXPANDED");
            public static readonly PanelState Collapsed = new PanelState("COLLAPSED");
            public static readonly PanelState Anchored = new PanelState("ANCHORED");
            public static readonly PanelState Dragging = new PanelState("DRAGGING");

            readonly string _name;
            PanelState(string name) { _name = name; }
            public override string ToString() => _name;
        }

        public interface IPanelSlideListener
        {
            void OnPanelSlide(View panel, float slideOffset);
            void OnPanelStateChanged(View panel, PanelState previousState, PanelState newState);
        }

        public class PanelStateChangedEventArgs : EventArgs { }
    }
}
