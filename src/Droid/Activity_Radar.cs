/*
 * Shows a map of the selected place with a red marker, a horizontal place list and a search
 * shortcut in a sliding panel. OnCreate builds the views, adds a MapFragment and asks for the map
 * asynchronously. Until OnMapReady stores it, _map is null, and every map method returns early;
 * Reset then only updates the playback label. OnMapReady styles the map, applies the settings and
 * adds the marker. Location permission is handled in two steps: GetLocationPermissionAsync either
 * goes ahead at once or sends request 0, and OnRequestPermissionsResult continues from there.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Sothree.Slidinguppanel;

using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.Droid.Views;
using ralvetor.Models;
using ralvetor.ViewModels;

namespace ralvetor.Droid
{
	/// <summary>
	/// Radar screen: a map of the selected place with the map type, zoom and playback settings of
	/// Fragment_Settings_Radar, a view picker and the place list in the overlay.
	/// </summary>
	[Activity(Theme = "@style/SplashTheme")]
	public class Activity_Radar : Activity, IOnMapReadyCallback
	{
		/// <summary>
		/// Static members let other classes reach this screen through Instance(); it holds the most
		/// recently created instance.
		/// </summary>
		static Activity_Radar _instance;
		static bool _isActive;
		/// <summary>
		/// Set when the search overlay opens Activity_Locations, and cleared again in OnResume when
		/// this screen comes back.
		/// </summary>
		static bool _waitingForSearchResult;

		public string _source;
		private string _currentView = "precipitation";
		private GoogleMap _map;
		private SlidingUpPanelLayout _slidingPanel;
		private RecyclerView _locations;
		private HorizontalScrollView_ViewPicker _viewPicker;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			try
			{
				// _instance is assigned before SetTheme, which receives it.
				_instance = this;
				_isActive = true;
				Helper_Layout.SetTheme(_instance);
				base.OnCreate(savedInstanceState);
				SetContentView(Resource.Layout.Activity_Radar);

				// Read before SetPlaybackTime, which checks it for the "op" case.
				_source = Settings.radarSource();
				_slidingPanel = FindViewById<SlidingUpPanelLayout>(Resource.Id.sliding_panel);
				_locations = FindViewById<RecyclerView>(Resource.Id.locations_recyclerView);
				_locations.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
				ResetLocationsAdapter();

				FindViewById<LinearLayout>(Resource.Id.overlay_locations_search).Click += delegate
				{
					_waitingForSearchResult = true;
					Intent intent = new Intent(this, typeof(Activity_Locations));
					Bundle bundle = new Bundle();
					bundle.PutBoolean("showSearchOnly", true);
					intent.PutExtras(bundle);
					StartActivity(intent);
				};

				_viewPicker = new HorizontalScrollView_ViewPicker(this, FindViewById<HorizontalScrollView>(Resource.Id.btn_viewPicker_left));

				MapFragment mapFragment = MapFragment.NewInstance();
				// GetMapAsync calls OnMapReady later, not during OnCreate.
				FragmentManager.BeginTransaction().Add(Resource.Id.map_container, mapFragment, "map_fragment").Commit();
				mapFragment.GetMapAsync(this);

				SetPlaybackTime();
				UpdateTitle();
				ResetOverlay(false);
			}
			catch (Exception e)
			{
				// Any failure here is only logged; the activity keeps whatever views were set up
				// before it.
				Android.Util.Log.Error("ralvetor.Exception", "Activity_Radar.OnCreate " + e.ToString());
			}
		}

		protected override void OnResume()
		{
			base.OnResume();
			_isActive = true;
			_waitingForSearchResult = false;
		}

		protected override void OnPause()
		{
			base.OnPause();
			_isActive = false;
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
			// Only request 0 is handled, and only when the first result is a grant. That result
			// belongs to AccessCoarseLocation, the first permission requested. A denial does
			// nothing.
			if (requestCode == 0 && grantResults.Length > 0 && grantResults[0] == Permission.Granted)
			{
				// Selects the first place, the current location, then forces a fresh device fix.
				// The returned task is not awaited.
				ViewModel_Droid.Locator().SetLocation(ViewModel_Droid.Locator().Locations[0]);
				SetLocation(true);
			}
		}

		public void OnMapReady(GoogleMap googleMap)
		{
			_map = googleMap;
			_map.UiSettings.ZoomControlsEnabled = false;
			_map.UiSettings.CompassEnabled = false;
			if (Settings_Droid.theme() != "light")
			{
				// Every theme other than "light" gets the map style from the raw resource.
				_map.SetMapStyle(MapStyleOptions.LoadRawResourceStyle(this, Resource.Raw.mapstyle));
			}
			Reset();
			AddMarker();
		}

		public static Activity_Radar Instance() { return _instance; }

		public static bool isActive() { return _isActive; }

		public static bool isWaitingForSearchResult() { return _waitingForSearchResult; }

		/// <summary>
		/// Asks for the location permission; once granted, the radar moves to the current place.
		/// </summary>
		public static async Task GetLocationPermissionAsync()
		{
			// Only fine location is checked; if it is already granted, no request is made.
			if (_instance.CheckSelfPermission(Android.Manifest.Permission.AccessFineLocation) == Permission.Granted)
			{
				ViewModel_Droid.Locator().SetLocation(ViewModel_Droid.Locator().Locations[0]);
				await _instance.SetLocation(true);
				return;
			}
			_instance.RequestPermissions(new string[] { Android.Manifest.Permission.AccessCoarseLocation, Android.Manifest.Permission.AccessFineLocation }, 0);
		}

		public string CurrentView() { return _currentView; }

		/// <summary>
		/// Shows a radar layer; with reset the map is redrawn for it.
		/// </summary>
		public void SetView(string view, bool reset)
		{
			_currentView = view;
			// Without reset, only the layer key is stored.
			if (reset) Reset();
		}

		/// <summary>
		/// Moves the map to the selected place, locating the device first when that place is the
		/// current location.
		/// </summary>
		public async Task SetLocation(bool forceLocationUpdate)
		{
			try
			{
				// The device is located only when the selected place is the current location;
				// otherwise the stored coordinates are used.
				if (ViewModel_Droid.Locator().isSelectedLocationCurrent())
				{
					await ViewModel_Droid.Locator().setCoordinates(forceLocationUpdate);
				}
				UpdateTitle();
				Reset();
				AddMarker();
			}
			catch (Exception e)
			{
				Android.Util.Log.Error("ralvetor.Exception", "Activity_Radar.SetLocation " + e.ToString());
			}
		}

		public void SetMapType()
		{
			if (_map == null) return;
			// "satellite" gives the hybrid map type; any other value gives the normal map.
			_map.MapType = Settings.radarMapType() == "satellite" ? GoogleMap.MapTypeHybrid : GoogleMap.MapTypeNormal;
		}

		public void SetZoom()
		{
			if (_map == null) return;
			// The camera jumps to the locator's coordinates at the stored zoom, with no animation.
			_map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(ViewModel.Locator()._latitude, ViewModel.Locator()._longitude), Settings.radarZoom()));
		}

		/// <summary>
		/// Applies every stored radar setting.
		/// </summary>
		public void Reset()
		{
			SetPlaybackTime();
			// The playback label is updated even before the map exists.
			if (_map == null) return;
			SetMapType();
			SetZoom();
		}

		private void AddMarker()
		{
			if (_map == null) return;
			MarkerOptions marker = new MarkerOptions();
			marker.SetPosition(new LatLng(ViewModel.Locator()._latitude, ViewModel.Locator()._longitude));
			marker.SetIcon(BitmapDescriptorFactory.DefaultMarker(BitmapDescriptorFactory.HueRed));
			_map.AddMarker(marker);
		}

		public async void ResetOverlay(bool delayed = false)
		{
			if (delayed)
				await Task.Delay(100);

			// The "anchored" setting anchors the panel; any other value collapses it.
			if (Settings.views() == "anchored")
				_slidingPanel.SetPanelState(SlidingUpPanelLayout.PanelState.Anchored);
			else
				_slidingPanel.SetPanelState(SlidingUpPanelLayout.PanelState.Collapsed);
		}

		public void ResetLocationsAdapter()
		{
			try
			{
				// A failure while building the adapter is swallowed, and the list keeps its
				// previous adapter.
				_locations.SetAdapter(new RecyclerAdapter_Locations(ViewModel_Droid.Locator().Locations, _locations, this));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The step between radar frames, as Fragment_Settings_Radar shows it.
		/// </summary>
		private void SetPlaybackTime()
		{
			TextView time = FindViewById<TextView>(Resource.Id.radar_playback_time_single);
			// An interval of 24 shows "+2 h"; otherwise source "op" shows "+6 min" and every other
			// source "+2 min".
			if (Settings.radarPlaybackInterval() == 24) time.Text = "+2 " + GetString(Resource.String.unit_h);
			else if (_source == "op") time.Text = "+6 " + GetString(Resource.String.unit_min);
			else time.Text = "+2 " + GetString(Resource.String.unit_min);
		}

		private void UpdateTitle()
		{
			// Shows the selected city in upper case, followed by a space.
			FindViewById<TextView>(Resource.Id.title).Text = ViewModel.Locator().Location.City.ToUpper() + " ";
		}
	}
}
