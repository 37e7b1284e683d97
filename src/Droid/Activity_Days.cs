/*
 * Shows the daily forecast full screen as a horizontally paging list with one card per entry in
 * the daily feed. OnCreate stores the static instance and the intent's day extra, then init
 * inflates the layout and binds the widgets. If the shared view model is not yet initialised, init
 * initialises it before building the adapter. The left and right buttons step the adapter's
 * selected card, and UpdateLayout re-syncs button visibility and the jump label with that card.
 * SetView rebuilds the adapter for another chart view but keeps the selected position, while the
 * static instance and active flag expose the activity to other code.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Hardware.Lights;
using Android.Icu.Util;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Views;
using ralvetor.Droid.Widgets;
using ralvetor.Classes;
using ralvetor.ViewModels;
using Syncfusion.Licensing;

namespace ralvetor.Droid
{
    [Activity(Theme = "@style/SplashTheme")]
    public class Activity_Days : FragmentActivity
    {
        /// <summary>
        /// Static, so isActive() can answer without an instance: set true in OnCreate and OnResume,
        /// false in OnPause.
        /// </summary>
        private static bool _isActive = false;
        ///////////////////////////////////////////////////
        // properties
        private bool _initialisedViewModel = false;
        /// <summary>
        /// Chart view name handed to every new adapter; init replaces it with the timeline's view
        /// when a timeline exists, and SetView replaces it on demand.
        /// </summary>
        private string _currentView = "temperature";
        public RecyclerAdapter_Fullscreen_Daily _adapter;
        public RelativeLayout _buttonsNav;
        private LinearLayout _close;
        private LinearLayout _goLeft;
        private LinearLayout _goRight;
        /// <summary>
        /// Assigned in OnCreate and returned by Instance(); SetView and GlobalLayoutListener reach
        /// the activity through it.
        /// </summary>
        private static Activity_Days _instance;
        private LinearLayout _jumpContainer;
        private TextView _jumpText;
        private TextView _jumpIcon;
        public LinearLayoutManager _layoutManager;
        private ProgressBar _progressBar;
        public RecyclerView RecyclerView { get { return _recyclerView; } }
        public RecyclerView _recyclerView;
        private HorizontalScrollView_ViewPicker _viewPicker;
        public GridLayout _viewPicker_container;
        /// <summary>
        /// Day index from the launching intent's day extra, exposed through DIndex; it stays 0 when
        /// the extra is absent.
        /// </summary>
        private int _dindex;

        ///////////////////////////////////////////////////
        // page cycle
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                // The theme is applied before base.OnCreate so it is in place before any view is
                // inflated.
                Activity_Days._instance = this;
                Activity_Days._isActive = true;
                SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");
                Helper_Layout.SetTheme(Activity_Days._instance);
                base.OnCreate(savedInstanceState);
                Bundle extras = Intent.Extras;
                if (extras != null && extras.ContainsKey("day"))
                    this._dindex = extras.GetInt("day");
				// init is async void, so OnCreate returns while init may still be awaiting the
				// view model.
				init(0);
            }
            catch (Exception ex1)
            {
                // base.OnCreate is called on this path too, because Android throws if an override
                // never calls it; the back press then closes the activity.
                base.OnCreate(savedInstanceState);
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Order matters: the layout and widget binding come first because every later step reads
        /// the bound fields. SetAdapter runs after the view model, since it reads the card day the
        /// view model sets. The day argument is only used on the cold-start branch.
        /// </summary>
        private async void init(int day = 0)
        {
            try
            {

                SetContentView(Resource.Layout.Activity_Days_Fullscreen);
                SetWidgetBinding();

                // Cold start: this activity initialises the shared view model itself and records
                // that fact, which later changes how back and the progress bar are handled.
                if (!ralvetor.ViewModels.ViewModel_Droid.Instance().isInitialised())
                {
                    this._initialisedViewModel = true;


					await ralvetor.ViewModels.ViewModel_Droid.Instance().init(true);
                    ralvetor.ViewModels.ViewModel.Card().setDay(day, true);
				}
                else
                {
                    // The view model is already loaded, so the progress bar and close button are
                    // hidden and the navigation appears at once.
                    this._progressBar.Visibility = ViewStates.Gone;
                    this._close.Visibility = ViewStates.Gone;

                    this._buttonsNav.Visibility = ViewStates.Visible;
                    this._viewPicker_container.Visibility = ViewStates.Visible;
                    this._jumpContainer.Visibility = ViewStates.Visible;
                }


                // Timeline() can be null, so the view is only copied from it when present.
                if(ralvetor.ViewModels.ViewModel.Timeline() != null)
                    this._currentView = ralvetor.ViewModels.ViewModel.Timeline()._view;

                this.SetupViewPicker();
                this.SetEventHandlers();
                this.SetAdapter();

                // Only on a cold start with the progress bar still showing is it faded out and the
                // controls revealed, including the close button.
                if (this._initialisedViewModel && this._progressBar.Visibility == ViewStates.Visible)
                {

                    Helper_Animation.fadeOut(this, _progressBar, true);

                    this._buttonsNav.Visibility = ViewStates.Visible;
                    this._viewPicker_container.Visibility = ViewStates.Visible;
                    this._jumpContainer.Visibility = ViewStates.Visible;
                    _close.Visibility = ViewStates.Visible;
                }

                this.OptimiseLayoutForDevice();
            }
            catch(Exception ex)
            {
				
            }

        }
        /// <summary>
        /// If the view model was already loaded, the selected day is cleared and only this activity
        /// finishes. If this activity initialised the view model, FinishAffinity closes the whole
        /// task.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                if (!this._initialisedViewModel)
                {
                    base.OnBackPressed();
                    ralvetor.ViewModels.ViewModel.Card()._day = null;
                    Finish();
                }
                else
                    FinishAffinity();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Together with OnPause, this keeps the active flag true only while the activity is in the
        /// foreground.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            Activity_Days._isActive = true;
        }
        protected override void OnPause()
        {
            base.OnPause();
            Activity_Days._isActive = false;
        }
        /// <summary>
        /// Regenerates the charts and swaps in a new adapter for the current view. The old
        /// adapter's position is read first so the same card stays selected.
        /// </summary>
        public void ResetAdapter()
        {
			ViewModel_Daily_Droid.Instance().createCharts(true);

			var selected = this._adapter.GetItemPosition();
            this._adapter = new RecyclerAdapter_Fullscreen_Daily(this._currentView, ralvetor.ViewModels.ViewModel_Daily_Droid.Feed(), _recyclerView, this);
            this._recyclerView.SetAdapter(this._adapter);
            this.SetItemPosition(selected);
        }
        /// <summary>
        /// Runs once and returns if an adapter already exists. With no day selected it falls back
        /// to day 1, builds the charts, passes an empty feed to fillEmptyFeed, then scrolls to the
        /// selected day's index.
        /// </summary>
        public void SetAdapter()
        {
            try
            {
                if (this._adapter != null)
                    return;

                if (ralvetor.ViewModels.ViewModel.Card()._day == null)
                    ralvetor.ViewModels.ViewModel.Card().setDay(1, true);


                ViewModel_Daily_Droid.Instance().createCharts(true);


                if (ralvetor.ViewModels.ViewModel_Daily_Droid.Feed().Count == 0)
                    ralvetor.ViewModels.ViewModel_Daily_Droid.Instance().fillEmptyFeed();
                this._adapter = new RecyclerAdapter_Fullscreen_Daily(this._currentView, ralvetor.ViewModels.ViewModel_Daily_Droid.Feed(), _recyclerView, this);
                this._recyclerView.SetAdapter(this._adapter);


                // The selected day's _index is the card position. For example, index 3 in a 7-item
                // feed leaves both nav buttons visible, index 0 hides the left one and index 6
                // hides the right one.
                this.SetItemPosition(ralvetor.ViewModels.ViewModel.Card()._day._index);

                // hide the navs if its the first or last card
                if (ralvetor.ViewModels.ViewModel.Card()._day._index == 0)
                    this._goLeft.Visibility = ViewStates.Gone;
                else if (ralvetor.ViewModels.ViewModel.Card()._day._index + 1 == this._adapter.ItemCount)
                    this._goRight.Visibility = ViewStates.Gone;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Wires the nav, close and jump controls; each handler catches its own exceptions.
        /// </summary>
        private void SetEventHandlers()
        {
            this._goLeft.Click += (a, b) =>
            {
                try
                {
                    // Each tap moves exactly one card with animation; at the ends, SetAdapter and
                    // UpdateLayout hide the button concerned.
                    int pos = this._adapter.GetItemPosition();
                    this._adapter.SetItemPosition(--pos, true);
                }
                catch (Exception ex) { }
                return;
            };
            this._goRight.Click += (a, b) =>
            {
                try
                {
                    int pos = this._adapter.GetItemPosition();
                    this._adapter.SetItemPosition(++pos, true);
                }
                catch (Exception ex) { }
                return;
            };
            this._close.Click += (a, b) =>
            {
                try
                {
                    // Close refreshes the main activity and shows its weather view before this
                    // activity finishes.
                    Activity_Main.Instance().init(true);
                    Activity_Main.Instance().ShowWeather();
                    Finish();
                }
                catch (Exception ex) { }
                return;
            };
            this._jumpContainer.Click += (a, b) =>
            {
                try
                {
                    // The jump label doubles as state: while it reads the list label, a tap
                    // scrolls the card down to its inner list, otherwise back to the top.
                    if (this._jumpText.Text == GetString(Resource.String.label_days_jump_list))
                    {
                        // scroll to where the start of the list is... which is where the chart ends...
                        var xy = new int[2];
                        this._adapter.GetCurrentCard()._recyclerView.GetLocationOnScreen(xy);
                        // The target is the list's screen Y minus GetPixels(90). For example, a
                        // list at 1400 with GetPixels(90) returning 270 scrolls to 1130.
                        Helper_Animation.ScrollY(this._adapter.GetCurrentCard()._scrollview, xy[1] - Helper_Screen.GetPixels(90), 100);
                        this.ToggleJumpTextIcon("chart");
                    }
                    else
                    {
                        Helper_Animation.ScrollY(this._adapter.GetCurrentCard()._scrollview, 0, 100);
                        this.ToggleJumpTextIcon("list");
                    }
                }
                catch (Exception ex) { }
                return;
            };
        }

        /// <summary>
        /// Visits every feed index from last to first without animation, setting pos again on
        /// reaching 0, then sets pos once more with animation. With 3 entries and pos 1, the calls
        /// are 2, 1, 0, 1 unanimated, then 1 animated.
        /// </summary>
        private void SetItemPosition(int pos)
        {
			for (int i = ralvetor.ViewModels.ViewModel_Daily_Droid.Feed().Count - 1; i >= 0; i--)
			{
				this._adapter.SetItemPosition(i, false);
				if (i == 0)
					this._adapter.SetItemPosition(pos, false);
			}

			this._adapter.SetItemPosition(pos, true);
		}
        
        /// <summary>
        /// Also configures the horizontal recycler: nested scrolling off, 25 cached views, at most
        /// 10 pooled daily cards, and a PagerSnapHelper so a fling settles on a single card.
        /// </summary>
        private void SetWidgetBinding()
        {
            this._progressBar = FindViewById<ProgressBar>(Resource.Id.Activity_Daily_ProgressBar);
            this._viewPicker_container = FindViewById<GridLayout>(Resource.Id.viewPicker_container);
            this._jumpContainer = FindViewById<LinearLayout>(Resource.Id.Activity_Days_Jump_Container);
            this._jumpText = FindViewById<TextView>(Resource.Id.Activity_Days_Jump_Text);
            this._jumpIcon = FindViewById<TextView>(Resource.Id.Activity_Days_Jump_Icon);
            this._close = FindViewById<LinearLayout>(Resource.Id.Global_Close);
            this._buttonsNav = FindViewById<RelativeLayout>(Resource.Id.Activity_Days_Buttons);
            this._goLeft = FindViewById<LinearLayout>(Resource.Id.Activity_Days_GoLeft);
            this._goRight = FindViewById<LinearLayout>(Resource.Id.Activity_Days_GoRight);

            Helper_Text.SetFont_Title4(this._jumpText);

            this._recyclerView = FindViewById<RecyclerView>(Resource.Id.rv_list);
            this._recyclerView.NestedScrollingEnabled = false;
            this._recyclerView.SetItemViewCacheSize(25);
            this._recyclerView.GetRecycledViewPool().SetMaxRecycledViews(Resource.Layout.Activity_Days_Daily_Card, 10);
            this._layoutManager = new ralvetor.Droid.Widgets.SnappingLinearLayoutManager(this, LinearLayoutManager.Horizontal);
            this._recyclerView.SetLayoutManager(this._layoutManager);
            PagerSnapHelper sh = new PagerSnapHelper();
            sh.AttachToRecyclerView(this._recyclerView);

        }

		///////////////////////////////////////////////////
		// setup
		private void SetupViewPicker()
        {
            this._viewPicker = new HorizontalScrollView_ViewPicker(this, FindViewById<HorizontalScrollView>(Resource.Id.viewPicker_horizontalScrollView));
        }

        /// <summary>
        /// A negative position means the adapter's current one. Each button fades only when its
        /// visibility must actually change, so repeated calls do not restart animations.
        /// </summary>
        public void UpdateLayout(int position = -1)
        {
            if(position < 0)
                position = this._adapter.GetItemPosition();

            // show nav left
            if (position >= 1 && this._goLeft.Visibility == ViewStates.Gone)
                Helper_Animation.fadeIn(this, this._goLeft);
            else if (position == 0 && this._goLeft.Visibility == ViewStates.Visible)
                Helper_Animation.fadeOut_alt(this, this._goLeft, true);

            // With 7 items, position 6 fades the right button out and any position up to 5 brings
            // it back.
            if (position + 1 == this._adapter.ItemCount && this._goRight.Visibility == ViewStates.Visible)
                Helper_Animation.fadeOut_alt(this, this._goRight, true);
            else if (position + 1 < this._adapter.ItemCount && this._goRight.Visibility == ViewStates.Gone)
                Helper_Animation.fadeIn(this, this._goRight);


            var xy = new int[2];
            this._adapter.GetCurrentCard()._recyclerView.GetLocationOnScreen(xy);
            // The label offers list while the scroll view's Y is above the list's screen Y minus
            // GetPixels(90), and chart otherwise.
            if ((int) this._adapter.GetCurrentCard()._scrollview.GetY() < xy[1] - Helper_Screen.GetPixels(90))
                this.ToggleJumpTextIcon("list");
            else
                this.ToggleJumpTextIcon("chart");

        }
        /// <summary>
        /// ResetAdapter keeps the selected card, so switching view only redraws its charts; the
        /// list then flashes.
        /// </summary>
        public void SetView(string v)
        {
            this._currentView = v;
            this.ResetAdapter();
            Helper_Animation.flashSlow(Instance(), Instance().RecyclerView);
        }
        public string CurrentView()
        {
            return this._currentView;
        }
        public int DIndex()
        {
            return this._dindex;
        }
        /// <summary>
        /// Switches only when the label shows the opposite state, so asking for the state already
        /// shown changes nothing and runs no fade.
        /// </summary>
        public void ToggleJumpTextIcon(string jumpTo)
        {
            if (_jumpText.Text == base.Resources.GetString(Resource.String.label_days_jump_list) && jumpTo == "chart")
            {
                this._jumpText.Text = GetString(Resource.String.label_days_jump_chart);
                this._jumpIcon.Text = "\uE96D";
                Helper_Animation.fadeIn(this, _jumpText);
            }
            else if (_jumpText.Text == base.Resources.GetString(Resource.String.label_days_jump_chart) && jumpTo == "list")
            {
                this._jumpText.Text = GetString(Resource.String.label_days_jump_list);
                this._jumpIcon.Text = "\uE96E";
                Helper_Animation.fadeIn(this, _jumpText);
            }

        }

        /// <summary>
        /// When registered as a global layout listener, it starts the postponed enter transition on
        /// the current Activity_Days instance.
        /// </summary>
        public class GlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {
            public async void OnGlobalLayout()
            {
                try
                {
                    Activity_Days.Instance().SupportStartPostponedEnterTransition();
                }
                catch (Exception ex) { }
                return;
            }
        }

        /// <summary>
        /// On low-DPI devices the view picker container is set to GetPixels(72) high.
        /// </summary>
        private void OptimiseLayoutForDevice()
        {
            try
            {
                if (Helper_Layout.IsLowDpi())
                {
                    var lp1 = this._viewPicker_container.LayoutParameters;
                    lp1.Height = Helper_Screen.GetPixels(72);
                    this._viewPicker_container.LayoutParameters = lp1;
                }
            }
            catch (Exception ex) { }
        }

        ///////////////////////////////////////////////////
        // helpers

        public static bool isActive()
        {
            return Activity_Days._isActive;
        }
        public static Activity_Days Instance()
        {
            return Activity_Days._instance;
        }

        private class RunnableAnonymousInnerClassHelper : Java.Lang.Object, Java.Lang.IRunnable
        {

            private readonly Android.Content.Context outerInstance;

            public RunnableAnonymousInnerClassHelper(Context outerInstance)
            {
                Run();
            }


            public void Run()
            {

            }
        }
    }
}
