/*
 * Shows the radar settings page: a map preview centred on the current location, a zoom slider, and
 * popup menus for map type, playback interval and playback speed. SetValues fills the labels and
 * the slider from stored settings when the view is created. Each listener then writes the new
 * choice through Settings_Droid and refreshes its label via the fragment's static Instance(). When
 * a radar activity exists, the listener also tells it to apply the change. The map arrives later
 * through OnMapReady, and _map stays null until then.
 */
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using Android.Widget;
using ralvetor.Models;
using Android.Content;
using ralvetor.Droid.Models;
using AndroidX.AppCompat.Widget;
using ralvetor.Droid.Classes;
using System;
using ralvetor.ViewModels;
using PopupMenu = AndroidX.AppCompat.Widget.PopupMenu;

namespace ralvetor.Droid {
    [Activity(MainLauncher = false, Theme = "@style/LightTheme")]
    public class Fragment_Settings_Radar : Activity_Settings.PreferenceSection, IOnMapReadyCallback {
        /// <summary>
        /// Static so the nested listener classes can reach the fragment through Instance(), since a
        /// nested C# class holds no reference to an outer instance.
        /// </summary>
        private static Fragment_Settings_Radar _instance;
        /// <summary>
        /// _mapChanged is set by the zoom listener and read through isMapChanged.
        /// </summary>
        private bool _uiChanged = false, _mapChanged = false;
        private GoogleMap _map;
        private LinearLayout _playback_interval, _playback_speed, _map_type;
        private SeekBar _zoom;
        private View _view;

        #region constructors - init - bindings - getters - setters
        /// <summary>
        /// Order matters here. SetBindings finds the views that SetValues fills and
        /// SetEventHandlers wires. SetValues also moves the zoom slider before its listener is
        /// attached, so the initial value is not written back to settings.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            try {

                _instance = this;
                _view = inflater.Inflate(Resource.Layout.activity_settings_radar, container, false);
                SetBindings();
                SetValues();
                SetEventHandlers();
                SetFont();
            } catch (Exception e) {
                // ignored
            }

            return _view;
        }

        /// <summary>
        /// A stored type of "satellite" gives the hybrid map here; anything else gives normal. All
        /// gestures and controls are off. Min and max zoom both equal the slider's progress, which
        /// locks the preview to that level even though the camera asks for 5. For example, progress
        /// 8 gives a fixed zoom of 8.
        /// </summary>
        public void OnMapReady(GoogleMap googleMap) {
            _map = googleMap;

            if (ralvetor.Models.Settings.radarMapType() == "satellite") {
                _map.MapType = GoogleMap.MapTypeHybrid;
            } else {
                _map.MapType = GoogleMap.MapTypeNormal;
            }

            _map.UiSettings.ZoomControlsEnabled = false;
            _map.UiSettings.CompassEnabled = false;
            _map.UiSettings.SetAllGesturesEnabled(false);

            _map.SetMinZoomPreference(_zoom.Progress);
            _map.SetMaxZoomPreference(_zoom.Progress);

            CameraUpdate center = CameraUpdateFactory.NewLatLngZoom(new LatLng(ViewModel.Locator()._latitude, ViewModel.Locator()._longitude), 5f);

            _map.MoveCamera(center);


            // Every theme other than light gets the custom style from the raw mapstyle resource.
            if (Settings_Droid.theme() != "light") {
                _map.SetMapStyle(MapStyleOptions.LoadRawResourceStyle(Activity_Settings.Instance(), Resource.Raw.mapstyle));
            }

            // A red default marker sits at the same coordinates as the camera centre.
            MarkerOptions marker = new MarkerOptions();
            marker.SetPosition(new LatLng(ViewModel.Locator()._latitude, ViewModel.Locator()._longitude));
            marker.SetIcon(BitmapDescriptorFactory.DefaultMarker(BitmapDescriptorFactory.HueRed));
            _map.AddMarker(marker);
        }

        /// <summary>
        /// Required by PreferenceSection; this page does nothing with the string.
        /// </summary>
        public override void Update(string s) { }

        private void SetBindings() {

            _map_type = _view.FindViewById<LinearLayout>(Resource.Id.settings_radar_maptype);
            _playback_interval = _view.FindViewById<LinearLayout>(Resource.Id.settings_radar_playback_interval);
            _playback_speed = _view.FindViewById<LinearLayout>(Resource.Id.settings_radar_playback_speed);
            _zoom = _view.FindViewById<SeekBar>(Resource.Id.settings_radar_zoom);

            // The map fragment is added in code into map_container, and GetMapAsync calls
            // OnMapReady once the map is ready.
            MapFragment mapFragment = MapFragment.NewInstance();
            FragmentManager.BeginTransaction().Add(Resource.Id.map_container, mapFragment, "map_fragment").Commit();

            mapFragment.GetMapAsync(this);

        }

        private void SetEventHandlers() {

            // maptype
            _map_type.Click += delegate {
                // The menu is anchored on the value text so it opens beside the current choice;
                // the listener also receives that text view.
                PopupMenu popup = new PopupMenu(Activity_Settings.Instance(), _view.FindViewById<TextView>(Resource.Id.settings_radar_maptype_value)) { Gravity = (int)GravityFlags.Start };
                popup.Inflate(Resource.Menu.popup_settings_radar_maptype);
                popup.SetOnMenuItemClickListener(new PopupMenuListener_Map_Type(_view.FindViewById<TextView>(Resource.Id.settings_radar_maptype_value)));

                Helper_Layout.ChangePopupTypeface(popup);

                popup.Show();
            };

            // playback interval
            _playback_interval.Click += delegate {
                PopupMenu popup = new PopupMenu(Activity_Settings.Instance(), _view.FindViewById<TextView>(Resource.Id.settings_radar_playback_interval_value)) { Gravity = (int)GravityFlags.Start };
                popup.Inflate(Resource.Menu.popup_settings_radar_playback_interval);
                popup.SetOnMenuItemClickListener(new PopupMenuListener_Playback_Interval(_view.FindViewById<TextView>(Resource.Id.settings_radar_playback_interval_value)));

                Helper_Layout.ChangePopupTypeface(popup);

                popup.Show();
            };

            // playback speed
            _playback_speed.Click += delegate {
                PopupMenu popup = new PopupMenu(Activity_Settings.Instance(), _view.FindViewById<TextView>(Resource.Id.settings_radar_playback_speed_value)) { Gravity = (int)GravityFlags.Start };
                popup.Inflate(Resource.Menu.popup_settings_radar_playback_speed);
                popup.SetOnMenuItemClickListener(new PopupMenuListener_Playback_Speed(_view.FindViewById<TextView>(Resource.Id.settings_radar_playback_speed_value)));

                Helper_Layout.ChangePopupTypeface(popup);
                popup.Show();
            };

            // zoom
            _zoom.SetOnSeekBarChangeListener(new SliderListener_Zoom());
        }
        #endregion

        #region font
        private void SetFont() {

            Helper_Text.SetFont_Title4(_view.FindViewById<TextView>(Resource.Id.settings_radar_title));
            Helper_Text.SetFont_PairLabel(_view.FindViewById<TextView>(Resource.Id.settings_radar_zoom_label));

            Helper_Text.SetFont_PairLabel(_view.FindViewById<TextView>(Resource.Id.settings_radar_maptype_label));
            Helper_Text.SetFont_PairValue(_view.FindViewById<TextView>(Resource.Id.settings_radar_maptype_value));

            Helper_Text.SetFont_Title4(_view.FindViewById<TextView>(Resource.Id.settings_radar_title_playback));
            Helper_Text.SetFont_PairLabel(_view.FindViewById<TextView>(Resource.Id.settings_radar_playback_interval_label));
            Helper_Text.SetFont_PairValue(_view.FindViewById<TextView>(Resource.Id.settings_radar_playback_interval_value));
            Helper_Text.SetFont_PairLabel(_view.FindViewById<TextView>(Resource.Id.settings_radar_playback_speed_label));
            Helper_Text.SetFont_PairValue(_view.FindViewById<TextView>(Resource.Id.settings_radar_playback_speed_value));
        }
        #endregion

        #region pop-up menu setters
        /// <summary>
        /// Only the exact value "satellite" shows the satellite label; any other value, null
        /// included, shows the normal label.
        /// </summary>
        private void SetValue_MapType(string value) {

            if (value == "satellite") {
                _view.FindViewById<TextView>(Resource.Id.settings_radar_maptype_value).Text = Activity_Settings.Instance().GetString(Resource.String.settings_radar_map_type_satellite);
            } else {
                _view.FindViewById<TextView>(Resource.Id.settings_radar_maptype_value).Text = Activity_Settings.Instance().GetString(Resource.String.settings_radar_map_type_normal);
            }

        }

        /// <summary>
        /// The label comes from the argument: 3 and 24 have their own strings, and every other
        /// value, 1 included, uses the default string. The radar screen's single-step text comes
        /// from the stored setting instead, so the setting must be written first, as the listeners
        /// do. A stored 24 gives "+2" hours. Otherwise source "op" gives "+6" minutes and any other
        /// source "+2" minutes.
        /// </summary>
        private void SetValue_PlaybackInterval(int value) {

            // value
            switch (value) {
                case 3:
                    _view.FindViewById<TextView>(Resource.Id.settings_radar_playback_interval_value).Text = Activity_Settings.Instance().GetString(Resource.String.settings_radar_playback_interval_30min);
                    break;
                case 24:
                    _view.FindViewById<TextView>(Resource.Id.settings_radar_playback_interval_value).Text = Activity_Settings.Instance().GetString(Resource.String.settings_radar_playback_interval_60min);
                    break;
                default:
                    _view.FindViewById<TextView>(Resource.Id.settings_radar_playback_interval_value).Text = Activity_Settings.Instance().GetString(Resource.String.settings_radar_playback_interval_10min);
                    break;
            }

            // Nothing more to update when no radar activity exists.
            if (Activity_Radar.Instance() == null) return;

            if (ralvetor.Models.Settings.radarPlaybackInterval() == 24) {
                Activity_Radar.Instance().FindViewById<TextView>(Resource.Id.radar_playback_time_single).Text = "+2 " + GetString(Resource.String.unit_h);
            } else if (Activity_Radar.Instance()._source == "op") {
                Activity_Radar.Instance().FindViewById<TextView>(Resource.Id.radar_playback_time_single).Text = "+6 " + GetString(Resource.String.unit_min);
            } else {
                Activity_Radar.Instance().FindViewById<TextView>(Resource.Id.radar_playback_time_single).Text = "+2 " + GetString(Resource.String.unit_min);
            }
        }

        /// <summary>
        /// 1 and 2 have their own labels; 3 and any other value show the slow label.
        /// </summary>
        private void SetValue_PlaybackSpeed(int value) {

            // value
            switch (value) {
                case 1:
                    _view.FindViewById<TextView>(Resource.Id.settings_radar_playback_speed_value).Text = Activity_Settings.Instance().GetString(Resource.String.settings_radar_playback_speed_fast);
                    break;
                case 2:
                    _view.FindViewById<TextView>(Resource.Id.settings_radar_playback_speed_value).Text = Activity_Settings.Instance().GetString(Resource.String.settings_radar_playback_speed_average);
                    break;
                default:
                    _view.FindViewById<TextView>(Resource.Id.settings_radar_playback_speed_value).Text = Activity_Settings.Instance().GetString(Resource.String.settings_radar_playback_speed_slow);
                    break;
            }
        }
        #endregion

        #region sliders setters
        /// <summary>
        /// Moves the slider with animation. Once a map exists, a new map fragment is added to
        /// map_container and its map is requested, so OnMapReady runs again and locks zoom to the
        /// new progress. Before the first map arrives, the initial fragment's OnMapReady reads the
        /// progress itself.
        /// </summary>
        private void SetValue_Zoom(int value) {
            _zoom.SetProgress(value, true);

            if (_map != null) {
                MapFragment mapFragment = MapFragment.NewInstance();
                FragmentManager.BeginTransaction().Add(Resource.Id.map_container, mapFragment, "map_fragment").Commit();
                mapFragment.GetMapAsync(this);
            }
        }
        #endregion

        /// <summary>
        /// A non-pro user whose stored interval is 1 is shown the label for 3 instead; the stored
        /// value is not changed here.
        /// </summary>
        private void SetValues() {

            // map type
            SetValue_MapType(ralvetor.Models.Settings.radarMapType());

            // playback interval
            if (!User_Droid.isPro() && (ralvetor.Models.Settings.radarPlaybackInterval() == 1)) {
                SetValue_PlaybackInterval(3);
            }
            else {
                SetValue_PlaybackInterval(ralvetor.Models.Settings.radarPlaybackInterval());
            }

            // playback speed
            SetValue_PlaybackSpeed(ralvetor.Models.Settings.radarPlaybackSpeed());

            // zoom
            SetValue_Zoom(ralvetor.Models.Settings.radarZoom());
        }

        #region listeners - popupmenu
        private class PopupMenuListener_Map_Type : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener {
            private TextView _textview;

            public PopupMenuListener_Map_Type(TextView textview) {
                _textview = textview;
            }

            /// <summary>
            /// Stores the choice, updates the label and switches the preview map. The satellite
            /// item sets the satellite map type and any other item sets normal. An open radar
            /// activity then applies the type through SetMapType.
            /// </summary>
            public bool OnMenuItemClick(IMenuItem item) {

                if (item.ItemId == Resource.Id.radar_satellite) {
                    Settings_Droid.Instance().Update("radarMapType", "satellite");
                    Fragment_Settings_Radar.Instance().SetValue_MapType("satellite");
                    Fragment_Settings_Radar.Instance()._map.MapType = GoogleMap.MapTypeSatellite;
                }
                else {
                    Settings_Droid.Instance().Update("radarMapType", "normal");
                    Fragment_Settings_Radar.Instance().SetValue_MapType("normal");
                    Fragment_Settings_Radar.Instance()._map.MapType = GoogleMap.MapTypeNormal;
                }

                if (Activity_Radar.Instance() != null) {
                    Activity_Radar.Instance().SetMapType();
                }

                return true;
            }
        }

        private class PopupMenuListener_Playback_Interval : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener {
            private TextView _textview;

            public PopupMenuListener_Playback_Interval(TextView textview) {
                _textview = textview;
            }

            /// <summary>
            /// The playback_interval_10min item stores 3 and the playback_interval_60min item
            /// stores 24. Any other item stores 1, but only for pro users. Other users are sent to
            /// Activity_Store, with _sindex set to 1 before the start, and the method returns
            /// without storing anything or resetting the radar.
            /// </summary>
            public bool OnMenuItemClick(IMenuItem item) {

                if (item.ItemId == Resource.Id.playback_interval_10min) {
                    Settings_Droid.Instance().Update("radarPlaybackInterval", 3);
                    Fragment_Settings_Radar.Instance().SetValue_PlaybackInterval(3);
                }
                else if (item.ItemId == Resource.Id.playback_interval_60min) {
                    Settings_Droid.Instance().Update("radarPlaybackInterval", 24);
                    Fragment_Settings_Radar.Instance().SetValue_PlaybackInterval(24);
                }
                else {
                    if (!User_Droid.isPro()) {
                        // pro
                        var intent = new Intent(Activity_Settings.Instance(), typeof(Activity_Store));
                        Activity_Store._sindex = 1;
                        Activity_Settings.Instance().StartActivity(intent);
                        return true;
                    }

                    Settings_Droid.Instance().Update("radarPlaybackInterval", 1);
                    Fragment_Settings_Radar.Instance().SetValue_PlaybackInterval(1);

                }

                // An open radar screen is reset after any stored interval change.
                if (Activity_Radar.Instance() != null) {
                    Activity_Radar.Instance().Reset();
                }

                return true;
            }
        }

        private class PopupMenuListener_Playback_Speed : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener {
            private TextView _textview;

            public PopupMenuListener_Playback_Speed(TextView textview) {
                _textview = textview;
            }

            /// <summary>
            /// Fast stores 1, average stores 2 and any other item stores 3; no radar activity is
            /// notified of speed changes here.
            /// </summary>
            public bool OnMenuItemClick(IMenuItem item) {

                if (item.ItemId == Resource.Id.playback_speed_fast) {
                    Settings_Droid.Instance().Update("radarPlaybackSpeed", 1);
                    Fragment_Settings_Radar.Instance().SetValue_PlaybackSpeed(1);
                }
                else if (item.ItemId == Resource.Id.playback_speed_average) {
                    Settings_Droid.Instance().Update("radarPlaybackSpeed", 2);
                    Fragment_Settings_Radar.Instance().SetValue_PlaybackSpeed(2);
                }
                else {
                    Settings_Droid.Instance().Update("radarPlaybackSpeed", 3);
                    Fragment_Settings_Radar.Instance().SetValue_PlaybackSpeed(3);
                }

                return true;
            }
        }
        #endregion

        #region listeners - slider
        /// <summary>
        /// Fires on every progress change, whether or not it came from the user. Each change writes
        /// radarZoom, re-runs SetValue_Zoom, marks the map as changed and lets an open radar
        /// activity apply the zoom.
        /// </summary>
        private class SliderListener_Zoom : Java.Lang.Object, SeekBar.IOnSeekBarChangeListener {

            public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser) {
                Settings_Droid.Instance().Update("radarZoom", progress);
                Fragment_Settings_Radar.Instance().SetValue_Zoom(progress);
                Fragment_Settings_Radar.Instance()._mapChanged = true;

                if (Activity_Radar.Instance() != null) {
                    Activity_Radar.Instance().SetZoom();
                }
            }

            public void OnStartTrackingTouch(SeekBar seekBar) { /* ignored */ }

            public void OnStopTrackingTouch(SeekBar seekBar) { /* ignored */ }
        }
        #endregion

        #region instance setter - getters
        /// <summary>
        /// Returns null until OnCreateView has run at least once.
        /// </summary>
        public static Fragment_Settings_Radar Instance() {
            if (_instance == null) {
                return null;
            }

            return _instance;
        }

        public bool isMapChanged() {
            return _mapChanged;
        }

        public bool isUiChanged() {
            return _uiChanged;
        }
        #endregion
    }
}
