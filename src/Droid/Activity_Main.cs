/*
 * Runs the launcher screen, which shows the forecast on three swipeable pages with a tab bar, a
 * sliding bottom panel of locations and view pickers, a radar button and, for users without plus,
 * a promotional bar. OnCreate stores the static instance and creates the view model. It then calls
 * run, which reads the launch intent and either forwards to another screen (store, settings, one
 * day, onboarding) or calls init. init inflates the layout, binds views, loads data once, then
 * wires handlers, pager, pickers and banner in that order. Public methods reached through the
 * static Instance switch the screen between progress, weather and error states. Most UI steps
 * catch and drop their own exceptions, so one failing view leaves the screen running.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Views;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager.Widget;

using Syncfusion.Licensing;

using ralvetor.Droid.Classes;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Models;
using ralvetor.ViewModels;
using AndroidX.RecyclerView.Widget;
using AndroidX.Core.App;
using AndroidX.CardView.Widget;
using Android.Graphics;
using Com.Sothree.Slidinguppanel;
using ralvetor.Models;
using AndroidX.Fragment.App;
using ralvetor.Droid.Views;
using AndroidX.Browser.CustomTabs;

namespace ralvetor.Droid
{
    /// <summary>
    /// MainLauncher makes Android start this activity from the launcher icon. OnCreate applies a
    /// theme through Helper_Layout.SetTheme before base.OnCreate, so the splash style named here is
    /// only what the manifest starts with.
    /// </summary>
    [Activity(MainLauncher = true, Theme = "@style/SplashTheme")]
    public class Activity_Main : FragmentActivity
    {
        /// <summary>
        /// Written by set_activityLocations and returned by get_activityLocations; nothing else in
        /// this class reads it.
        /// </summary>
        Activity_Locations _activity_locations;

        /// <summary>
        /// Because this is async void, callers cannot await it, and an exception from any step is
        /// only logged, which can leave the screen partly built. The order matters: SetContentView
        /// must come before SetBindings, which looks up views in that layout, and every later step
        /// dereferences fields that SetBindings fills.
        /// </summary>
        public async void init(bool setCoordinates = true, bool forceLocationUpdate = false)
        {
            try
            {
                // Registration happens before SetContentView, so it is already in place when the
                // layout is inflated.
                SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");

                SetContentView(Resource.Layout.activity_main);

                SetBindings();
                
                // The model is loaded only when not yet initialised. In that case SetBindings has
                // already hidden the progress bar, so a repeated init shows content without
                // waiting on a reload.
                if (!_viewModel.isInitialised())
                {
                    await _viewModel.init(setCoordinates, forceLocationUpdate);
                }

                // UpdateTitle reads the locator's current location, so it must run after the
                // awaited model init.
                UpdateTitle(true);

                // SetViewPager builds the three pages and selects _tabIndex, which run has already
                // worked out from the intent and settings.
                SetEventHandlers();
                SetViewPager();
                UpdateOverlayViews();
                SetAd();

                // Runs last because it adjusts margins on views bound and sized by the steps
                // above.
                OptimiseLayoutForDevice();
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("ralvetor.Exception", "Activity_Main.init " + e.ToString());
            }
        }

        /// <summary>
        /// Reads at most one of the extras widget_store, widget_settings, day, precip and warning,
        /// checked in that order, plus an optional tab. It then picks the start page. Any branch
        /// that starts another activity returns at once, so init is called only when no forwarding
        /// or onboarding was needed.
        /// </summary>
        private void run()
		{
            Bundle extras = this.Intent.Extras;
            // -1 means no day was requested; a "day" extra of 0 or more opens the day screen
            // below.
            int dayIndex = -1;
            if (extras != null)
            {
                if (extras.ContainsKey("widget_store"))
                {
                    _viaWidget_store = true;
                }
                else if (extras.ContainsKey("widget_settings"))
                {
                    _viaWidget_settings = true;
                }
                else if (extras.ContainsKey("day"))
                {
                    dayIndex = extras.GetInt("day");
                }
                else if (extras.ContainsKey("precip"))
                {
                    _viaPrecipNotification = true;
                }
                else if (extras.ContainsKey("warning"))
                {
                    _viaWarningNotification = true;
                }

                if (extras.ContainsKey("tab"))
                {
                    _tabIndex = extras.GetInt("tab");
                }
            }

            // && binds tighter than ||, so this is true for a precipitation notification when the
            // default screen is "daily", or for any warning notification; both start on page 1.
            // Otherwise the default-screen setting maps "daily" to page 2, "hourly" to page 0 and
            // anything else to page 1.
            if (_viaPrecipNotification && Settings_Droid.DefaultScreen(true) == "daily" || _viaWarningNotification)
            {
                _tabIndex = 1;
            }
            else
            {
                switch (Settings_Droid.DefaultScreen(true))
				{
                    case "daily": _tabIndex = 2; break;
                    case "hourly": _tabIndex = 0; break;
                    default: _tabIndex = 1; break;
				}
            }

            // The widget hand-offs start their screen on _instance, which OnCreate has already set
            // to this activity, and skip init.
            if (_viaWidget_store)
            {
                var newIntent = new Intent(this, typeof(Activity_Store));
                _instance.StartActivity(newIntent);
                return;
            }

            if (_viaWidget_settings)
            {
                var newIntent = new Intent(this, typeof(Activity_Settings));
                _instance.StartActivity(newIntent);
                return;
            }

            // Example: extras {"day": 3} give dayIndex 3, and the day screen receives 3 in a fresh
            // bundle under the same key.
            if (dayIndex >= 0)
            {
                var bundle = new Bundle();
                bundle.PutInt("day", dayIndex);

                var newIntent = new Intent(this, typeof(Activity_Days));
                newIntent.PutExtras(bundle);
                _instance.StartActivity(newIntent);
                return;
            }

            // The null check must come first, because the two onboarding checks below dereference
            // _defaultLocation. Each of the three checks sets _onboarding, which OnResume and
            // setActive read later.
            if (_viewModel._locator._defaultLocation == null)
            {
                _onboarding = true;

                var newIntent = new Intent(this, typeof(Activity_Onboarding));
                this.StartActivity(newIntent);
                return;
            }

            // A default location with Id 1 also goes to onboarding when LocalStorage reports that
            // its coordinates are not set.
            if (_viewModel._locator._defaultLocation.Id == 1 && !LocalStorage.CurrentLocationCoordinatesSet())
            {
                _onboarding = true;

                var newIntent = new Intent(this, typeof(Activity_Onboarding));
                this.StartActivity(newIntent);
                return;
            }

            // A default location with Id 1 and an empty City string also goes to onboarding.
            if (_viewModel._locator._defaultLocation.Id == 1 && _viewModel._locator._defaultLocation.City == "")
            {
                _onboarding = true;

                var newIntent = new Intent(this, typeof(Activity_Onboarding));
                this.StartActivity(newIntent);
                return;
            }

            // Reached only when a default location exists and passed both Id 1 checks.
            init();
		}

        /// <summary>
        /// Set when run sends the user to onboarding. OnResume then skips one more resume before
        /// refreshing, and setActive deactivates the onboarding activity.
        /// </summary>
        private bool _onboarding;

        /// <summary>
        /// Static, so it outlives a single instance. It holds the fragment of the selected page and
        /// is updated by SetViewPager and ViewPager_PageSelected.
        /// </summary>
        public static AndroidX.Fragment.App.Fragment _fragment;
        /// <summary>
        /// Created by SetViewPager in pager order (48 hours at 0, timeline at 1, 7 days at 2) and
        /// null until init reaches that step.
        /// </summary>
        public Fragment_7Days _fragment_7days;
        public Fragment_48Hours _fragment_48hours;
        public Fragment_Timeline _fragment_timeline;

        ViewPager _viewPager;

        /// <summary>
        /// Assigned first in OnCreate, so it holds the most recently created instance. Static
        /// helpers and nested listeners reach the activity through Instance().
        /// </summary>
        private static Activity_Main _instance;

        private ViewModel_Droid _viewModel;

        /// <summary>
        /// An exception thrown while a touch is delivered is swallowed and the touch is reported as
        /// not handled (false), so the app keeps running.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent ev)
		{
            try
            {
                return base.DispatchTouchEvent(ev);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }

        /// <summary>
        /// The banner variant SetAd picked, handed to the store through Activity_Store._sindex when
        /// the banner is tapped; variant 2 is stored as 1.
        /// </summary>
        int _ad_subId;

        public RelativeLayout _root;

        /// <summary>
        /// Index of the selected page, 0 to 2, matching both _tabs and the pager. The initial 1 is
        /// overwritten by run before init.
        /// </summary>
        public int _tabIndex = 1;
        /// <summary>
        /// Filled by SetBindings. The click handlers map tab i to pager page i, and
        /// ViewPager_PageSelected recolours entries by page index.
        /// </summary>
        public TextView[] _tabs = new TextView[3];

        LinearLayout _adBar;
        ImageView _adBar_image;
        TextView _adBar_title;
        TextView _adBar_desc;


        /// <summary>
        /// Radar button. Its visibility is toggled by the panel and page handlers and by
        /// ShowWeather; its icon is changed by SetFabTo, ScrollDown and ResetFab.
        /// </summary>
        LinearLayout _fab;
        AndroidX.AppCompat.Widget.AppCompatImageView _fab_icon;
        
        TextView _btn_aeris;
        TextView _btn_apple;
        TextView _btn_darkSky;
        TextView _btn_foreca;
        TextView _btn_openWeather;

        /// <summary>
        /// Error-state widgets. ShowError decides which buttons are visible, and SetEventHandlers
        /// wires their clicks.
        /// </summary>
        public Button _errorBtnBuy;
        public Button _errorBtnRestart;
        public Button _errorBtnRefresh;
        public Button _errorBtnSearch;
        public LinearLayout _errorContainer;
        public AndroidX.AppCompat.Widget.AppCompatImageView _errorEmoji;
        public TextView _errorText;

        AndroidX.AppCompat.Widget.AppCompatImageView _overlay_views_icon;
        GridLayout _overlay_anchored;
        /// <summary>
        /// The global and local pickers share one place in the overlay. ShowViewsGlobal and
        /// ShowViewsLocal keep exactly one of their scroll views visible, and isViewsGlobal and
        /// isViewsLocal read that visibility.
        /// </summary>
        HorizontalScrollView_ViewPicker _overlay_views_global;
        HorizontalScrollView_ViewPicker _overlay_views_local;
        LinearLayout _overlay_expanded;
        LinearLayout _overlay;
        LinearLayout _overlay_locations_search;
        RelativeLayout _overlay_expanded_header;
        RecyclerView _overlay_locations_recyclerView;
        RecyclerView.Adapter _overlay_locations_adapter;
        /// <summary>
        /// Last settled panel state handled by SlidingPanel_PanelStateChanged. SetBindings seeds it
        /// with the initial state, so a first event reporting that same state changes nothing.
        /// </summary>
        SlidingUpPanelLayout.PanelState _overlay_state;
        SlidingUpPanelLayout _slidingPanel;

        public CardView _viewPicker_container;

        ProgressBar _progressBar;

        public LinearLayout _tabbar;

        TextView _icon_maximiser;
        AppCompatImageView _icon_more;
        AppCompatImageView _icon_settings;
        AppCompatImageView _icon_store;        

        public RelativeLayout _titlebar;
        TextView _title;
        LinearLayout _titleIconTextCombo;

        /// <summary>
        /// Static, so isActive can be asked without an instance. OnCreate and OnResume set it true,
        /// and OnPause sets it false.
        /// </summary>
        protected static bool _isActive;
        /// <summary>
        /// Kept for the process lifetime. After the first request, a later call asks again only
        /// when the system wants a rationale; otherwise it shows the settings dialog.
        /// </summary>
        private static bool _locationPermissionRequested;

        /// <summary>
        /// Counts OnResume calls. The first resume, and also the second after onboarding, does not
        /// trigger the stale-data refresh.
        /// </summary>
        public int _resumed;

        public bool _viaPrecipNotification;
        public bool _viaWarningNotification;
        public bool _viaWidget_store;
        public bool _viaWidget_settings;
        private bool _weather_loaded;
        
        /// <summary>
        /// Built by SetGestures around _gestureListener.
        /// </summary>
        private GestureDetector _gestureDetector;
        public Activity_Main_OnSwipeListener _gestureListener;

        /// <summary>
        /// _instance is set before anything else because Instance() is handed straight to the
        /// current-activity plugin. The theme is applied before base.OnCreate so it is in effect
        /// before any view is created. run comes last because it may start other activities or call
        /// init. An exception is logged, and the activity stays open, possibly without a layout.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
			try
			{
                _instance = this;
                setActive();

                Xamarin.Essentials.Platform.Init(this, bundle);

                Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = Instance();
                
                _viewModel = new ViewModel_Droid(this);
                _viewModel.SetCreator(typeof(Activity_Main));

                Helper_Layout.SetTheme(_instance);

                base.OnCreate(bundle);
                run();
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("ralvetor.Exception", "Activity_Main.OnCreate " + e.ToString());
            }
        }


        /// <summary>
        /// Request code 0 matches the request made in GetLocationPermissionAsync. Only the first
        /// result is checked, which is coarse location because it is first in the requested array.
        /// When it is granted, weather for the current location is loaded; a denial or an empty
        /// result does nothing.
        /// </summary>
        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (requestCode == 0 && grantResults.Length > 0 && grantResults[0] == Permission.Granted)
            {
                await GetCurrentLocationWeather();
            }
        }
        
        /// <summary>
        /// Each of the first two steps has its own try, so a failed tab switch does not block the
        /// refresh and neither blocks base.OnResume. An exception escaping the outer block restarts
        /// the app.
        /// </summary>
        protected override void OnResume()
        {
			try
			{
                // The view model's static background flag is cleared whenever this screen returns
                // to the foreground.
                ViewModel._background = false;

                _viewModel.SetCreator(typeof(Activity_Main));

                try
                {
                    Bundle extras = this.Intent.Extras;
                    // A "tab" extra on the current intent moves the pager with animation through
                    // SetTabBarIndex.
                    if (extras != null && extras.ContainsKey("tab"))
                    {
                        SetTabBarIndex(extras.GetInt("tab"));
                    }
                }
                catch (Exception e)
                {
                    Android.Util.Log.Error("ralvetor.Exception", "Activity_Main.OnResume " + e.ToString());
                }

                try
                {
                    // Without onboarding, the first resume directly follows OnCreate and is
                    // skipped; with onboarding, the resume on return from it is skipped as well.
                    // Example: no onboarding, _resumed 1, seven minutes since the last request, so
                    // the progress bar shows and a forced refresh starts; at three minutes nothing
                    // happens.
                    if ((!_onboarding && _resumed > 0) || (_onboarding && _resumed > 1))
                    {
                        if (LocalStorage.minsSinceLastHttpRequest() >= 5)
                        {
                            Instance().FadeInProgressBar();
                            ViewModel_Droid.Instance().refresh(true, true);
                        }
                    }
                }
                catch (Exception e)
                {
                    Android.Util.Log.Error("ralvetor.Exception", "Activity_Main.OnResume " + e.ToString());
                }

                base.OnResume();

                // setActive runs after the base call, and the counter is raised last, so the
                // checks above see how many resumes happened before this one.
                setActive();
                _resumed++;
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("ralvetor.Exception", "Activity_Main.OnResume " + e.ToString());
                Helper_App.Restart();
            }                   
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Cleared after base.OnPause; OnResume sets it again.
            setActive(false);
        }

        /// <summary>
        /// The panel state is read once into panelState, and Dragging is ignored, so only settled
        /// states act. Each branch acts only when the state differs from _overlay_state, then
        /// records it. Anchored shows the anchored grid and hides the expanded content; Expanded
        /// does the reverse. Any other settled state hides both and brings the radar button back on
        /// pages above 0.
        /// </summary>
        private void SlidingPanel_PanelStateChanged(object sender, SlidingUpPanelLayout.PanelStateChangedEventArgs e)
		{
            try
            {
                SlidingUpPanelLayout.PanelState panelState = _slidingPanel.GetPanelState();

                if (_slidingPanel.GetPanelState() != SlidingUpPanelLayout.PanelState.Dragging)
                {
                    if (_slidingPanel.GetPanelState() == SlidingUpPanelLayout.PanelState.Anchored)
                    {
                        if (panelState != _overlay_state)
                        {
                            // The radar button is faded out while the panel is open, but only when
                            // the tab bar setting is visible.
                            if (Settings.isTabsVisible() && _fab.Visibility == ViewStates.Visible)
                                Helper_Animation.fadeOut_alt(this, _fab, hideUponCompletion: true);

                            Helper_Animation.fadeInNotFast_alt(this, _overlay_anchored);
                            _overlay_expanded.Visibility = ViewStates.Gone;

                            _overlay_state = panelState;
                        }
                    }
                    else if (_slidingPanel.GetPanelState() == SlidingUpPanelLayout.PanelState.Expanded)
                    {
                        if (panelState != _overlay_state)
                        {
                            if (Settings.isTabsVisible() && _fab.Visibility == ViewStates.Visible)
                                Helper_Animation.fadeOut_alt(this, _fab, hideUponCompletion: true);

                            Helper_Animation.fadeInNotFast_alt(this, _overlay_expanded);
                            _overlay_anchored.Visibility = ViewStates.Gone;

                            _overlay_state = panelState;
                        }
                    }
                    else
                    {
                        if (panelState != _overlay_state)
                        {
                            _overlay_anchored.Visibility = ViewStates.Gone;
                            _overlay_expanded.Visibility = ViewStates.Gone;

                            _overlay_state = panelState;

                            if (_tabIndex > 0 && _fab.Visibility == ViewStates.Gone)
                                Helper_Animation.fadeIn_alt(this, _fab);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
		}

        /// <summary>
        /// async void page handler. It updates _tabIndex and the static _fragment, closes an
        /// expanded overlay, shows or hides the 7-day chart, brings back the radar button and
        /// recolours the old and new tab labels. Exceptions are swallowed.
        /// </summary>
        private async void ViewPager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            try
            {
                // The old index is kept so its tab label can be dimmed at the end, after _tabIndex
                // is overwritten.
                int previous_tindex = _tabIndex;

                _tabIndex = _viewPager.CurrentItem;
                _fragment = ((ViewPagerAdapter)_viewPager.Adapter).GetItem(_tabIndex);

                // An expanded overlay is returned to its resting state on every page change.
                if (isOverlayExpanded())
					ResetOverlay();

                if (_tabIndex >= 0)
                {
                    // On the 7-day page the chart is shown after a 175 ms delay; on page 1 it is
                    // hidden.
                    if (_tabIndex == 2)
                    {
                        await Task.Delay(175);
                        _fragment_7days.ShowChart();
                    }
                    else if (_tabIndex == 1)
                    {
                        _fragment_7days.HideChart();
                    }

                    // A hidden radar button comes back when the panel is collapsed or the tab bar
                    // is hidden.
                    if (_fab.Visibility == ViewStates.Gone && (isOverlayCollapsed() || !Settings.isTabsVisible()))
                        Helper_Animation.fadeIn_alt(this, _fab);
                }
                else
                {
                    _fragment_7days.HideChart();
                }

                // Leaving page 1 while the local picker is open resets the overlay, which also
                // switches back to the global picker.
                if (previous_tindex == 1 && isViewsLocal())
					ResetOverlay();

                // Example: a move from page 1 to page 2 dims tabs[1] with the "most_subtle" colour
                // and gives tabs[2] the default text colour.
                _tabs[previous_tindex].SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                _tabs[_tabIndex].SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selects the first entry of the locator's list, shows the progress bar, clears the title
        /// and awaits a forced refresh. The locations adapter is rebuilt only after that, so the
        /// list shows the updated data. It relies on Instance() being set.
        /// </summary>
        public static async Task GetCurrentLocationWeather()
        {
            ViewModel_Droid.Locator().SetLocation(ViewModel_Droid.Locator().Locations[0]);
            Instance().FadeInProgressBar();
            Instance().unsetTitle();
            await ViewModel_Droid._instanceDroid.refresh(true, true);
            Instance().ResetLocationsAdapter();
        }

        /// <summary>
        /// Static, and relies on _instance already being set. If fine location is granted, weather
        /// loads at once; otherwise it asks for permission or shows a dialog leading to the app's
        /// settings.
        /// </summary>
        public static async Task GetLocationPermissionAsync()
        {
            const string permission = Android.Manifest.Permission.AccessFineLocation;

            if (_instance.CheckSelfPermission(permission) == Permission.Granted)
            {
                await GetCurrentLocationWeather();
                return;
            }

            // A request is made when none has been made yet in this process, or when the system
            // says a rationale should be shown; otherwise the dialog sends the user to settings.
            if (!_locationPermissionRequested || ActivityCompat.ShouldShowRequestPermissionRationale(Instance(), permission))
            {
                // Set before the request, so the next call in this process takes the
                // rationale-or-dialog path.
                _locationPermissionRequested = true;
                // Coarse and fine location are requested together with code 0; the result arrives
                // in OnRequestPermissionsResult.
                Instance().RequestPermissions(new string[] { Android.Manifest.Permission.AccessCoarseLocation,
                    Android.Manifest.Permission.AccessFineLocation }, 0);
            }
            else
            {
                // The positive button opens this package's system app-details page, where the user
                // can grant the permission by hand.
                Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(Instance());

                builder.SetTitle(Instance().GetString(Resource.String.dialog_30_title));
                builder.SetMessage(Instance().GetString(Resource.String.dialog_30_message));
                builder.SetPositiveButton(Instance().GetString(Resource.String.dialog_30_buttonPositive), (o, args) => {
                    Instance().StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,
                        Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
                });
                builder.SetCancelable(true);
                // The button colour is set on the value returned by Show, because the dialog
                // creates its buttons only when it is shown.
                builder.Show().GetButton((int)DialogButtonType.Positive).SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle")));
            }
        }

        /// <summary>
        /// AnchorOverlay, CollapseOverlay and ExpandOverlay each return early when the panel is
        /// already in the target state, so callers can call them without a redundant SetPanelState.
        /// </summary>
        public void AnchorOverlay()
        {
            if (isOverlayAnchored())
                return;

            _slidingPanel.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
        }

        public void CollapseOverlay()
        {
            if (isOverlayCollapsed())
                return;

            _slidingPanel.SetPanelState(SlidingUpPanelLayout.PanelState.Collapsed);
        }

        public void ExpandOverlay()
        {
            if (isOverlayExpanded())
                return;

            _slidingPanel.SetPanelState(SlidingUpPanelLayout.PanelState.Expanded);
        }

        public void FadeContentArea()
        {
            Helper_Animation.fadeInSlow_alt(this, _viewPager);
        }

        /// <summary>
        /// Acts only when the spinner is gone, so repeated calls during one refresh do not restart
        /// the fade. It hides the error container and the pager; ShowWeather or ShowError bring
        /// content back.
        /// </summary>
        public void FadeInProgressBar()
        {
            if (_progressBar.Visibility == ViewStates.Gone)
            {
                _errorContainer.Visibility = ViewStates.Gone;
                _viewPager.Visibility = ViewStates.Gone;
                _progressBar.Visibility = ViewStates.Visible;

                Helper_Animation.fadeInSemiFast(this, _progressBar);
            }
        }

        /// <summary>
        /// Checks for a null progress bar and drops animation errors, so it can be called in any
        /// state.
        /// </summary>
        public void FadeOutProgressBar()
        {
            try
            {
                if (_progressBar != null && _progressBar.Visibility != ViewStates.Gone)
                    Helper_Animation.fadeOut(this, _progressBar);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Acts only on low-DPI screens and uses integer division. Example: a left margin of 24
        /// becomes 12. The icons' top margins are divided by 1.75 and truncated, so 15 becomes 8.
        /// The tab bar gets the fixed height GetPixels(64). Any exception leaves the layout as
        /// inflated.
        /// </summary>
        private void OptimiseLayoutForDevice()
        {
            try
            {
                if (Helper_Layout.IsLowDpi())
                {
                    RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)_titleIconTextCombo.LayoutParameters;
                    lp.LeftMargin = lp.LeftMargin / 2;
                    lp.TopMargin = lp.TopMargin / 2;
                    _titleIconTextCombo.LayoutParameters = lp;

                    lp = (RelativeLayout.LayoutParams)_icon_more.LayoutParameters;
                    lp.RightMargin = lp.RightMargin / 2;
                    lp.TopMargin = lp.TopMargin / 2;
                    _icon_more.LayoutParameters = lp;

                    LinearLayout.LayoutParams lp2 = (LinearLayout.LayoutParams)_icon_store.LayoutParameters;
                    // Example: 14 / 1.75 = 8.0, giving 8; 10 / 1.75 = 5.71, truncated to 5.
                    lp2.TopMargin = (int)(lp2.TopMargin / 1.75);
                    _icon_store.LayoutParameters = lp2;

                    lp2 = (LinearLayout.LayoutParams)_icon_settings.LayoutParameters;
                    lp2.TopMargin = (int)(lp2.TopMargin / 1.75);
                    _icon_settings.LayoutParameters = lp2;

                    _overlay_expanded_header.SetPadding(_overlay_expanded_header.PaddingLeft / 2, _overlay_expanded_header.PaddingTop,
                        _overlay_expanded_header.PaddingRight / 2, _overlay_expanded_header.PaddingBottom);

                    lp2 = (LinearLayout.LayoutParams)_overlay_locations_search.LayoutParameters;
                    lp2.RightMargin = lp2.RightMargin / 2;
                    _overlay_locations_search.LayoutParameters = lp2;

                    ViewGroup.LayoutParams lp3 = _tabbar.LayoutParameters;
                    lp3.Height = Helper_Screen.GetPixels(64);
                    _tabbar.LayoutParameters = lp3;

                    _tabbar.SetPadding(_tabbar.PaddingLeft / 2, _tabbar.PaddingTop, _tabbar.PaddingRight / 2, _tabbar.PaddingBottom);
                    // The last tab gets a right padding of 16 dp converted to pixels, replacing
                    // its inflated value.
                    _tabs[2].SetPadding(_tabs[2].PaddingLeft, _tabs[2].PaddingTop, Convertor_Layout_Droid.dpToPx(16), _tabs[2].PaddingBottom);

                    _adBar.SetPadding(_adBar.PaddingLeft / 2, _adBar.PaddingTop, _adBar.PaddingRight / 2, _adBar.PaddingBottom);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opening radar or settings drops any failure to start the activity.
        /// </summary>
        public void OpenRadar()
        {
            try
            {
                var newIntent = new Intent(this, typeof(Activity_Radar));
                this.StartActivity(newIntent);
            }
            catch (Exception)
            {

            }
        }

        public void OpenSettings()
        {
            try
            {
                var newIntent = new Intent(this, typeof(Activity_Settings));
                this.StartActivity(newIntent);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Scrolls all three pages back to the top and switches to the global picker. It needs the
        /// fragments from SetViewPager and their views already created.
        /// </summary>
        public void Refresh()
        {
            _fragment_7days._scrollView.ScrollToTop();
            _fragment_timeline._recyclerView.ScrollToPosition(0);
            _fragment_48hours._recyclerView.ScrollToPosition(0);
            ShowViewsGlobal();
        }

        /// <summary>
        /// async void. With delayed it waits 100 ms first. The panel returns to the resting state
        /// chosen by the views setting: anchored when it is "anchored", otherwise collapsed. A
        /// visible local picker is replaced by the global one.
        /// </summary>
        public async void ResetOverlay(bool delayed = false)
        {
            if (delayed)
                await Task.Delay(100);

            if (Settings.views() == "anchored")
            {
                _slidingPanel.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
            }
            else
            {
                _slidingPanel.SetPanelState(SlidingUpPanelLayout.PanelState.Collapsed);
            }

            if (isViewsLocal())
				ShowViewsGlobal();
        }

        /// <summary>
        /// Has an empty body; the banner is filled in by SetAd.
        /// </summary>
        private void SetupAdbar()
        {

        }

        /// <summary>
        /// Only resets the radar button icon through ResetFab.
        /// </summary>
        private void ScrollToTop()
        {
            ResetFab();
        }

        /// <summary>
        /// Scrolls the 7-day page past its summary and header, so the daily list reaches the top.
        /// Example: a summary of 320 px and a header of 80 px give y = 400. It then switches the
        /// radar button icon to the chart drawable. Errors are dropped.
        /// </summary>
        public static void ScrollDown(Context context, Fragment_7Days fragment, Activity_Main_OnSwipeListener gestureListener = null)
        {
            try
            {
                int[] loc = new int[2];
                fragment._linearLayout_Daily.GetLocationOnScreen(loc);

                int y = fragment._linearLayout_Summary.Height + fragment._linearLayout_Header.Height;

                Helper_Animation.ScrollY(fragment._scrollView, y);

                if (Instance().FabIcon() != null)
                    Instance().FabIcon().SetBackgroundResource(Resource.Drawable.ic_chart);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the global picker, hides the local one and sets the overlay icon to the plus
        /// drawable; ShowViewsLocal does the reverse with the location drawable.
        /// </summary>
        public void ShowViewsGlobal()
        {
            _overlay_views_global.ScrollViewer.Visibility = ViewStates.Visible;
            _overlay_views_local.ScrollViewer.Visibility = ViewStates.Gone;
            _overlay_views_icon.SetBackgroundResource(Resource.Drawable.ic_plus);
        }

        public void ShowViewsLocal()
        {
            _overlay_views_local.ScrollViewer.Visibility = ViewStates.Visible;
            _overlay_views_global.ScrollViewer.Visibility = ViewStates.Gone;
            _overlay_views_icon.SetBackgroundResource(Resource.Drawable.ic_location_sharp_alt_auto);
        }

        /// <summary>
        /// The pager appears at once when it was gone after progress or an error; otherwise the
        /// content fades in again. The overlay is restored only from the Invisible state that
        /// ShowError leaves. The tab bar comes back unless the tabs setting is "hidden". Finally
        /// Http().Post() is called on the view model.
        /// </summary>
        public void ShowWeather()
        {
            try
            {
                _titlebar.Visibility = ViewStates.Visible;

                if (_viewPager.Visibility == ViewStates.Gone)
                {
                    _errorContainer.Visibility = ViewStates.Gone;
                    _viewPager.Visibility = ViewStates.Visible;
                    _viewPager.Enabled = true;
                }
                else
                {
                    FadeContentArea();
                }

                if (_tabIndex >= 0)
                    _fab.Visibility = ViewStates.Visible;

                if (_overlay.Visibility == ViewStates.Invisible)
                {
                    _overlay.Visibility = ViewStates.Visible;
                    _overlay.Enabled = true;
                }

                if (_tabbar.Visibility == ViewStates.Gone && Settings.tabs() != "hidden")
                {
                    _tabbar.Visibility = ViewStates.Visible;
                    _tabbar.Enabled = true;
                }

                // Shown once for non-plus users: the banner is aligned to the bottom of the
                // parent, and the tab bar is moved above it.
                if (!User_Droid.isPlus() && _adBar.Visibility == ViewStates.Gone)
                {
                    _adBar.Visibility = ViewStates.Visible;

                    RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)_adBar.LayoutParameters;
                    lp.AddRule(LayoutRules.AlignParentBottom, 1);
                    _adBar.LayoutParameters = lp;

                    lp = (RelativeLayout.LayoutParams)_tabbar.LayoutParameters;
                    // A subject of 0 clears AlignParentBottom on the tab bar, so the Above rule
                    // that follows can place it on top of ad_banner.
                    lp.AddRule(LayoutRules.AlignParentBottom, 0);
                    lp.AddRule(LayoutRules.Above, Resource.Id.ad_banner);
                    _tabbar.LayoutParameters = lp;
                }

                ViewModel_Droid.Http().Post();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selects page 1, hides the pager and tab bar, and makes the overlay Invisible so
        /// ShowWeather can recognise and restore it. A missing network takes priority over the
        /// error argument. Example: online with error "coordinates" gives the no_location text,
        /// refresh and search buttons, and a cleared title. Any other value gives the generic text
        /// with refresh and restart.
        /// </summary>
        public void ShowError(string error = "")
        {
            try
            {
                _titlebar.Visibility = ViewStates.Visible;

                SetTabBarIndex(1);

                _viewPager.Visibility = ViewStates.Gone;
                _viewPager.Enabled = false;

                _tabbar.Visibility = ViewStates.Gone;
                _tabbar.Enabled = false;

                _overlay.Visibility = ViewStates.Invisible;
                _overlay.Enabled = false;

                Helper_Animation.fadeInSlow_alt(this, _errorContainer);
                _errorEmoji.SetImageResource(Convertor_Icon_Droid.parseEmoji("sad"));

                if (!Helper_Network.IsNetworkAvailable())
                {
                    _errorText.Text = GetString(Resource.String.no_internet);
                    _errorBtnRefresh.Visibility = ViewStates.Visible;
                    _errorBtnRestart.Visibility = ViewStates.Gone;
                    _errorBtnBuy.Visibility = ViewStates.Gone;
                    _errorBtnSearch.Visibility = ViewStates.Gone;
                }
                else if (error == "coordinates")
                {
                    _errorText.Text = GetString(Resource.String.no_location);
                    _errorBtnRefresh.Visibility = ViewStates.Visible;
                    _errorBtnRestart.Visibility = ViewStates.Gone;
                    _errorBtnBuy.Visibility = ViewStates.Gone;
                    _errorBtnSearch.Visibility = ViewStates.Visible;
                    _title.Text = "";
                }
                else
                {
                    _errorText.Text = GetString(Resource.String.generic_error);
                    _errorBtnRefresh.Visibility = ViewStates.Visible;
                    _errorBtnRestart.Visibility = ViewStates.Visible;
                    _errorBtnBuy.Visibility = ViewStates.Gone;
                    _errorBtnSearch.Visibility = ViewStates.Gone;
                }

                Helper_Text.SetFont_Button(_errorBtnBuy);
                Helper_Text.SetFont_Button(_errorBtnRestart);
                Helper_Text.SetFont_Button(_errorBtnRefresh);
                Helper_Text.SetFont_Button(_errorBtnSearch);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reinitialises both pickers; a failure leaves them as they were.
        /// </summary>
        public void UpdateOverlayViews()
        {
            try
            {
                _overlay_views_global.init();
                _overlay_views_local.init();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The title is the city in upper case plus a trailing space, cut to 25 characters under
        /// the "dense" layout and 16 under "comfy", with ".." appended. Example: "SAN FRANCISCO BAY
        /// " is 18 characters, so comfy gives the first 16 and "..". If the cut throws, the
        /// upper-case city without the space is used.
        /// </summary>
        public void UpdateTitle(bool fade = false)
        {
            _title.Text = _viewModel._locator.Location.City.ToUpper() + " ";

            try
            {
                if (Settings.layout() == "dense" && _title.Text.Length > 25)
                    _title.Text = _title.Text.Substring(0, 25) + "..";
                else if (Settings.layout() == "comfy" && _title.Text.Length > 16)
                    _title.Text = _title.Text.Substring(0, 16) + "..";
            }
            catch (Exception)
            {
                _title.Text = _viewModel._locator.Location.City.ToUpper();
            }

            _titleIconTextCombo.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Hides the banner once the user has plus; SetAd and ShowWeather skip it for plus users.
        /// </summary>
        public void UpdateToPlusUI()
        {
            _adBar.Visibility = ViewStates.Gone;
        }

        public static bool isActive()
        {
            return _isActive;
        }

        /// <summary>
        /// isOverlayAnchored, isOverlayCollapsed and isOverlayExpanded read the panel at call time;
        /// while it is dragging all three return false.
        /// </summary>
        public bool isOverlayAnchored()
        {
            if (_slidingPanel.GetPanelState() == SlidingUpPanelLayout.PanelState.Anchored)
                return true;

            return false;
        }

        public bool isOverlayCollapsed()
        {
            if (_slidingPanel.GetPanelState() == SlidingUpPanelLayout.PanelState.Collapsed)
                return true;

            return false;
        }

        public bool isOverlayExpanded()
        {
            if (_slidingPanel.GetPanelState() == SlidingUpPanelLayout.PanelState.Expanded)
                return true;

            return false;
        }

        /// <summary>
        /// Returns false in multi-window mode, or when the title bar, tab bar and the 7-day page's
        /// top sections are together taller than the screen. Example: 1800 px of top content on a
        /// 1600 px screen returns false. Any exception, such as unbound views, also returns false.
        /// </summary>
        public bool isSwipeOn()
		{
            try
            {
                if (IsInMultiWindowMode)
                    return false;
                
                Android.Graphics.Point screenSize = Helper_Screen.getSize();
                int top_height = _titlebar.Height + _tabbar.Height + (_fragment_7days._linearLayout_Summary.Height +
                     _fragment_7days._linearLayout_CardContainer.PaddingTop + _fragment_7days._linearLayout_Header.Height + _fragment_7days._scrollView.PaddingTop);

                if (top_height > screenSize.Y)
                    return false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool isViewsGlobal()
        {
            if (_overlay_views_global.ScrollViewer.Visibility == ViewStates.Visible)
                return true;

            return false;
        }

        public bool isViewsLocal()
        {
            if (_overlay_views_local.ScrollViewer.Visibility == ViewStates.Visible)
                return true;

            return false;
        }

        public Activity_Locations get_activityLocations()
        {
            return _activity_locations;
        }

        public AppCompatImageView FabIcon()
        {
            return _fab_icon;
        }

        public LinearLayout Fab()
        {
            return _fab;
        }

        /// <summary>
        /// Returns null until the first OnCreate has run.
        /// </summary>
        public static Activity_Main Instance()
        {
            return _instance;
        }

        public LinearLayout Overlay()
        {
            return _overlay;
        }

        public ViewPager ViewPager
        {
            get { return _viewPager; }
        }

        public SlidingUpPanelLayout SlidingPanel()
        {
            return _slidingPanel;
        }

        public LinearLayout Tabs()
        {
            return _tabbar;
        }

        public HorizontalScrollView_ViewPicker ViewsGlobal()
        {
            return _overlay_views_global;
        }

        public HorizontalScrollView_ViewPicker ViewsLocal()
        {
            return _overlay_views_local;
        }

        public void ResetFab()
        {
            _fab_icon.SetBackgroundResource(Resource.Drawable.ic_radar_sharp_ios_auto);
        }

        /// <summary>
        /// Rebuilds the adapter from the locator's current list instead of notifying the old one;
        /// failures are dropped.
        /// </summary>
        public void ResetLocationsAdapter()
		{
            try
            {
                _overlay_locations_recyclerView.SetAdapter(new RecyclerAdapter_Locations(ViewModel_Droid.Locator().Locations, _overlay_locations_recyclerView, Instance()));
            }
            catch (Exception)
            {

            }
        }

        public void set_activityLocations(Activity_Locations a)
        {
            _activity_locations = a;
        }

        /// <summary>
        /// Moves the pager only when the index differs. ViewPager then fires PageSelected, whose
        /// handler updates _tabIndex and the tab colours, so callers do not set them themselves.
        /// </summary>
        public void SetTabBarIndex(int tindex)
        {
            if (_tabIndex != tindex)
                _viewPager.SetCurrentItem(tindex, true);
        }

        /// <summary>
        /// When the activity becomes active after routing to onboarding, the onboarding activity,
        /// if it exists, is marked inactive, so only one of the two reports itself active.
        /// </summary>
        private void setActive(bool active = true)
        {
            _isActive = active;

            if (active && _onboarding)
				if (Activity_Onboarding.Instance() != null)
					Activity_Onboarding.setActive(false);
        }

        /// <summary>
        /// For non-plus users, Random.Next(0, 3) picks a variant from 0 to 2 that sets the banner
        /// icon and texts. A tap opens the store with the chosen index. Variant 2 reuses the plus
        /// description under the donate title and is stored as 1.
        /// </summary>
        private void SetAd()
        {
            if (!User_Droid.isPlus())
            {
                Random random = new Random();
                _ad_subId = random.Next(0, 3);

                switch (_ad_subId)
                {
                    case 0:
                        _adBar_image.SetImageResource(Resource.Drawable.ic_play_auto);
                        _adBar_title.Text = GetString(Resource.String.ad_banner_title_plus);
                        _adBar_desc.Text = GetString(Resource.String.ad_banner_desc_plus);
                        break;
                    case 1:
                        _adBar_image.SetImageResource(Resource.Drawable.ic_heart_regular_auto);
                        
                        _adBar_title.Text = GetString(Resource.String.ad_banner_title_donate);

                        if (random.Next(0, 1) == 0)
                            _adBar_desc.Text = GetString(Resource.String.ad_banner_desc_donate_0);
                        else
                            _adBar_desc.Text = GetString(Resource.String.ad_banner_desc_donate_1);
                        break;
                    case 2:
                        _adBar_image.SetImageResource(Resource.Drawable.ic_heart_regular_auto);
                        _adBar_title.Text = GetString(Resource.String.ad_banner_title_donate);
                        _adBar_desc.Text = GetString(Resource.String.ad_banner_desc_plus);
                        _ad_subId = 1;
                        break;
                    default:
                        _adBar_image.SetImageResource(Resource.Drawable.ic_recommend_sharp_auto);
                        _adBar_title.Text = GetString(Resource.String.ad_banner_title_recommend);
                        _adBar_desc.Text = GetString(Resource.String.ad_banner_desc_donate_2);
                        break;
                }

                // The click handler reads _ad_subId when tapped and passes it to the store through
                // the static Activity_Store._sindex before the store starts.
                _adBar.Click += (object a, EventArgs b) =>
                {
                    var newIntent = new Intent(this, typeof(Activity_Store));
                    Activity_Store._sindex = _ad_subId;
                    this.StartActivity(newIntent);
                };

                // The radar button's bottom margin is multiplied by 1.8 to make room for the
                // banner; example: 40 becomes 72.
                RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)_fab.LayoutParameters;
                lp.BottomMargin = (int)(lp.BottomMargin * 1.8);
                _fab.LayoutParameters = lp;
            }
        }

        /// <summary>
        /// Highlights the chosen source button with "subtle" and dims the others with
        /// "most_subtle". "ae" and "fr" need pro; without it the store opens and the method returns
        /// before any refresh. Every value not listed, including "aw" from the darkSky button,
        /// falls to the default branch. With refresh, the source goes to Http, the spinner shows, a
        /// forced refresh starts and the overlay is reset.
        /// </summary>
        public void SetSource(string source, bool refresh = false)
        {
            switch (source)
            {
                case "ae":
                    {
                        if (!User_Droid.isPro())
                        {
                            var newIntent = new Intent(this, typeof(Activity_Store));
                            this.StartActivity(newIntent);
                            return;
                        }
                        else
                        {
                            _btn_aeris.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle")));
                            _btn_darkSky.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                            _btn_foreca.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                            _btn_openWeather.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                        }
                        break;
                    }
                case "fr":
                    {
                        if (!User_Droid.isPro())
                        {
                            var newIntent = new Intent(this, typeof(Activity_Store));
                            this.StartActivity(newIntent);
                            return;
                        }
                        else
                        {
                            _btn_aeris.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                            _btn_darkSky.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                            _btn_foreca.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle")));
                            _btn_openWeather.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                        }
                        break;
                    }
                case "op":
                    {
                        _btn_aeris.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                        _btn_darkSky.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                        _btn_foreca.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                        _btn_openWeather.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle")));
                        break;
                    }
                default:
                    {
                        _btn_aeris.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                        _btn_darkSky.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle")));
                        _btn_foreca.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                        _btn_openWeather.SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                        break;
                    }
            }

            if (refresh)
            {
                ViewModel.Http().SetSource(source);
                Instance().FadeInProgressBar();

                _viewModel.refresh(true, true);

                ResetOverlay();
            }
        }

        /// <summary>
        /// Wires the source buttons, error buttons, title-bar icons, overlay search, radar button,
        /// title, panel and tabs. It must run after SetBindings, and is called once from init.
        /// </summary>
        private void SetEventHandlers()
        {
            _btn_aeris.Click += (object a, EventArgs b) =>
            {
                SetSource("ae", true);
            };

            // The darkSky button sends "aw", which SetSource handles in its default branch.
            _btn_darkSky.Click += (object a, EventArgs b) =>
            {
                SetSource("aw", true);
            };

            _btn_foreca.Click += (object a, EventArgs b) =>
            {
                SetSource("fr", true);
            };

            _btn_openWeather.Click += (object a, EventArgs b) =>
            {
                SetSource("op", true);
            };

            // Shows the spinner first, so the refresh has a visible progress state.
            _errorBtnRefresh.Click += (object a, EventArgs b) =>
            {
                FadeInProgressBar();
                ViewModel_Droid.Instance().refresh(true, true);
            };

            // Opens the locations screen in search-only mode.
            _errorBtnSearch.Click += (object a, EventArgs b) =>
            {
                try
                {
                    var newIntent = new Intent(this, typeof(Activity_Locations));
                    Bundle bundle = new Bundle();
                    bundle.PutBoolean("showSearchOnly", true);
                    newIntent.PutExtras(bundle);
                    this.StartActivity(newIntent);
                }
                catch (Exception)
                {
                }
            };

            _errorBtnBuy.Click += async (object a, EventArgs b) =>
            {
                var newIntent = new Intent(this, typeof(Activity_Store));
                this.StartActivity(newIntent);
            };

            _errorBtnRestart.Click += (object a, EventArgs b) =>
            {
                Helper_App.Restart();
            };

            _icon_settings.Click += (object a, EventArgs b) =>
            {
                OpenSettings();
            };

            _icon_store.Click += (object a, EventArgs b) =>
            {
                var newIntent = new Intent(this, typeof(Activity_Store));
                this.StartActivity(newIntent);
            };

            // A new popup and PopupMenuListener are built on every tap, inflated from the
            // title-bar menu and anchored to the icon.
            _icon_more.Click += (object a, EventArgs b) =>
            {
                try
                {
                    AndroidX.AppCompat.Widget.PopupMenu popup = new AndroidX.AppCompat.Widget.PopupMenu(this, _icon_more);
                    popup.Gravity = (int)GravityFlags.Start;
                    popup.Inflate(Resource.Menu.titlebar);
                    popup.SetOnMenuItemClickListener(new Activity_Main.PopupMenuListener());
                    Helper_Layout.ChangePopupTypeface(popup);
                    popup.Show();
                }
                catch (Exception)
                {
                }

            };

            // Starts search-only locations, then returns the overlay to its resting state.
            _overlay_locations_search.Click += (object a, EventArgs b) =>
            {
                try
                {
                    var newIntent = new Intent(this, typeof(Activity_Locations));
                    Bundle bundle = new Bundle();
                    bundle.PutBoolean("showSearchOnly", true);
                    newIntent.PutExtras(bundle);
                    this.StartActivity(newIntent);

                    ResetOverlay();
                }
                catch (Exception)
                {
                }
            };

            _fab.Click += (object a, EventArgs b) =>
            {
                OpenRadar();
            };

            _titleIconTextCombo.Click += (object a, EventArgs b) =>
            {
                var newIntent = new Intent(this, typeof(Activity_Locations));
                this.StartActivity(newIntent);
            };

            // PanelStateChanged handles the overlay changes; the slide listener added next has
            // empty methods.
            _slidingPanel.PanelStateChanged += SlidingPanel_PanelStateChanged;
            _slidingPanel.AddPanelSlideListener(new PanelSlideListener());

            _tabs[0].Click += delegate
            {
                SetTabBarIndex(0);
            };

            _tabs[1].Click += delegate
            {
                SetTabBarIndex(1);
            };

            _tabs[2].Click += delegate
            {
                SetTabBarIndex(2);
            };
        }

        /// <summary>
        /// Needs the adapter from SetViewPager, because it binds the listener to pager item 2, the
        /// 7-day fragment.
        /// </summary>
        public void SetGestures()
        {
            _gestureListener = new Activity_Main_OnSwipeListener();
            _gestureListener._fragment = (Fragment_7Days)(_viewPager.Adapter as ViewPagerAdapter).GetItem(2);
            _gestureDetector = new GestureDetector(this, _gestureListener);
        }

        /// <summary>
        /// Looks up every view field and applies initial state: tab visibility and colours, radar
        /// button margin, spinner, panel state, locations list, source highlight and fonts. An
        /// exception is logged, and any field after the failing step stays null.
        /// </summary>
        private void SetBindings()
        {
            try
            {
                _root = FindViewById<RelativeLayout>(Resource.Id.activity_main_root);

                _titlebar = FindViewById<RelativeLayout>(Resource.Id.topbar);
                _title = FindViewById<TextView>(Resource.Id.title);
                _titleIconTextCombo = FindViewById<LinearLayout>(Resource.Id.btn_titleIconTextCombo);

                _icon_maximiser = FindViewById<TextView>(Resource.Id.icon_maximiser);
                _icon_more = FindViewById<AppCompatImageView>(Resource.Id.icon_more);
                _icon_store = FindViewById<AppCompatImageView>(Resource.Id.icon_store);
                _icon_settings = FindViewById<AppCompatImageView>(Resource.Id.icon_settings);

                _errorBtnBuy = FindViewById<Button>(Resource.Id.errorBtn_buy);
                _errorBtnRefresh = FindViewById<Button>(Resource.Id.errorBtn_refresh);
                _errorBtnRestart = FindViewById<Button>(Resource.Id.errorBtn_restart);
                _errorBtnSearch = FindViewById<Button>(Resource.Id.errorBtn_search);
                _errorContainer = FindViewById<LinearLayout>(Resource.Id.errorContainer);
                _errorEmoji = FindViewById<AppCompatImageView>(Resource.Id.errorEmoji);
                _errorText = FindViewById<TextView>(Resource.Id.errorText);

                _viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);

                _adBar = FindViewById<LinearLayout>(Resource.Id.ad_banner);
                _adBar_image = FindViewById<ImageView>(Resource.Id.ad_banner_image);
                _adBar_title = FindViewById<TextView>(Resource.Id.ad_banner_title);
                _adBar_desc = FindViewById<TextView>(Resource.Id.ad_banner_desc);

                _tabbar = FindViewById<LinearLayout>(Resource.Id.tabbar);
                _tabs[0] = FindViewById<TextView>(Resource.Id.btn_tabChart);
                _tabs[1] = FindViewById<TextView>(Resource.Id.btn_tabList);
                _tabs[2] = FindViewById<TextView>(Resource.Id.btn_tabTimeline);

                if (Settings.tabs() == "hidden")
                {
                    _tabbar.Visibility = ViewStates.Gone;
                }

                // Only when the start page is not 1 is tab 1 dimmed and the start tab given the
                // default colour.
                if (_tabIndex != 1)
                {
                    _tabs[1].SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("most_subtle")));
                    _tabs[_tabIndex].SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText()));
                }

                _fab = FindViewById<LinearLayout>(Resource.Id.fab_radar);
                _fab_icon = FindViewById<AppCompatImageView>(Resource.Id.fab_radarIcon);

                // When the tabs setting is not "visible" and views are anchored, the radar
                // button's top margin is doubled, for example 16 to 32.
                if (Settings.tabs() != "visible" && Settings.isViewsAnchored())
                {
                    RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)_fab.LayoutParameters;
                    lp.TopMargin = lp.TopMargin * 2;
                    _fab.LayoutParameters = lp;
                }

                _progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
                // If the model is already loaded, the spinner is hidden from the start.
                if (_viewModel.isInitialised())
                    _progressBar.Visibility = ViewStates.Gone;

                _slidingPanel = FindViewById<SlidingUpPanelLayout>(Resource.Id.sliding_panel);
                // The anchored state stops the panel at 0.35 of its slide range.
                _slidingPanel.AnchorPoint = 0.35f;
                _overlay = FindViewById<LinearLayout>(Resource.Id.overlay);
                _overlay_anchored = FindViewById<GridLayout>(Resource.Id.overlay_anchored);
                _overlay_expanded = FindViewById<LinearLayout>(Resource.Id.overlay_expanded);
                _overlay_expanded_header = FindViewById<RelativeLayout>(Resource.Id.overlay_expanded_header);
                _overlay_locations_search = FindViewById<LinearLayout>(Resource.Id.overlay_locations_search);
                // The third argument is true for the local picker and false for the global one.
                _overlay_views_local = new HorizontalScrollView_ViewPicker(this, FindViewById<HorizontalScrollView>(Resource.Id.btn_viewPicker_left), true);
                _overlay_views_global = new HorizontalScrollView_ViewPicker(this, FindViewById<HorizontalScrollView>(Resource.Id.btn_viewPicker_right), false);
                _overlay_views_icon = FindViewById<AppCompatImageView>(Resource.Id.overlay_views_icon);

                // The initial panel state follows the views setting and seeds _overlay_state, so
                // the first change event compares against it.
                if (Settings.views() == "anchored")
                {
                    _overlay_state = SlidingUpPanelLayout.PanelState.Anchored;
                    _slidingPanel.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
                    _overlay_anchored.Visibility = ViewStates.Visible;
                }
                else
                {
                    _overlay_state = SlidingUpPanelLayout.PanelState.Collapsed;
                    _slidingPanel.SetPanelState(SlidingUpPanelLayout.PanelState.Collapsed);
                }

                _overlay_locations_recyclerView = FindViewById<RecyclerView>(Resource.Id.locations_recyclerView);
                _overlay_locations_recyclerView.NestedScrollingEnabled = true;
                // Up to 10 recycled views of type 0 are pooled, and the list scrolls horizontally.
                _overlay_locations_recyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, 10);
                _overlay_locations_recyclerView.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
                _overlay_locations_recyclerView.SetAdapter(new RecyclerAdapter_Locations(ViewModel_Droid.Locator().Locations, _overlay_locations_recyclerView, Instance()));

                _btn_aeris = FindViewById<TextView>(Resource.Id.btn_source_aeris);
                _btn_darkSky = FindViewById<TextView>(Resource.Id.btn_source_darkSky);
                _btn_foreca = FindViewById<TextView>(Resource.Id.btn_source_foreca);
                _btn_openWeather = FindViewById<TextView>(Resource.Id.btn_source_openWeather);

                // Called without refresh, so normally only the buttons are recoloured. For a
                // stored "ae" or "fr" without pro, the store opens instead.
                SetSource(Settings.source());

                Helper_Text.SetFont_Title3(_title);
                Helper_Text.SetFont_Body(_errorText);

                Helper_Text.SetFont_Tab(_tabs[0]);
                Helper_Text.SetFont_Tab(_tabs[1]);
                Helper_Text.SetFont_Tab(_tabs[2]);

                Helper_Text.SetFont_Value2(_btn_aeris);
                Helper_Text.SetFont_Value2(_btn_darkSky);
                Helper_Text.SetFont_Value2(_btn_foreca);
                Helper_Text.SetFont_Value2(_btn_openWeather);

                Helper_Text.SetFont_Value3(_adBar_title);
                Helper_Text.SetFont_Value3(_adBar_desc);
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("ralvetor.Exception", "Activity_Main.SetupWidgetBindings " + e.ToString());
            }
        }

        /// <summary>
        /// Compares the icon's current background with reference drawables through their constant
        /// state, since new drawable objects never compare equal. "chart" sets the chart icon
        /// unless the location drawable is showing; "list" sets the radar icon unless it is already
        /// showing. Both fade the icon in.
        /// </summary>
        public void SetFabTo(string icon)
        {
            if (_fab_icon.Background.GetConstantState() != GetDrawable(Resource.Drawable.ic_location_sharp_alt_auto).GetConstantState()
                && icon == "chart")
            {
                _fab_icon.SetBackgroundResource(Resource.Drawable.ic_chart);
                Helper_Animation.fadeIn(this, _fab_icon);
            }
            else if (_fab_icon.Background.GetConstantState() != GetDrawable(Resource.Drawable.ic_radar_sharp_ios_auto).GetConstantState()
                && icon == "list")
            {
                _fab_icon.SetBackgroundResource(Resource.Drawable.ic_radar_sharp_ios_auto);
                Helper_Animation.fadeIn(this, _fab_icon);
            }
        }

        /// <summary>
        /// Fragments are added in page order 0, 1, 2, matching the tab indices and the
        /// default-screen mapping in run. One off-screen page is kept on each side. The start page
        /// is set before PageSelected is subscribed, so the handler does not run for the initial
        /// page.
        /// </summary>
        public void SetViewPager()
        {
            ViewPagerAdapter viewPagerAdapter = new ViewPagerAdapter(SupportFragmentManager);

            viewPagerAdapter.addFragment((_fragment_48hours = new Fragment_48Hours()), "48 Hours");
            viewPagerAdapter.addFragment((_fragment_timeline = new Fragment_Timeline()), "Timeline");
            viewPagerAdapter.addFragment((_fragment_7days = new Fragment_7Days()), "7 Days");

            _viewPager.Adapter = viewPagerAdapter;
            _viewPager.OffscreenPageLimit = 1;

            _viewPager.CurrentItem = _tabIndex;
            _fragment = viewPagerAdapter.GetItem(_tabIndex);

            _viewPager.PageSelected += ViewPager_PageSelected;
        }

        public void unsetTitle()
        {
            _title.Text = "";
        }

        /// <summary>
        /// A LinearLayoutManager subclass whose two overrides only call the base implementation.
        /// </summary>
        public class MyLinearLayoutManager : LinearLayoutManager
        {
            public MyLinearLayoutManager(Context context) : base(context)
            {
            }

            public MyLinearLayoutManager(Context context, int orientation, bool reverseLayout) : base(context)
            {
            }

            public override int FindFirstVisibleItemPosition()
            {
                return base.FindFirstVisibleItemPosition();
            }

            public override void ScrollToPositionWithOffset(int position, int offset)
            {
                base.ScrollToPositionWithOffset(position, offset);
            }
        }

        /// <summary>
        /// Swipe listener for the 7-day page. It records the last direction and answers an upward
        /// swipe by scrolling to the daily list.
        /// </summary>
        public class Activity_Main_OnSwipeListener : OnSwipeListener
        {
            public Fragment_7Days _fragment;
            public bool _scrolledDown;

            /// <summary>
            /// An up swipe with a fragment set and _scrolledDown false is consumed (true) after
            /// ScrollDown; every other swipe returns false.
            /// </summary>
            public override bool onSwipe(Direction direction)
            {
                _direction = direction;
                
                if (_fragment != null && !_scrolledDown && direction == Direction.up)
                {
                    ScrollDown(Activity_Main.Instance(), _fragment, this);
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Scrolls the bound fragment's scroll view to the given y position.
            /// </summary>
            public async void scroll(int scrollTo)
            {
                Helper_Animation.ScrollY(_fragment._scrollView, scrollTo);
            }

            /// <summary>
            /// isSwipeVertical and isSwipeHorizontal read the last direction recorded by onSwipe.
            /// </summary>
            public bool isSwipeVertical()
            {
                if (_direction == Direction.up || _direction == Direction.down)
                    return true;

                return false;
            }

            public bool isSwipeHorizontal()
            {
                if (_direction == Direction.left || _direction == Direction.right)
                    return true;

                return false;
            }

            /// <summary>
            /// Starts as left, so before any swipe isSwipeHorizontal is true.
            /// </summary>
            public Direction _direction = Direction.left;
        }

        /// <summary>
        /// Implements the panel's slide-listener interface with empty methods. It derives from
        /// Java.Lang.Object, as Java interfaces require in Xamarin.
        /// </summary>
        private class PanelSlideListener : Java.Lang.Object, SlidingUpPanelLayout.IPanelSlideListener
        {
            public void OnPanelSlide(View p0, float p1)
            {
            }

            public void OnPanelStateChanged(View p0, SlidingUpPanelLayout.PanelState p1, SlidingUpPanelLayout.PanelState p2)
            {
            }
        }

        /// <summary>
        /// Handles the title-bar popup. Each item opens an activity, a web page or a store listing,
        /// and failures are dropped. It returns false in every case.
        /// </summary>
        public class PopupMenuListener : Java.Lang.Object, AndroidX.AppCompat.Widget.PopupMenu.IOnMenuItemClickListener
        {
            public bool OnMenuItemClick(IMenuItem item)
            {
                try
                {
                    Bundle bundle = new Bundle();
                    Intent newIntent = null;

                    switch (item.ItemId)
                    {
                        case Resource.Id.btn_titlebarMenu_about:
                            newIntent = new Intent(Activity_Main.Instance(), typeof(Activity_About));
                            Activity_Main.Instance().StartActivity(newIntent, bundle);
                            break;
                        case Resource.Id.btn_titlebarMenu_contact:
                            newIntent = new Intent(Activity_Main.Instance(), typeof(Activity_Contact));
                            Activity_Main.Instance().StartActivity(newIntent, bundle);
                            break;
                        case Resource.Id.btn_titlebarMenu_locations:
                            newIntent = new Intent(Activity_Main.Instance(), typeof(Activity_Locations));
                            Activity_Main.Instance().StartActivity(newIntent, bundle);
                            break;
                        case Resource.Id.btn_titlebar_menu_roadmap:
                            try
                            {
                                string url = "https://roadmap.example/ralvetor";

                                // A custom tab is used when supported. If building or launching it
                                // throws, or it is unsupported, a plain ACTION_VIEW intent opens
                                // the URL instead.
                                if (Helper_Web.isChromeCustomTabsSupported(Instance()))
                                {
                                    try
                                    {
                                        CustomTabsIntent.Builder builder = new CustomTabsIntent.Builder(new CustomTabsActivityManager(Instance()).Session);

                                        // The toolbar colour follows the theme: RGB 18,18,18 for
                                        // "dark", black for "black", and 250,250,250 otherwise.
                                        switch (Settings_Droid.theme())
                                        {
                                            case "dark":
                                                builder.SetToolbarColor(new Android.Graphics.Color(18, 18, 18));
                                                break;
                                            case "black":
                                                builder.SetToolbarColor(Android.Graphics.Color.Black);
                                                break;
                                            default:
                                                builder.SetToolbarColor(new Android.Graphics.Color(250, 250, 250));
                                                break;
                                        }

                                        builder.EnableUrlBarHiding();
                                        builder.SetShowTitle(false);
                                        builder.SetStartAnimations(Instance(), Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);

                                        CustomTabsIntent customTabsIntent = builder.Build();

                                        // The keep-alive extra is added, and the referrer names
                                        // this app's package as the source of the visit.
                                        CustomTabsHelper.AddKeepAliveExtra(Instance(), customTabsIntent.Intent);

                                        customTabsIntent.Intent.PutExtra(Intent.ExtraReferrer,
                                            Android.Net.Uri.Parse("android-app://" + Instance().PackageName));

                                        customTabsIntent.LaunchUrl(Instance(), Android.Net.Uri.Parse(url));
                                    }
                                    catch (Exception)
                                    {
                                        newIntent = new Intent(Intent.ActionView);
                                        newIntent.SetData(Android.Net.Uri.Parse(url));
                                        Instance().StartActivity(newIntent);
                                    }
                                }
                                else
                                {
                                    newIntent = new Intent(Intent.ActionView);
                                    newIntent.SetData(Android.Net.Uri.Parse(url));
                                    Instance().StartActivity(newIntent);
                                }
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        // Same custom-tab flow and fallback as the roadmap item, for a different
                        // page.
                        case Resource.Id.btn_title_menu_changelog:
                            try
                            {
                                string url = "https://changelog.example/ralvetor/changelist.html";

                                if (Helper_Web.isChromeCustomTabsSupported(Instance()))
                                {
                                    try
                                    {
                                        CustomTabsIntent.Builder builder = new CustomTabsIntent.Builder(new CustomTabsActivityManager(Instance()).Session);

                                        switch (Settings_Droid.theme())
                                        {
                                            case "dark":
                                                builder.SetToolbarColor(new Android.Graphics.Color(18, 18, 18));
                                                break;
                                            case "black":
                                                builder.SetToolbarColor(Android.Graphics.Color.Black);
                                                break;
                                            default:
                                                builder.SetToolbarColor(new Android.Graphics.Color(250, 250, 250));
                                                break;
                                        }

                                        builder.EnableUrlBarHiding();
                                        builder.SetShowTitle(false);
                                        builder.SetStartAnimations(Activity_Main.Instance(), Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);

                                        CustomTabsIntent customTabsIntent = builder.Build();

                                        CustomTabsHelper.AddKeepAliveExtra(Instance(), customTabsIntent.Intent);

                                        customTabsIntent.Intent.PutExtra(Intent.ExtraReferrer,
                                            Android.Net.Uri.Parse("android-app://" + Instance().PackageName));

                                        customTabsIntent.LaunchUrl(Instance(), Android.Net.Uri.Parse(url));
                                    }
                                    catch (Exception)
                                    {
                                        newIntent = new Intent(Intent.ActionView);
                                        newIntent.SetData(Android.Net.Uri.Parse(url));
                                        Activity_Main.Instance().StartActivity(newIntent);
                                    }
                                }
                                else
                                {
                                    newIntent = new Intent(Intent.ActionView);
                                    newIntent.SetData(Android.Net.Uri.Parse(url));
                                    Activity_Main.Instance().StartActivity(newIntent);
                                }
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        // Opens locations in search-only mode, as the overlay search and the error
                        // search button do.
                        case Resource.Id.btn_titlebarMenu_search:
                            newIntent = new Intent(Activity_Main.Instance(), typeof(Activity_Locations));
                            bundle.PutBoolean("showSearchOnly", true);
                            newIntent.PutExtras(bundle);
                            Activity_Main.Instance().StartActivity(newIntent);
                            break;
                        case Resource.Id.btn_titlebarMenu_store:
                            newIntent = new Intent(Activity_Main.Instance(), typeof(Activity_Store));
                            Activity_Main.Instance().StartActivity(newIntent, bundle);
                            break;
                        case Resource.Id.btn_titlebarMenu_tips:
                            newIntent = new Intent(Activity_Main.Instance(), typeof(Activity_Support));
                            Activity_Main.Instance().StartActivity(newIntent, bundle);
                            break;
                        // Opens the store listing for the package id through a market URI.
                        case Resource.Id.btn_titlebar_menu_rate:
                            Activity_Main.Instance().StartActivity(
                                new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=ralvetor.ralvetor")));
                            break;
                        // Opens a support web page through a plain ACTION_VIEW intent.
                        case Resource.Id.btn_titlebar_menu_support:
                            {
                                newIntent = new Intent(Intent.ActionView);
                                newIntent.SetData(Android.Net.Uri.Parse("https://www.patreon.com/exampleauthor"));
                                Activity_Main.Instance().StartActivity(newIntent);
                            }
                            break;
                    }

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// A Java runnable whose Run method has an empty body.
        /// </summary>
        private class RunnableAnonymousInnerClassHelper : Java.Lang.Object, Java.Lang.IRunnable
        {
            public void Run()
            {
            }
        }
    }
}
