/*
 * Shows a summary card, a chart and a daily list for a range of days in one scrolling Android
 * fragment, all driven by a selected view such as "temperature" or "feels_like". OnCreateView
 * inflates the layout and caches its views, then reads the current view from ViewModel. It then
 * calls SetData, SetChart and SetAdapter in that order, because the chart classes receive the card
 * that SetData builds. SetView and the two Reset methods repeat the same sequence when the view
 * changes. The most recently constructed fragment is kept in a static field, and other code
 * reaches it through Instance().
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.CardView.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.Models;
using ralvetor.ViewModels;
using ralvetor.Views;
using Com.Syncfusion.Charts;
using StickyScrollViewXamarinDroid;
using AndroidX.SwipeRefreshLayout.Widget;
using Plugin.CurrentActivity;

namespace ralvetor.Droid
{
    public class Fragment_7Days : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Set on every constructor call, so Instance() returns the last fragment created, which is
        /// not necessarily the one on screen.
        /// </summary>
        private static Fragment_7Days _instance;

        /// <summary>
        /// Selected metric. "temperature" and "feels_like" take the range-chart path in SetChart
        /// and ShowChart; any other value takes the alternate-chart path.
        /// </summary>
        private string _currentView = "temperature";

        public CardView _cardView;
        private Chart_Range_Day_Droid _chartData;
        private Chart_Range_Day_Alt_Droid _chartDataAlt;
        public CardView _tooltip;

        public GridLayout _chartContainer;

        public LinearLayout _linearLayout_CardContainer;
        public LinearLayout _linearLayout_Summary;
        public LinearLayout _linearLayout_Daily;
        public LinearLayout _linearLayout_Header;
        public LinearLayout _linearLayout_AboveChart;
        
        /// <summary>
        /// Top offset of the daily list inside its parent, recorded by UpdateLayout after a 50 ms
        /// delay.
        /// </summary>
        public int _listStartsFrom;

        public RecyclerView _recyclerView;
        public RecyclerView.Adapter _adapter;
        public RecyclerView.LayoutManager _layoutManager;

        public ScrollView_Locked _scrollView;

        public SfChart _chart;

        public SwipeRefreshLayout _refreshLayout;

        AppCompatImageView _icon;

        TextView _tempHigh;
        TextView _tempLow;

        /// <summary>
        /// Original pixel text size and padding of the high value, captured after its font is
        /// applied, so SetData can restore them after a constant value has changed them.
        /// </summary>
        float _tempHighSize;
        int _tempHighPadLeft, _tempHighPadTop, _tempHighPadRight, _tempHighPadBottom;
        TextView _title;
        TextView _summary;

        /// <summary>
        /// Card model built by SetData; SetChart and SetTChart read it, so SetData must run before
        /// either of them.
        /// </summary>
        View_Card_Range_Day _card;

        public View _view;

        public Fragment_7Days()
        {
            _instance = this;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            try
            {
                _view = inflater.Inflate(Resource.Layout.Fragment_7Days, container, false);

                _scrollView = _view.FindViewById<ScrollView_Locked>(Resource.Id.scroll);

                // In landscape, the fading edges of the scroll view are switched off.
                if (Helper_Screen.isLandscape())
                {
                    _scrollView.SetFadingEdgeLength(0);
                }

                _linearLayout_Summary = _view.FindViewById<LinearLayout>(Resource.Id.LinearLayout_Summary);
                _linearLayout_CardContainer = _view.FindViewById<LinearLayout>(Resource.Id.LinearLayout_CardContainer);
                _linearLayout_AboveChart = _view.FindViewById<LinearLayout>(Resource.Id.linearLayout_aboveChart);
                _linearLayout_Header = _view.FindViewById<LinearLayout>(Resource.Id.LinearLayout_Header);
                _linearLayout_Daily = _view.FindViewById<LinearLayout>(Resource.Id.LinearLayout_Daily);

                _refreshLayout = _view.FindViewById<SwipeRefreshLayout>(Resource.Id.refreshLayout);

                _title = _view.FindViewById<TextView>(Resource.Id.title);
                _icon = _view.FindViewById<AppCompatImageView>(Resource.Id.icon);
                _summary = _view.FindViewById<TextView>(Resource.Id.summary);
                _tempHigh = _view.FindViewById<TextView>(Resource.Id.tempHigh);
                _tempLow = _view.FindViewById<TextView>(Resource.Id.tempLow);

                _chartContainer = _view.FindViewById<GridLayout>(Resource.Id.gridLayout_DailyChart);
                _chart = _view.FindViewById<SfChart>(Resource.Id.sfChart_Daily);

                _tooltip = _view.FindViewById<CardView>(Resource.Id.tooltip);

                Helper_Text.SetFont_Title3(_title);
                Helper_Text.SetFont_Body(_summary);

                Helper_Text.SetFont_Temp(_tempHigh);
                Helper_Text.SetFont_TempBottom(_tempLow);
                // Captured right after SetFont_Temp, so the stored size and padding are those of
                // the styled field.
                _tempHighSize = _tempHigh.TextSize;
                _tempHighPadLeft = _tempHigh.PaddingLeft; _tempHighPadTop = _tempHigh.PaddingTop; _tempHighPadRight = _tempHigh.PaddingRight; _tempHighPadBottom = _tempHigh.PaddingBottom;

                _recyclerView = _view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
                // Setting zero recycled views for the List_Item_DName view type keeps no spare
                // views of that type in the pool. Nested scrolling is off, so the outer scroll
                // view does the scrolling.
                _recyclerView.SetItemViewCacheSize(10);
                _recyclerView.NestedScrollingEnabled = false;
                _recyclerView.HasFixedSize = true;
                _recyclerView.GetRecycledViewPool().SetMaxRecycledViews(Resource.Layout.List_Item_DName, 0);

                _layoutManager = new LinearLayoutManager(Activity_Main.Instance());
                _recyclerView.SetLayoutManager(_layoutManager);
                
                var refresher = _view.FindViewById<SwipeRefreshLayout>(Resource.Id.refreshLayout);
                // Pull-to-refresh awaits a full refresh of the shared view model and only then
                // stops the spinner.
                refresher.Refresh += async delegate
                {
                    await ViewModel_Droid.Instance().refresh(true, true);
                    refresher.Refreshing = false;
                };

                // Read before SetData, because the card and chart are both built for this view.
                _currentView = ViewModel.CurrentView();

                SetData();

                // Both chart paths check the tab index themselves, so the fade flag only matters
                // on tab 2; here it is true in exactly that case.
                if (Activity_Main.Instance()._tabIndex == 2)
                {
                    SetChart();
                }
                else
                {
                    SetChart(false);
                }

                SetAdapter();
                SetEventHandlers();

                OptimiseLayoutForDevice();

                // Set Scroll to List
                if (Settings_Droid.DefaultViewDaily().Equals("list"))
                {
                    // Queues the scroll-to-list runnable on the scroll view's UI thread.
                    _scrollView.Post(new RunnableAnonymousInnerClassHelper(Activity_Main.Instance()));
                }
            }
            catch (Exception ex)
            {

            }

            return _view;
        }


        public string get_currentView()
        {
            return _currentView;
        }

        /// <summary>
        /// Rebuilds the card, chart and list from the current data; the chart fades in when tab 2
        /// is active.
        /// </summary>
        public void ResetAdapter()
        {
            SetData();
            SetChart();

            // A new adapter is created instead of notifying the old one, so the list rebinds to
            // the current feed and view.
            _adapter = new Adapters.RecyclerAdapter_Daily(_currentView, ViewModel_Daily_Droid.Feed(), _recyclerView, Activity_Main.Instance());
            _recyclerView.SetAdapter(_adapter);
        }

        /// <summary>
        /// Runs the same sequence as ResetAdapter; SetView calls this one after changing the
        /// selected view.
        /// </summary>
        public void ResetAdapterViewChanged()
        {
            SetData();
            SetChart();

            _adapter = new Adapters.RecyclerAdapter_Daily(_currentView, ViewModel_Daily_Droid.Feed(), _recyclerView, Activity_Main.Instance());
            _recyclerView.SetAdapter(_adapter);
        }

        /// <summary>
        /// Binds a fresh daily adapter for the current view and feed; OnCreateView calls it once.
        /// </summary>
        public void SetAdapter()
        {
            _adapter = new Adapters.RecyclerAdapter_Daily(_currentView, ViewModel_Daily_Droid.Feed(), _recyclerView, Activity_Main.Instance());
            _recyclerView.SetAdapter(_adapter);
        }

        /// <summary>
        /// Tells the card which series to show first, then wraps the existing SfChart in the
        /// range-chart helper. The helper's chart replaces the field, so later fades and HideChart
        /// act on that instance.
        /// </summary>
        public void SetTChart(Boolean feels_like = false)
        {
            _card.setChart(feels_like);

            _chartData = new Chart_Range_Day_Droid(Activity_Main.Instance(), _card, _chart, _tooltip, feels_like);
            _chart = _chartData._chart;

            if (Activity_Main.Instance()._tabIndex == 2)
            {
                Helper_Animation.fadeOut_alt(Activity_Main.Instance(), _chart, false, false);
                // On tab 2 the chart fades out, its container gets 45-pixel side padding, then it
                // fades back in; ShowChart uses the same padding for these views.
                _chartContainer.SetPadding(45, 0, 45, 0);
                Helper_Animation.fadeIn_alt(Activity_Main.Instance(), _chart);
            }
        }

        /// <summary>
        /// "feels_like" reaches SetTChart(true) and "temperature" reaches SetTChart(false). Any
        /// other view goes to the alternate chart with the view name passed through, for example
        /// "rain" would reach Chart_Range_Day_Alt_Droid as "rain".
        /// </summary>
        public void SetChart(Boolean fade = true)
        {
            if ((_currentView == "temperature") || (_currentView == "feels_like"))
            {
                var feels_like = false;
                if (_currentView == "feels_like")
                {
                    feels_like = true;
                }

                SetTChart(feels_like);
            }
            else
            {
                _card.setChartAlt(_currentView);

                _chartDataAlt = new Chart_Range_Day_Alt_Droid(Activity_Main.Instance(), _card, _chart, _tooltip, _currentView);
                _chart = _chartDataAlt._chart;


                if (Activity_Main.Instance()._tabIndex == 2)
                {

                    if (fade)
                    {
                        Helper_Animation.fadeOut_alt(Activity_Main.Instance(), _chart, false, false);
                        // Side padding of -10 lets the alternate chart extend past the container's
                        // edges; ShowChart applies the same values.
                        _chartContainer.SetPadding(-10, 0, -10, 0);
                        Helper_Animation.fadeIn_alt(Activity_Main.Instance(), _chart);
                    }
                }
            }
           
        }

        /// <summary>
        /// Builds the card over the whole daily range, index 0 to Length - 1 of the response's
        /// daily data; with 7 entries that is 0 to 6. It then fills the icon, the summary and the
        /// high and low values.
        /// </summary>
        void SetData()
        {
            _card = new View_Card_Range_Day(_currentView, 0, ViewModel.Http().Response.Daily.Data.Length - 1);

            // Mixed conditions hide the icon entirely.
            if (_card.isMixed())
            {
                _icon.Visibility = ViewStates.Gone;
            }
            else
            {
                _icon.Visibility = ViewStates.Visible;

                // For day/night icons, the variant is chosen by a majority across the card's days.
                // For example, 2 day and 4 night entries with a day icon switch to the night icon,
                // while a night icon with a 3–3 tie switches to day, since ties favour day. An
                // entry containing both words counts as night; one containing neither is not
                // counted.
                if (_card.Icon.Contains("day") || _card.Icon.Contains("night"))
				{
                    // CHECK WHICH IS MORE COMMON!
                    var dayCount = 0;
                    var nightCount = 0;

                    foreach (ResponseCityDailyData tempData in _card.Data)
                    {
						if (tempData.IconDuo.Contains("night"))
						{
                            nightCount++;
						}
                        else if (tempData.IconDuo.Contains("day"))
						{
                            dayCount++;
						}
                    }

                    if (_card.Icon.Contains("day") && nightCount > dayCount)
                    {
                        _icon.SetImageResource(Convertor_Icon_Droid.parseM(_card.Icon.Replace("day", "night")));
                    }
                    else if(_card.Icon.Contains("night") && dayCount >= nightCount)
					{
                        _icon.SetImageResource(Convertor_Icon_Droid.parseM(_card.Icon.Replace("night", "day")));
                    }
                    else
					{
                        _icon.SetImageResource(Convertor_Icon_Droid.parseM(_card.Icon));
                    }


                }
                else
				{
                    _icon.SetImageResource(Convertor_Icon_Droid.parseM(_card.Icon));
                }

            }

            _summary.Text = _card.Summary;

            _tempHigh.Text = _card.VValue;

            // A constant value is shown as a single large number, and the low field is hidden.
            // Otherwise the high field's original size and padding are restored and the low field is shown.
            if (_card.isVValueConst())
            {
                // The TextSize setter takes scaled-pixel units, whereas the restore path passes
                // raw pixels from _tempHighSize.
                _tempHigh.TextSize = 36;
                _tempHigh.SetPadding(0, Helper_Screen.GetPixels(2), 0, 0);
                _tempLow.Visibility = ViewStates.Gone;
            }
            else
            {
                _tempHigh.SetTextSize(Android.Util.ComplexUnitType.Px, _tempHighSize);
                _tempHigh.SetPadding(_tempHighPadLeft, _tempHighPadTop, _tempHighPadRight, _tempHighPadBottom);
                _tempLow.Visibility = ViewStates.Visible;
                _tempLow.Text = _card.VValue2;
            }

        }

        void SetEventHandlers()
        {
        }

        /// <summary>
        /// Stores the new view. The card, chart and list are rebuilt, and the pager flashed, only
        /// once an adapter exists; before that, the call just records the value.
        /// </summary>
        public void SetView(string v)
        {
            _currentView = v;

            if(_adapter != null  )
            { 
                ResetAdapterViewChanged();
                Helper_Animation.flashSlow(Activity_Main.Instance(), Activity_Main.Instance().ViewPager);
            }
        }

        /// <summary>
        /// Makes the chart invisible but keeps its space in the layout; ShowChart brings it back
        /// with the padding for the current view.
        /// </summary>
        public void HideChart()
        {
            if(_chart != null)
            {
                _chart.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// On low-density screens, the card container's top padding becomes two thirds, rounded by
        /// Convert.ToInt16 (25 becomes 17). The header and above-chart side paddings are halved by
        /// integer division (15 becomes 7). The refresh layout's bottom padding is set to 10
        /// converted pixels.
        /// </summary>
        void OptimiseLayoutForDevice()
		{
			try
			{
                if (Helper_Layout.IsLowDpi())
				{
					_linearLayout_CardContainer.SetPadding(_linearLayout_CardContainer.PaddingLeft, Convert.ToInt16(_linearLayout_CardContainer.PaddingTop / 1.5), _linearLayout_CardContainer.PaddingRight, _linearLayout_CardContainer.PaddingBottom);
					_linearLayout_Header.SetPadding(_linearLayout_Header.PaddingLeft / 2, _linearLayout_Header.PaddingTop, _linearLayout_Header.PaddingRight / 2, _linearLayout_Header.PaddingBottom);
					_linearLayout_AboveChart.SetPadding(_linearLayout_AboveChart.PaddingLeft / 2, _linearLayout_AboveChart.PaddingTop, _linearLayout_AboveChart.PaddingRight / 2, _linearLayout_AboveChart.PaddingBottom);

					_refreshLayout.SetPadding(_refreshLayout.PaddingLeft, _refreshLayout.PaddingTop, _refreshLayout.PaddingRight, Helper_Screen.GetPixels(10));
				}
            }
			catch (Exception ex)
			{

			}
        }

        /// <summary>
        /// Restores the side padding for the current chart type, then fades the chart in slowly;
        /// pairs with HideChart.
        /// </summary>
        public void ShowChart()
        {
            if (_currentView == "temperature" || _currentView == "feels_like")
            {
                _chartContainer.SetPadding(45, 0, 45, 0);
            }
            else
			{
                _chartContainer.SetPadding(-10, 0, -10, 0);
            }
            Helper_Animation.fadeInSlow_alt(Activity_Main.Instance(), _chart);
        }

        /// <summary>
        /// Resets the summary block to wrap its content and waits 50 ms before reading the daily
        /// list's top. Only in swipe mode does it then stretch the summary to fill the screen below
        /// the bars and header.
        /// </summary>
        public async void UpdateLayout()
        {

            
            _linearLayout_Summary.Invalidate();
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            _linearLayout_Summary.LayoutParameters = layoutParams;
            _linearLayout_Summary.RefreshDrawableState();
            
            await Task.Delay(50);
            _listStartsFrom = _linearLayout_Daily.Top;

            // Without swipe mode, the summary keeps its wrap-content height.
            if (!Activity_Main.Instance().isSwipeOn())
            {
                return;
            }

            Android.Views.Display display = Activity_Main.Instance().WindowManager.DefaultDisplay;
            Android.Graphics.Point size = new Android.Graphics.Point();
            display.GetSize(size);
            int height = size.Y;

            // Height is the display height minus the tab bar, the title bar, the header and the
            // top paddings of the card container and scroll view. For example, 2000 - (150 + 120 +
            // 30 + 200 + 0) gives 1500 pixels.
            layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height - (Activity_Main.Instance()._tabbar.Height + Activity_Main.Instance()._titlebar.Height + _linearLayout_CardContainer.PaddingTop + _linearLayout_Header.Height + _scrollView.PaddingTop));
            _linearLayout_Summary.LayoutParameters = layoutParams;

            // This bottom padding of 14 is in raw pixels, unlike the converted 10 set in
            // OptimiseLayoutForDevice.
            _refreshLayout.SetPadding(_refreshLayout.PaddingLeft, _refreshLayout.PaddingTop, _refreshLayout.PaddingRight, 14);
        }

        /// <summary>
        /// Returns the last fragment constructed, or null if none has been created yet.
        /// </summary>
        public static Fragment_7Days Instance()
        {
            return _instance;
        }

        /// <summary>
        /// Runnable that flashes the scroll view, waits 100 ms, then asks the main activity to
        /// scroll this fragment down. It reaches the scroll view through Instance(), so it acts on
        /// the last fragment constructed.
        /// </summary>
        private class RunnableAnonymousInnerClassHelper : Java.Lang.Object, Java.Lang.IRunnable
        {
            private readonly Context _outerInstance;

            public RunnableAnonymousInnerClassHelper(Context outerInstance)
            {
                _outerInstance = outerInstance;
                // Run starts here in the constructor, and runs again when the posted runnable
                // executes.
                Run();
            }

            /// <summary>
            /// As an async void method, Run returns at the first await, and the scroll-down happens
            /// 100 ms later.
            /// </summary>
            public async void Run()
            {
                Helper_Animation.flashSlow(Activity_Main.Instance(), Fragment_7Days.Instance()._scrollView);
                await Task.Delay(100);
                Activity_Main.ScrollDown(Activity_Main.Instance(), Activity_Main.Instance()._fragment_7days, Activity_Main.Instance()._gestureListener);
            }
        }
        
    }
}
