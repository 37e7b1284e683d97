/*
 * Shows hourly forecast cards full screen in a horizontally paging list built from the 24-hour
 * feed. OnCreate stores the static instance, applies the theme and inflates the layout. SetBinding
 * then configures the recycler and calls SetAdapter, which fills the 24-hour view model and places
 * the selected hour, before the nav handlers are attached. The left and right buttons step the
 * adapter by one card, and UpdateLayout fades them in or out at the ends.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using ralvetor.Classes;
using ralvetor.ViewModels;

namespace ralvetor.Droid
{
    [Activity]
    public class Activity_Hours : FragmentActivity
    {
        public RecyclerAdapter_Fullscreen_Hourly _adapter;
        private LinearLayout _close;
        private static Activity_Hours _instance;
        private LinearLayout _goLeft;
        private LinearLayout _goRight;
        public RecyclerView.LayoutManager _layoutManager;
        public RecyclerView _recyclerView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                Activity_Hours._instance = this;
                Helper_Layout.SetTheme(Activity_Hours._instance);
                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.Activity_Hours);
                this.SetBinding();
                this.SetEventHandlers();
            }
            catch (Exception ex1)
            {
                // If setup fails, the activity backs out through the default back handling.
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Finishes the activity and clears the selected hour on the shared card; when that hour's
        /// index is 1, the default back handling runs first.
        /// </summary>
        public override void OnBackPressed()
        {
            if (ralvetor.ViewModels.ViewModel.Card()._hour._index == 1)
                base.OnBackPressed();

            Finish();
            ralvetor.ViewModels.ViewModel.Card()._hour = null;
        }
        private void SetBinding()
        {
            this._close = FindViewById<LinearLayout>(Resource.Id.Global_Close);
            this._goLeft = FindViewById<LinearLayout>(Resource.Id.Activity_Hours_GoLeft);
            this._goRight = FindViewById<LinearLayout>(Resource.Id.Activity_Hours_GoRight);

            this._recyclerView = FindViewById<RecyclerView>(Resource.Id.rv_list);
            this._recyclerView.NestedScrollingEnabled = false;
            this._recyclerView.SetItemViewCacheSize(25);
            this._recyclerView.GetRecycledViewPool().SetMaxRecycledViews(Resource.Layout.Activity_Hours_Card, 25);
            this._layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false);
            this._recyclerView.SetLayoutManager(this._layoutManager);
            // The adapter is built once the layout manager exists, since SetAdapter immediately
            // sets a position on it.
            this.SetAdapter();
            PagerSnapHelper sh = new PagerSnapHelper();
            sh.AttachToRecyclerView(this._recyclerView);
        }
        /// <summary>
        /// Both overloads rebuild the adapter from the current 24-hour feed; no selected position
        /// is set afterwards.
        /// </summary>
        public void ResetAdapter()
        {

            this._adapter = new RecyclerAdapter_Fullscreen_Hourly(((ViewModel_Hourly_24_Droid)ViewModel._24Hours())._feed, _recyclerView, this);
            this._recyclerView.SetAdapter(this._adapter);
        }
        public void ResetAdapter(string view)
        {
            this._adapter = new RecyclerAdapter_Fullscreen_Hourly(((ViewModel_Hourly_24_Droid)ViewModel._24Hours())._feed, _recyclerView, this);
            this._recyclerView.SetAdapter(this._adapter);
        }
        /// <summary>
        /// Runs once per activity: set24Hours fills the 24-hour view model before its feed is
        /// handed to the adapter.
        /// </summary>
        public void SetAdapter()
        {
            if (this._adapter != null)
                return;

            ((ViewModel_Droid)ViewModel.Instance()).set24Hours();
            this._adapter = new RecyclerAdapter_Fullscreen_Hourly(((ViewModel_Hourly_24_Droid)ViewModel._24Hours())._feed, _recyclerView, this);
            this._recyclerView.SetAdapter(this._adapter);

            // For a day other than today, the position is the selected hour's TimeHour, mirrored
            // as 24 minus the hour when the feed has fewer than 24 entries (hour 20 becomes 4).
            // For today, it is the selected hour minus the hour of the first hourly entry used, so
            // 15 minus 9 gives 6.
            int layoutPosition = -1;
            if (!Helper_Time.isToday(ViewModel.Card()._hour.Data.TimeActual))
            {
                layoutPosition = ViewModel.Card()._hour.Data.TimeHour; // get the hour when time is not in current day
                // since it will not generate backward in time for just 1 day, we need to modify the position to the feed will have extra entries
                if(((ViewModel_Hourly_24_Droid)ViewModel._24Hours())._feed.Count < 24)
                    layoutPosition = 24 - layoutPosition;
            }
            else
                layoutPosition = ViewModel.Card()._hour.Data.TimeHour - ViewModel.Http().Response.Hourly.Data[ViewModel.Http().Response.Hourly._indexStartFrom].TimeHour; // get the hour when time is in current day

            this._adapter.SetItemPosition(layoutPosition, false);

            if (layoutPosition == 0) // == 0 ? hide the left nav button
                this._goLeft.Visibility = Android.Views.ViewStates.Gone;
            else if (layoutPosition + 1 == _adapter.ItemCount) // == count ? hide the right nav button
                this._goRight.Visibility = Android.Views.ViewStates.Gone;
        }
        /// <summary>
        /// Close only finishes, so unlike back it leaves the selected hour set.
        /// </summary>
        private void SetEventHandlers()
        {
            this._close.Click += (a, b) =>
            {
                Finish();
                return;
            };
            // Each tap moves one card with animation; these handlers catch nothing, and at the
            // ends they rely on the button being hidden.
            this._goLeft.Click += (a, b) =>
            {
                int pos = this._adapter.GetItemPosition();
                this._adapter.SetItemPosition(--pos, true);
                return;
            };
            this._goRight.Click += (a, b) =>
            {
                int pos = this._adapter.GetItemPosition();
                this._adapter.SetItemPosition(++pos, true);
                return;
            };
        }
        /// <summary>
        /// Same rule as the daily screen: a negative position reads the adapter's current one. With
        /// 24 items, position 23 fades the right button out and position 0 the left.
        /// </summary>
        public void UpdateLayout(int position = -1)
        {
            if (position < 0)
                position = this._adapter.GetItemPosition();

            if (position >= 1 && this._goLeft.Visibility == Android.Views.ViewStates.Gone)
                Helper_Animation.fadeIn(this, this._goLeft);
            else if (position == 0 && this._goLeft.Visibility == Android.Views.ViewStates.Visible)
                Helper_Animation.fadeOut_alt(this, this._goLeft, true);


            if (position + 1 == this._adapter.ItemCount && this._goRight.Visibility == Android.Views.ViewStates.Visible)
                Helper_Animation.fadeOut_alt(this, this._goRight, true);
            else if (position + 1 < this._adapter.ItemCount && this._goRight.Visibility == Android.Views.ViewStates.Gone)
                Helper_Animation.fadeIn(this, this._goRight);

        }
        /// <summary>
        /// Returns the activity stored by the latest OnCreate.
        /// </summary>
        public static Activity_Hours Instance()
        {
            return Activity_Hours._instance;
        }
    }
}
