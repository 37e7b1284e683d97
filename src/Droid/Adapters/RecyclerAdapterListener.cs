/*
 * Base for RecyclerView adapters that share a scroll listener, the list view and a context, and
 * that let the hosting Activity_Days or Activity_Hours refresh its layout when the list scrolls.
 */
using Android.Content;
using AndroidX.RecyclerView.Widget;
using ralvetor.Droid.Classes;

namespace ralvetor.Droid.Adapters
{
    public abstract class RecyclerAdapterListener : RecyclerView.Adapter
    {
        protected Context _context;
        protected RecyclerViewOnScrollListener _listener;
        protected RecyclerView _recyclerView;
        public RecyclerViewOnScrollListener Listener => _listener;

        public void Scrolled() { if (_context is Activity_Days) ((Activity_Days)_context).UpdateLayout(-1); else if (_context is Activity_Hours) ((Activity_Hours)_context).UpdateLayout(-1); }

        /// <summary>
        /// Records the position in the listener before scrolling. Any failure is swallowed, for
        /// example when a subclass has not yet set _listener or _recyclerView.
        /// </summary>
        public void SetItemPosition(int c, bool smoothScroll = false)
        {
            try
            {
                _listener.SetItemPosition(c);

                if (smoothScroll)
                    _recyclerView.SmoothScrollToPosition(c);

                else
                    _recyclerView.ScrollToPosition(c);

            }

            catch { }
        }

        public int GetItemPosition() { return _listener.GetItemPosition(); }
        public abstract void Post();
    }
}
