/*
 * Shows the saved locations in a vertical list on the first page of Activity_Locations, with an
 * adapter built from the view model locator's Locations. The constructor records the newest
 * instance statically so other code reaches it through Instance(), and OnCreateView keeps an
 * adapter already shown while ResetAdapter always replaces it.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using ralvetor.ViewModels;
using AndroidX.RecyclerView.Widget;

namespace ralvetor.Droid
{
    public class Fragment_Locations_Saved : AndroidX.Fragment.App.Fragment
    {
        private static Fragment_Locations_Saved _instance;
        private RecyclerView _recyclerView;

        public RecyclerView.LayoutManager _layoutManager;
        public RecyclerView.Adapter _adapter;

        public View _view;

        /// <summary>
        /// Each construction overwrites the static instance, so Instance() returns the newest
        /// fragment.
        /// </summary>
        public Fragment_Locations_Saved()
        {
            _instance = this;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            try
            {
                _view = inflater.Inflate(Resource.Layout.layout_locationssaved, container, false);

                _recyclerView = _view.FindViewById<RecyclerView>(Resource.Id.layout_locationssaved_recyclerView);
                
                // Nested scrolling is off, and the pool keeps up to 10 recycled rows of view type
                // 0.
                _recyclerView.NestedScrollingEnabled = false;
                _recyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, 10);
                _layoutManager = new LinearLayoutManager(Activity_Locations.Instance());
                _recyclerView.SetLayoutManager(_layoutManager);

                // SetAdapter builds an adapter only when this list does not show one yet; otherwise it
                // returns early, and only ResetAdapter replaces it.
                SetAdapter();

                OptimiseLayoutForDevice();
            }
            catch (System.Exception ex) { }
            // If any step above throws, the error is dropped and whatever _view holds is returned,
            // which is null when inflation failed on first creation.
            return _view;
        }

        /// <summary>
        /// Always swaps in a fresh adapter over the current Locations; GetCurrentLocationWeather
        /// calls it after a refresh so the list shows new data.
        /// </summary>
        public void ResetAdapter()
        {        
            try
            {
                _adapter = new RecyclerAdapter_Locations(ViewModel_Droid.Locator().Locations, _recyclerView, Activity_Locations.Instance());
                _recyclerView.SetAdapter(_adapter);

            }
            catch (System.Exception ex) { }
        }

        /// <summary>
        /// Does nothing once the current list already shows the adapter.
        /// </summary>
        public void SetAdapter()
        {
            // When the view is recreated, the new RecyclerView has no adapter, so this check fails
            // and a fresh adapter is built even though _adapter is set.
            if (_adapter != null && _recyclerView != null && _recyclerView.GetAdapter() == _adapter) { return; }

            try
            {
                _adapter = new RecyclerAdapter_Locations(ViewModel_Droid.Locator().Locations, _recyclerView, Activity_Locations.Instance());
                _recyclerView.SetAdapter(_adapter);

            }
            catch (System.Exception ex) { }
        }

        private void OptimiseLayoutForDevice()
        {
            try
            {
                if (Helper_Layout.IsLowDpi())
                {
                    // Halves the top padding on low-density screens with integer division, so 25
                    // becomes 12.
                    _recyclerView.SetPadding(_recyclerView.PaddingLeft, _recyclerView.PaddingTop / 2, _recyclerView.PaddingRight, _recyclerView.PaddingBottom);
                }
            }
            catch (System.Exception ex) { }
        }

        public static Fragment_Locations_Saved Instance()
        {
            return _instance;
        }
    }
}
