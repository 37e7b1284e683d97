/*
 * Hosts a two-page location screen: page 0 lists saved locations and page 1 searches for new ones,
 * with a bottom tab bar kept in step with the pager in both directions. OnCreate reads an optional
 * showSearchOnly extra, then binds views, builds the pager and wires handlers in that order, since
 * each step uses fields set by the one before. The last created activity is kept in a static field
 * so fragments and other screens reach it through Instance(), and a static flag records whether it
 * is in the foreground. Static helpers select the locator's first location, requesting location
 * permission first when needed, then finish this screen and have the main activity refresh.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using ralvetor.Droid.Widgets;
using Google.Android.Material.BottomNavigation;
using System.Threading.Tasks;
using ralvetor.Droid;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using ralvetor.Strings;
using ralvetor.ViewModels;
using Android.Text;
using Android.Text.Style;

namespace ralvetor.Droid
{
    [Activity(Name = "ralvetor.Droid.Activity_Locations", Theme = "@style/SplashTheme")]
    public class Activity_Locations : FragmentActivity
    {
        /// <summary>
        /// Fragment of the page the pager shows; set to page 0 in SetupViewPager and updated on
        /// each page change.
        /// </summary>
        private static AndroidX.Fragment.App.Fragment _fragment;
        private static Activity_Locations _instance;
        private static bool _isActive;
        /// <summary>
        /// Static, so it lasts for the process across instances; once true,
        /// GetLocationPermissionAsync asks the system again only when a rationale is due.
        /// </summary>
        private static bool _locationPermissionRequested;
        
        public BottomNavigationView _tabbar;
        private Fragment_Locations_Saved _fragment_savedLocations;
        private Fragment_Locations_Search _fragment_newLocation;

        /// <summary>
        /// True when started with the showSearchOnly extra; the pager then stays on the search page
        /// with swiping off, and the search fragment reads it to skip its keyboard listener.
        /// </summary>
        public bool _showSearchOnly;

        private CustomViewPager _viewPager;
        /// <summary>
        /// Pager position, 0 for saved and 1 for search, mirrored between the tab bar and the
        /// pager.
        /// </summary>
        private int _tabIndex;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                _instance = this;
                // Applied before base.OnCreate and SetContentView, so the layout is inflated with
                // the chosen theme.
                Helper_Layout.SetTheme(_instance);
                base.OnCreate(savedInstanceState);

                // A missing or unreadable extra leaves _showSearchOnly false, so the screen opens
                // with both tabs.
                try
                {
                    var extras = Intent.Extras;
                    if (extras != null)
                    {
                        _showSearchOnly = extras.GetBoolean("showSearchOnly");
                    }
                }
                catch { }

                SetContentView(Resource.Layout.activity_locations);
                // Binding comes first because SetupViewPager and SetupEventHandlers use _viewPager
                // and _tabbar; a null field there would be caught and logged inside them, leaving
                // the screen half set up.
                SetupWidgetBindings();
                SetupViewPager();
                SetupEventHandlers();

                if (_showSearchOnly)
                {
                    // Jumps to the search page with no animation; the page handler wired just
                    // before then runs and hides the tab bar.
                    _viewPager.SetCurrentItem(1, false);
                    _viewPager.SetPagingEnabled(false);
                }

                Activity_Main.Instance().set_activityLocations(this);
                OptimiseLayoutForDevice();
            }
            catch (System.Exception ex)
            {
                Helper_Log.add("Activity_Locations", ex.ToString());
                // Any failure during setup is logged and the screen closes as if back were
                // pressed.
                OnBackPressed();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Marks the screen as in the foreground for isActive and isSearchActive.
            setActive(true);
        }

        protected override void OnPause()
        {
            base.OnPause();
            setActive(false);
        }

        /// <summary>
        /// Called by the search fragment's layout listener to lock swiping while the keyboard is
        /// up.
        /// </summary>
        public void ToggleSwipe(bool enabled)
        {
            _viewPager.SetPagingEnabled(enabled);
        }

        void Tabbar_NavigationItemSelected(object sender, BottomNavigationView.NavigationItemSelectedEventArgs e)
        {
            int itemId = e.Item.ItemId;
            // Translates the menu item id into a page index in _tabIndex; an unknown id keeps the
            // previous index.
            SetTabBarIndex(itemId);

            // Skipped when the pager already shows that page, such as when the tab was set from
            // ViewPager_PageSelected, so the page is not set again.
            if (_tabIndex != _viewPager.CurrentItem)
            {
                _viewPager.SetCurrentItem(_tabIndex, true);
            }
        }

        /// <summary>
        /// Keeps the tab bar in step with the pager and prepares the input on the search page; as
        /// an async void handler, any exception is swallowed here.
        /// </summary>
        async void ViewPager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            try
            {
                switch (_viewPager.CurrentItem)
                {
                    case 0:
                        _tabbar.SelectedItemId = Resource.Id.action_savedLocations;
                        break;
                    case 1:
                        _tabbar.SelectedItemId = Resource.Id.action_newLocation;

                        // In search-only mode the tab bar is hidden and the input is left as it
                        // is.
                        if (_showSearchOnly)
                        {
                            _tabbar.Visibility = ViewStates.Gone;
                        } else
                        {
                            // Each visit to the search page clears the query; 100 ms later focus
                            // moves to the input and the keyboard is requested implicitly.
                            _fragment_newLocation.GetInputSearch().Text = "";
                            await Task.Delay(100);
                            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                            _fragment_newLocation.GetInputSearch().RequestFocus();
                            imm.ShowSoftInput(_fragment_newLocation.GetInputSearch(), ShowFlags.Implicit);
                        }
                        
                        break;
                }

                _tabIndex = _viewPager.CurrentItem;
                // The adapter's GetItem gives the fragment for the new page.
                _fragment = ((ViewPagerAdapter)_viewPager.Adapter).GetItem(_tabIndex);
                
            }
            catch { }
        }

        private void SetupEventHandlers()
        {
            try
            {
                // The page handler must be in place before OnCreate jumps to the search page, so
                // search-only mode hides the tab bar.
                _tabbar.NavigationItemSelected += Tabbar_NavigationItemSelected;
                _viewPager.PageSelected += ViewPager_PageSelected;
            }
            catch (System.Exception ex)
            {
                Helper_Log.add("Activity_Locations.SetupEventHandlers", ex.ToString());
            }
        }

        private void SetupViewPager()
        {
            try
            {
                // Page order follows the add order, saved locations at 0 and search at 1, which
                // SetTabBarIndex, ViewPager_PageSelected and isSearchActive all assume.
                var viewPagerAdapter = new ViewPagerAdapter(SupportFragmentManager);
                viewPagerAdapter.addFragment(_fragment_savedLocations = new Fragment_Locations_Saved(), "Saved Locations");
                viewPagerAdapter.addFragment(_fragment_newLocation = new Fragment_Locations_Search(), "Search");

                _viewPager.Adapter = viewPagerAdapter;
                // With two pages, a limit of one keeps both fragments alive, so the search page's
                // input exists when ViewPager_PageSelected touches it.
                _viewPager.OffscreenPageLimit = 1;

                _viewPager.CurrentItem = 0;
                _fragment = viewPagerAdapter.GetItem(0);
            }
            catch (System.Exception ex)
            {
                Helper_Log.add("Activity_Locations.SetupViewPager", ex.ToString());
            }
        }

        private void SetupWidgetBindings()
        {
            try
            {
                _tabbar = FindViewById<BottomNavigationView>(Resource.Id.btm_nav);
                // Starts on the saved-locations tab to match pager page 0.
                _tabbar.SelectedItemId = Resource.Id.action_savedLocations;

                Helper_Layout.ChangeBottomNavTypeface(_tabbar);
                Helper_Layout.AdjustGravityBottomNavigationViewItem(_tabbar);

                _viewPager = FindViewById<CustomViewPager>(Resource.Id.activity_locations_viewpager);
            }
            catch (System.Exception ex)
            {
                Helper_Log.add("Activity_Locations.SetupWidgetBindings", ex.ToString());
            }
        }

        public Fragment_Locations_Saved get_fragmentSavedLocations()
        {
            return _fragment_savedLocations;
        }

        public Fragment_Locations_Search GetFragmentLocationsSearch()
        {
            return _fragment_newLocation;
        }

        public int GetTabIndex()
        {
            return _tabIndex;
        }

        /// <summary>
        /// Maps a tab menu item id to a pager index; the default -1 reads the tab bar's current
        /// selection instead, and ids other than the two tab items leave _tabIndex unchanged.
        /// </summary>
        private void SetTabBarIndex(int i = -1)
        {
            if (i == -1)
            {
                i = _tabbar.SelectedItemId;
            }

            switch (i)
            {
                case Resource.Id.action_savedLocations:
                    _tabIndex = 0;
                    break;
                case Resource.Id.action_newLocation:
                    _tabIndex = 1;
                    break;
            }
        }

        private void setActive(bool active = true)
        {
            // Stored statically, so it reflects the last instance to resume or pause.
            _isActive = active;

        }

        public static bool isActive()
        {
            return _isActive;
        }

        /// <summary>
        /// True only while the screen is in the foreground and the pager shows page 1, the search
        /// page.
        /// </summary>
        public bool isSearchActive()
        {
            if (_isActive == true && _viewPager.CurrentItem == 1)
            {
                return true;
            }

            return false;
        }

        private void OptimiseLayoutForDevice()
        {
            try
            {
                // On low-density screens the tab bar height becomes 72 converted by
                // Helper_Screen.GetPixels; any failure is ignored and keeps the layout height.
                if (Helper_Layout.IsLowDpi())
                {
                    ViewGroup.LayoutParams lp = _tabbar.LayoutParameters;
                    lp.Height = Helper_Screen.GetPixels(72);
                    _tabbar.LayoutParameters = lp;
                }
            }
            catch (System.Exception ex) { }
        }

        /// <summary>
        /// Switches to the locator's first location, so Locations must hold at least one entry.
        /// This screen is asked to finish before the refresh, then the main activity shows
        /// progress, refreshes and rebuilds its list, and finally the saved list here is rebuilt.
        /// </summary>
        public static async Task GetCurrentLocationWeather()
        {
            ViewModel_Droid.Locator().SetLocation(ViewModel_Droid.Locator().Locations[0]);
            Instance().Finish();
            Activity_Main.Instance().unsetTitle();

            Activity_Main.Instance().FadeInProgressBar();
            // Awaited, so both adapters below are rebuilt from refreshed data.
            await ViewModel_Droid._instanceDroid.refresh(true, true);

            Activity_Main.Instance().ResetLocationsAdapter();

            if(Instance() != null)
            {
                // Reached through the fragment's static instance, since this activity has already
                // been asked to finish.
                Fragment_Locations_Saved.Instance().ResetAdapter();
            }
        }

        /// <summary>
        /// Goes straight to GetCurrentLocationWeather when fine location is granted; otherwise it
        /// either requests permission, with the answer arriving in OnRequestPermissionsResult, or
        /// shows a dialog leading to this app's settings page.
        /// </summary>
        public static async Task GetLocationPermissionAsync()
        {
            if (Instance().CheckSelfPermission(Android.Manifest.Permission.AccessFineLocation) == Permission.Granted)
            {
                await GetCurrentLocationWeather();
            }
            else
            {
                // A request is made when none has been made yet in this process, or when the
                // system says a rationale should be shown. Otherwise the dialog sends the user to
                // this app's settings page, where the permission can be changed by hand.
                if (!_locationPermissionRequested || ActivityCompat.ShouldShowRequestPermissionRationale(Instance(), Android.Manifest.Permission.AccessFineLocation))
                {
                    _locationPermissionRequested = true;
                    // Request code 0 is the one OnRequestPermissionsResult checks; coarse location
                    // is listed first, so grantResults[0] there is its result.
                    Instance().RequestPermissions(new[] { Android.Manifest.Permission.AccessCoarseLocation, Android.Manifest.Permission.AccessFineLocation }, 0);
                    return;
                } else
                {

                    // The positive button's colour is set after Show because the dialog's buttons
                    // exist only once it is shown; cancelling just closes the dialog.
                    new Android.App.AlertDialog.Builder(Instance())
                    .SetTitle(Instance().GetString(Resource.String.Location_Permission_Denied_Title))
                    .SetMessage(Instance().GetString(Resource.String.Location_Permission_Denied_Message))
                    .SetPositiveButton(Instance().GetString(Resource.String.Alert_OpenSettings), (senderAlert, args) =>
                    {
                        Instance().StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,
                            Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
                    })
                    .SetCancelable(true)
                    .Show()
                    .GetButton((int)DialogButtonType.Positive).SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle")));
                }                
            }
        }

        /// <summary>
        /// Continues to the refresh only when request 0 returns with its first entry granted; a
        /// denial ends here, and the next GetLocationPermissionAsync call decides whether to ask
        /// again or show the settings dialog.
        /// </summary>
        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            if (requestCode == 0 && grantResults.Length > 0 && grantResults[0] == Permission.Granted)
            {
                await GetCurrentLocationWeather();
            }
        }

        /// <summary>
        /// Returns the most recently created activity; the field is set in OnCreate and never
        /// cleared here.
        /// </summary>
        public static Activity_Locations Instance()
        {
            return _instance;
        }


    }
}
