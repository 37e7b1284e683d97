/*
 * Lists saved or searched locations and handles taps, long-presses and the more button on each
 * row. The row layout depends on which activity is active, and the same test is repeated in
 * GetItemViewType and OnCreateViewHolder. Every created holder is kept in _views so that Row_Click
 * can map the tapped layout back to an adapter position. A tap either saves a search result and
 * selects it, or switches to a saved location, then refreshes the affected screens. A long-press
 * or the more button stores the row in the static _selectedLocation, which PopupMenuListener then
 * uses to set current, set default or delete.
 */
using System;
using System.Collections.Generic;
using AndroidX.RecyclerView.Widget;
using Android.Content;
using ralvetor.Droid.Classes;
using Android.Widget;
using Android.Graphics;
using ralvetor.ViewModels;
using Android.Content.Res;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using Android.Views;
using AndroidX.AppCompat.Widget;
using ralvetor.Models;

namespace ralvetor.Droid.Adapters
{
    public class RecyclerAdapter_Locations : RecyclerView.Adapter
    {
        // the view, data set and activity of the adapter
        Context _context;
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed adapter.
        /// </summary>
        public static RecyclerAdapter_Locations _instance;
        List<ralvetor.Models.Location> _locations;
        /// <summary>
        /// Static because PopupMenuListener is created with no reference to the adapter and still
        /// has to know which row OnHold picked.
        /// </summary>
        public static int _selectedLocation;
        RecyclerView _recyclerView;
        int _loaded;

        // keep list of all loaded rows (needed to get child position)
        List<RecyclerView.ViewHolder> _views = new List<RecyclerView.ViewHolder>();

        // constructor
        public RecyclerAdapter_Locations(List<ralvetor.Models.Location> locations, RecyclerView recyclerView, Context context)
        {
            _instance = this;
            _context = context;
            _locations = locations;
            _recyclerView = recyclerView;
        }

        // get row type
        public override int GetItemViewType(int position)
        {
            // Main and radar screens get the solid row and every other screen gets the splash row.
            // OnCreateViewHolder repeats this test rather than reading viewType.
            if (Activity_Main.isActive() || Activity_Radar.isActive())
                return Resource.Layout.row_location_solid;
            else
                return Resource.Layout.Row_location_splash;
        }

        // create view
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // get view
            try
            {
                // Holders are added to _views and never removed. Row_Click relies on this list,
                // because the click sender is only the row's layout.
                View view = null;
                if (Activity_Main.isActive() || Activity_Radar.isActive())
                    view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row_location_solid, parent, false);
                else
                    view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Row_location_splash, parent, false);

                // create holder from view
                Helper_RecyclerAdapter.Row_Location h = new Helper_RecyclerAdapter.Row_Location(view);

                // add to list of row
                _views.Add(h);
                return h;
            }
            catch (Exception) {
                return null;
            }
        }

        // bind data to view 
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                // get row from view
                Helper_RecyclerAdapter.Row_Location v = holder as Helper_RecyclerAdapter.Row_Location;

                // set loaded status
                v._loaded = true;

                // update position
                position = holder.AdapterPosition;

                // add click event to linear layout
                v._linearLayout.Click -= Row_Click;
                v._linearLayout.Click += Row_Click;
                // Handlers are removed before being added on each bind, so a recycled row fires
                // Row_Click or Row_Hold once per tap.
                v._linearLayout.LongClick -= Row_Hold;
                v._linearLayout.LongClick += Row_Hold;

                // The more button opens the same popup as a long-press, but it is wired only while
                // the locations screen is active.
                if (Activity_Locations.isActive())
                {
                    v._more.Click -= Row_More;
                    v._more.Click += Row_More;
                }

                // set city, country name
                v._city.Text = _locations[position].City.ToUpper() + " ";
                v._country.Text = _locations[position].Country.ToUpper() + " ";

                // In search mode the default marker and more button are hidden. The area line
                // shows only when the area differs from the city; for example, an area equal to
                // the city hides it.
                if (!Activity_Main.isActive() && Activity_Locations.Instance() != null && Activity_Locations.Instance().isSearchActive())
                {
                    v._isDefault.Visibility = ViewStates.Gone;
                    v._more.Visibility = ViewStates.Gone;

                    // set area
                    if (_locations[position].Area != _locations[position].City)
                    {
                        v._area.Visibility = ViewStates.Visible;
                        v._area.Text = _locations[position].Area.ToUpper() + " ";
                    }
                    else
                        v._area.Visibility = ViewStates.Gone;
                }
                else
                {
                    // Outside search the area is always hidden. The default marker and more button
                    // are set only on the locations screen, so on other screens they keep their
                    // layout visibility.
                    v._area.Visibility = ViewStates.Gone;

                    // set default location icon
                    if (Activity_Locations.isActive())
                    {
                        if (_locations[position].Default)
                            v._isDefault.Visibility = ViewStates.Visible;
                        else
                            v._isDefault.Visibility = ViewStates.Gone;

                        // load
                        v._more.Visibility = ViewStates.Visible;
                    }
                }

                // Incremented only after a bind finishes without throwing.
                _loaded += 1;
            }
            catch (Exception) {
            }
        }

        // row onclick
        async void Row_Click(object sender, EventArgs e)
        {
            // get the position clicked
            // get the child position clicked
            try
            {
                // get child position
                int position = 0;
                // The loop walks _views to the holder whose linear layout raised the click, and j
                // becomes that holder's current adapter position. If nothing matches, j stays 0
                // and the tap is treated as the current-location row.
                int j = 0;
                foreach (Helper_RecyclerAdapter.Row_Location v in _views)
                {
                    if (sender == v._linearLayout)
                    {
                        j = _views[position].AdapterPosition;
                        break;
                    }

                    position += 1;
                }

                if (!Activity_Main.isActive() && Activity_Locations.Instance() != null && Activity_Locations.Instance().isSearchActive())
                {
                    // Search result j is written to the database, the locator reloads its list,
                    // and that result's coordinates become the active location.
                    ViewModel_Droid.Locator()._dbHelper.insert(ViewModel_Droid.Locator().Search().Locations[j], false);
                    ViewModel.Locator().refresh();
                    ViewModel_Droid.Locator().setCoordinates(ViewModel_Droid.Locator().Search().Locations[j]);

                    // set default location for the first time
                    if (ViewModel_Droid.Locator()._defaultLocation == null)
                    {
                        // When no default exists yet, the location just inserted becomes the
                        // default.
                        ViewModel_Droid.Locator()._dbHelper.setDefault(ViewModel_Droid.Locator()._dbHelper.selectLastInsert());
                        ViewModel_Droid.Locator().refresh();
                    }
                    else if (ViewModel_Droid.Locator()._defaultLocation.Id == 1 && !LocalStorage.CurrentLocationCoordinatesSet())
                    {
                        // When the default has Id 1 and no current-location coordinates are
                        // stored, the new location replaces it as the default.
                        ViewModel_Droid.Locator()._dbHelper.changeDefault(ViewModel_Droid.Locator()._defaultLocation, ViewModel_Droid.Locator()._dbHelper.selectLastInsert());
                        ViewModel_Droid.Locator().refresh();
                    }

                    Fragment_Locations_Search.Instance().Exit();
                }
                else
                {
                    // clear overlay
                    if (Activity_Main.isActive())
                        Activity_Main.Instance().ResetOverlay(false);
                    else if (Activity_Radar.isActive())
                        Activity_Radar.Instance().ResetOverlay(false);

                    // current location
                    if (j == 0)
                    {
                        // Row 0 stands for the current location. The tap asks the active screen
                        // for location permission and returns early, skipping the adapter resets
                        // and refresh below.
                        if (Activity_Main.isActive())
                            await Activity_Main.GetLocationPermissionAsync();
                        else if (Activity_Radar.isActive())
                        {
                            await Activity_Radar.GetLocationPermissionAsync();
                            Activity_Radar.Instance().ResetOverlay(false);
                        }
                        else
                            await Activity_Locations.GetLocationPermissionAsync();

                        return;
                    }
                    // other location
                    else ViewModel_Droid.Locator().setCoordinates(ViewModel_Droid.Locator().Locations[j]);
                }

                // reset current adapter
                Activity_Main.Instance().ResetLocationsAdapter();
                if (Activity_Locations.Instance() != null && Activity_Locations.isActive())
                {
                    Fragment_Locations_Saved.Instance().ResetAdapter();
                    Activity_Locations.Instance().OnBackPressed();
                    Activity_Locations.Instance().Finish();
                }

                // Unfinished onboarding takes priority: it is marked done, closed, and main is
                // initialised. Otherwise radar updates its location if it is showing or waiting,
                // and in every remaining case the forecast reloads.
                if (Activity_Onboarding.Instance() != null && !Activity_Onboarding.Completed())
                {
                    Activity_Onboarding.SetToComplete();
                    Activity_Onboarding.Instance().Finish();
                    Activity_Main.Instance().init(false, false);
                }
                else if (Activity_Radar.isActive() || Activity_Radar.isWaitingForSearchResult())
                {
                    Activity_Radar.Instance().ResetLocationsAdapter();
                    Activity_Radar.Instance().SetLocation(false);
                }
                else
                {
                    // change location, fade in progress bar
                    Activity_Main.Instance().FadeInProgressBar();
                    // The progress bar is faded in before the awaited refresh, so it is visible
                    // while the new location's data loads.
                    await ViewModel_Droid._instanceDroid.refresh(false, true);
                }
            }
            catch (Exception) {
            }
        }

        // on row hold
        void Row_Hold(object sender, EventArgs e)
        {
            try {
                // A long-press anchors the popup to the row's LinearLayout. If the sender is not
                // one, the cast throws and the exception is ignored, so no menu opens.
                OnHold(sender, new AndroidX.AppCompat.Widget.PopupMenu(_context, (LinearLayout)sender));
            }
            catch (Exception) {
            }
        }

        // on row more
        void Row_More(object sender, EventArgs e)
        {
            try {
                // The more button anchors the popup to itself as a TextView; any failure is
                // ignored in the same way.
                OnHold(sender, new AndroidX.AppCompat.Widget.PopupMenu(_context, (TextView)sender));
            }
            catch (Exception) {
            }
        }

        // show popup menu for the selected row
        void OnHold(object sender, AndroidX.AppCompat.Widget.PopupMenu popup)
        {
            // Both row paths meet here, so the search-mode check and the row lookup are shared by
            // the long-press and the more button.
            try
            {
                // no menu while searching
                if (!Activity_Main.isActive() && Activity_Locations.Instance() != null && Activity_Locations.Instance().isSearchActive())
                    return;

                // get selected position
                try {
                    // The sender's parent is tried first as the RecyclerView child. Only if that
                    // call throws is the sender itself used.
                    _selectedLocation = _recyclerView.GetChildPosition((View)((View)sender).Parent);
                }
                catch (Exception) {
                    _selectedLocation = _recyclerView.GetChildPosition((View)sender);
                }

                // create menu
                popup.Inflate(Resource.Menu.menu_locations);
                popup.SetOnMenuItemClickListener(new PopupMenuListener());
                Helper_Layout.ChangePopupTypeface(popup, false);

                // hide items that do not apply
                if (_selectedLocation == 0)
                    popup.Menu.FindItem(Resource.Id.menuLocationsDelete).SetVisible(false);

                // Row 0, the current location, cannot be deleted. The default row cannot be set as
                // default again, and "set as current" appears only on row 0. For example, a saved
                // non-default row at position 2 shows only set default and delete.
                if (_locations[_selectedLocation].Default)
                    popup.Menu.FindItem(Resource.Id.menuLocationsSetAsDefault).SetVisible(false);

                if (_selectedLocation != 0)
                    popup.Menu.FindItem(Resource.Id.menuLocationsSetAsCurrent).SetVisible(false);

                popup.Show();
            }
            catch (Exception) {
            }
        }

        // class for popup menu
        public class PopupMenuListener : Java.Lang.Object, AndroidX.AppCompat.Widget.PopupMenu.IOnMenuItemClickListener
        {
            // on click
            public bool OnMenuItemClick(IMenuItem item)
            {
                try {
                    // clicked on set default
                    switch (item.ItemId)
                    {
                        // Clears Default on saved entry 0 and writes it back through insert.
                        case Resource.Id.menuLocationsSetAsCurrent:

                            // get saved location
                            ralvetor.Models.Location v = ViewModel_Droid.Locator().Locations[0];
                            v.Default = false;

                            // update saved location in database
                            ViewModel_Droid.Locator()._dbHelper.insert(v, false);
                            ViewModel.Locator().refresh();
                            break;

                        // Stores the chosen location's Id in settings, then moves the default flag
                        // from the old default to it in the database.
                        case Resource.Id.menuLocationsSetAsDefault:

                            // update setting in database
                            ViewModel_Droid.Settings().Update("defaultLocation", ViewModel_Droid.Locator().Locations[_selectedLocation].Id);
                            ViewModel_Droid.Locator()._dbHelper.changeDefault(ViewModel_Droid.Locator()._defaultLocation, ViewModel_Droid.Locator().Locations[_selectedLocation]);
                            break;
                        // Every item other than the two set actions deletes the location at
                        // _selectedLocation.
                        default:
                            ViewModel_Droid.Locator()._dbHelper.delete(ViewModel_Droid.Locator().Locations[_selectedLocation]);
                            break;
                    }

                    // reset global data
                    ViewModel_Droid.Locator().refresh();

                    // reset current adapter
                    Activity_Main.Instance().ResetLocationsAdapter();

                    // The saved-locations fragment is reset only while the locations activity
                    // still has an instance.
                    if (Activity_Locations.Instance() != null)
                        Fragment_Locations_Saved.Instance().ResetAdapter();

                    Activity_Main.Instance().ResetLocationsAdapter();
                    // Returns false on every path, including after the item was handled and on
                    // failure.
                    return false;
                }
                catch (Exception) {
                    return false;
                }

            }
        };

        // get row count
        public override int ItemCount => _locations.Count;
    }
}
