/*
 * Shows the timeline as a vertical list. The view it inflates has swipe-to-refresh wired to the
 * shared view model's refresh. It also replaces the shared timeline view model for the current
 * view mode and binds a RecyclerAdapter over that model's feed. The constructor stores a static
 * reference to the most recently constructed fragment, which Instance returns, so other code can
 * call SetView to switch modes. Any exception during view creation is caught and ignored, so
 * OnCreateView can return a null or partly wired view.
 */
using System;
using Android.Views;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using AndroidX.Fragment.App;
using ralvetor.ViewModels;
using Android.Content;
using ralvetor.Droid.Models;

namespace ralvetor.Droid
{
    public class Fragment_Timeline : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// The view mode key passed to both the timeline view model and the adapter.
        /// </summary>
        string _currentView = "temperature";
        public RecyclerView _recyclerView;
        static Fragment_Timeline _instance;
        public Droid.Adapters.RecyclerAdapter _adapter;
        public View _view;
        public RecyclerView.LayoutManager _layoutManager;
        public RecyclerView.SmoothScroller _smoothScroller;

        public Fragment_Timeline()
        {
            _instance = this;
            // Any temperatureDisplay setting other than "actual" switches the starting mode to
            // "feels_like".
            if (!ralvetor.Models.Settings.temperatureDisplay().Equals("actual"))
            {
                _currentView = "feels_like";
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            try
            {
                _view = inflater.Inflate(Resource.Layout.activity_timeline, container, false);
                _recyclerView = _view.FindViewById<RecyclerView>(Resource.Id.timeline_list);
                _recyclerView.HasFixedSize = true;
                // Keeps up to 50 off-screen item views ready before they are sent to the recycled
                // pool.
                _recyclerView.SetItemViewCacheSize(50);

                _layoutManager = new PreCachingLayoutManager(Activity_Main.Instance());
                
                _recyclerView.SetLayoutManager(_layoutManager);

                var refresher = _view.FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.refresher);
                refresher.Refresh += async (a, b) =>
                {
                    await ralvetor.ViewModels.ViewModel_Droid.Instance().refresh(true, true);
                    refresher.Refreshing = false;
                };

                // Each time the view is created, a fresh timeline view model built with the
                // current mode replaces the shared one.
                ViewModel_Droid.Instance()._timeline = new ViewModel_Timeline_Droid(_currentView);
                (ViewModel_Droid.Instance()._timeline as ViewModel_Timeline_Droid).setup();
                ViewModel_Droid.Instance()._timeline.update();

                // Clearing the adapter first makes sure SetAdapter's null guard does not skip
                // binding to this newly inflated RecyclerView.
                _adapter = null;
                SetAdapter();

                LocalStorage_Droid.Instance().Update("lastAppLaunch", ralvetor.Classes.Convertor_Time.nowInvariantCultureStr());
            }
            catch (Exception)
            {
            }
            
            return _view;
        }


        /// <summary>
        /// Sends the current mode to the view model and, when setup is true, re-runs setup and
        /// update. It then binds a new adapter over the resulting feed and installs a new layout
        /// manager.
        /// </summary>
        public void ResetAdapter(bool setup = true)
        {
            ViewModel_Droid.Instance()._timeline.setView(_currentView);
            if(setup)
            {
                ViewModel_Droid.Timeline().setup();
                ViewModel_Droid.Timeline().update();
            }
            _adapter = new Droid.Adapters.RecyclerAdapter(ViewModel_Droid.Timeline()._feed, _recyclerView, Activity_Main.Instance(), _currentView);
            _recyclerView.SetAdapter(_adapter);
            _layoutManager = new PreCachingLayoutManager(Activity_Main.Instance());
            _recyclerView.SetLayoutManager(_layoutManager);
        }

        /// <summary>
        /// Binds at most once: returns without doing anything if an adapter already exists or the
        /// shared timeline is null.
        /// </summary>
        public void SetAdapter()
        {
            if (_adapter != null) return;
            if (ViewModel_Droid.Timeline() == null) return;
            _adapter = new Droid.Adapters.RecyclerAdapter(ViewModel_Droid.Timeline()._feed, _recyclerView, Activity_Main.Instance(), _currentView);
            _recyclerView.SetAdapter(_adapter);
        }

        /// <summary>
        /// When no adapter is bound yet, only the stored mode changes, and it takes effect at the
        /// next OnCreateView. Otherwise the list is rebuilt and the ViewPager flashes.
        /// </summary>
        public void SetView(string v)
        {
            _currentView = v;
            if (_adapter != null)
            {
                ResetAdapter(true);
                Classes.Helper_Animation.flashSlow(Activity_Main.Instance(), Activity_Main.Instance().ViewPager);
            }
        }

        public static Fragment_Timeline Instance()
        {
            return _instance;
        }


        /// <summary>
        /// Linear layout manager that asks the RecyclerView to lay out extra pixels beyond the
        /// visible area, so rows are ready before they scroll into view.
        /// </summary>
        public class PreCachingLayoutManager : AndroidX.RecyclerView.Widget.LinearLayoutManager
        {
            private int defaultExtraLayoutSpace = 600;
            private int extraLayoutSpace = 5000;

            public PreCachingLayoutManager(Context context) : base(context) { }

            public PreCachingLayoutManager(Context context, int orientation, bool reverseLayout) : base(context) { }

            public void setExtraLayoutSpace(int extraLayout)
            {
                extraLayoutSpace = extraLayout;
            }
            /// <summary>
            /// Returns extraLayoutSpace while it is positive. For example, after
            /// setExtraLayoutSpace(2000) it returns 2000, and after setExtraLayoutSpace(0) or a
            /// negative value it returns 600.
            /// </summary>
            protected override int GetExtraLayoutSpace(RecyclerView.State state)
            {
                if (extraLayoutSpace > 0)
                {
                    return extraLayoutSpace;
                }
                return defaultExtraLayoutSpace;
            }
        }
    }
}
