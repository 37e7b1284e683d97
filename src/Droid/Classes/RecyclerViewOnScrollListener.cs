/*
 * Scroll listener for a RecyclerView that records the first completely visible item once scrolling
 * settles. At that point it notifies its adapter, with a follow-up that depends on the adapter
 * type: the fullscreen daily adapter is posted, and the store subscriptions adapter reports its
 * position as the selected subscription to Activity_Store. Exceptions in both callbacks are caught
 * and ignored.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Hardware;
using Android.Locations;
using Android.OS;

using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Views.InputMethods;

using AndroidX.AppCompat.App;

using ralvetor.Droid.Adapters;

using ralvetor.ViewModels;
using Xamarin.Essentials;

using Exception = System.Exception;

namespace ralvetor.Droid.Classes
{
    public class RecyclerViewOnScrollListener : RecyclerView.OnScrollListener
    {
        private RecyclerAdapterListener _adapter;
        /// <summary>
        /// Holds 0 or the given starting position until the first idle state, then whatever
        /// FindFirstCompletelyVisibleItemPosition returns, which can be -1. SetItemPosition
        /// overwrites it directly.
        /// </summary>
        private int _currentItemPosition;
        /// <summary>
        /// Running sum of the vertical scroll deltas since the listener was created.
        /// </summary>
        private int _scrolledBy;
        /// <summary>
        /// Set on the first state change and never cleared. After that, OnScrolled no longer posts
        /// for the rest of the listener's life.
        /// </summary>
        private bool _scrollStateChanged;

        public RecyclerViewOnScrollListener()
        {
        }

        public RecyclerViewOnScrollListener(RecyclerAdapterListener adapter)
        {
            _adapter = adapter;
        }

        public RecyclerViewOnScrollListener(RecyclerAdapterListener adapter, int startingPosition)
        {
            _adapter = adapter;
            _currentItemPosition = startingPosition;
        }

        //==========================================================================

        public override void OnScrollStateChanged(RecyclerView recyclerView, int newState)
        {
            try
            {
                _scrollStateChanged = true;
                base.OnScrollStateChanged(recyclerView, newState);
                if (newState == RecyclerView.ScrollStateIdle)
                {
                    // The cast requires a LinearLayoutManager or a subclass of it. Any other
                    // layout manager throws here, and the exception is swallowed.
                    _currentItemPosition = ((LinearLayoutManager)recyclerView.GetLayoutManager()).FindFirstCompletelyVisibleItemPosition();
                    // -1 means no item is completely visible, and then the adapter is not
                    // notified.
                    if (_currentItemPosition >= 0)
                    {  
                        if (_adapter != null)
                        {
                            _adapter.Scrolled();

                            // A RecyclerAdapter gets only the Scrolled call above.
                            if (_adapter is RecyclerAdapter)
                                {
                                }
                            else if (_adapter is RecyclerAdapter_Fullscreen_Daily)
                            {
                                _adapter.Post();
                            }
                            else if (_adapter is RecyclerAdapter_Store_Subs)
                            {
                                // Passes the adapter's own GetItemPosition, not the position
                                // recorded by this listener.
                                Activity_Store.Instance().SetSelectedSub(_adapter.GetItemPosition());
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            try
            {
                base.OnScrolled(recyclerView, dx, dy);
                _scrolledBy += dy;
                // In effect this posts only for a RecyclerAdapter_Fullscreen_Daily that is not a
                // RecyclerAdapter, and only before the first scroll-state change.
                if (_adapter != null && !(_adapter is RecyclerAdapter) && _adapter is RecyclerAdapter_Fullscreen_Daily && !_scrollStateChanged)
                {
                    _adapter.Post();
                }
            }
            catch (Exception)
            {
            }
        }
        //==========================================================================
        public int GetItemPosition() { return _currentItemPosition;  }
        public void SetItemPosition(int c) { _currentItemPosition = c; }
    }
}
