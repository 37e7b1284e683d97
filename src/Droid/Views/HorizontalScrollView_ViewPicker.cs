/*
 * Runs a horizontal strip of text tabs, one per weather measure, that picks which measure the host
 * screen shows. A constructor ties the picker to one of three host activities. SetBindings then
 * finds the tab TextViews for that host and hides tabs whose data is missing. SetEventHandlers
 * wires their clicks, and every selection ends in the private SetView, which restyles the old and
 * new tab and passes the chosen key string on to the host. The Activity_Main constructor does
 * neither of these steps itself, so init must run before the picker is used there. The highlighted
 * tab and its key are shared state that only SetView changes after setup.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using ralvetor.Droid.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;
using System;
using static ralvetor.Droid.Classes.Convertor_Colour_Droid;
using static ralvetor.Droid.Classes.Helper_Colour_Droid;
using static ralvetor.Droid.Classes.Helper_Text;

namespace ralvetor.Droid.Views
{
    public class HorizontalScrollView_ViewPicker
    {
        // data
        private bool _isChartOnly;

        // view
        private Android.App.Activity _activity;
        /// <summary>
        /// A constructor sets only the field that matches its host type and leaves the other two
        /// null. SetView branches on whichever one is non-null, in the order main, days, radar.
        /// </summary>
        private Activity_Days _activityDays;
        private Activity_Main _activityMain;
        private Activity_Radar _activityRadar;

		/// <summary>
		/// Each tab field stays null unless SetBindings bound it. A null tab gets no click handler,
		/// and when GetView returns it, SetView ignores the request.
		/// </summary>
		private TextView _airQuality;
		private TextView _alerts;
		private TextView _cloudCover;
		private TextView _cyclones;
		/// <summary>
		/// This is the highlighted tab. SetView compares it by reference to skip reselecting the
		/// same tab, and restyles it when another tab is chosen.
		/// </summary>
		private TextView _currentView;
		private TextView _dewPoint;
		private TextView _feelsLike;
		private TextView _fires;
		private TextView _humidity;
		private TextView _lightning;
		private TextView _precipitation;
		private TextView _precipitationIntensity;
		private TextView _pressure;
		private TextView _seaTemperature;
		private TextView _storms;
		private TextView _surfaceAnalysis;
		private TextView _temperature;
		private TextView _uv;
		private TextView _visibility;
		private TextView _waves;
		private TextView _wind;
		private TextView _gust;
		private TextView _windDirection;
        /// <summary>
        /// This is the key of the highlighted tab, kept in step with _currentView by SetView. It
        /// uses the same strings as GetView, plus "temperature", which GetView reaches through its
        /// default case.
        /// </summary>
        private string _currentView_str;

        private HorizontalScrollView _scrollViewer;

        // /////////////////////////////////////////////////////////////////////

        public string CurrentView { get { return _currentView_str; } }

        public HorizontalScrollView ScrollViewer { get { return _scrollViewer; } }

        // /////////////////////////////////////////////////////////////////////

        public HorizontalScrollView_ViewPicker(Activity_Main a, HorizontalScrollView s, bool isChartOnly)
        {
            // This constructor only stores references. No views are bound and no handlers are
            // attached, so the caller must call init afterwards, or every tab field stays null and
            // SetView does nothing.
            _activity = a;
            _activityMain = a;
            _scrollViewer = s;

            _isChartOnly = isChartOnly;
        }
        /// <summary>
        /// The radar host binds and wires its tabs at once, then selects the view that the radar
        /// activity reports as current.
        /// </summary>
        public HorizontalScrollView_ViewPicker(Activity_Radar a, HorizontalScrollView s)
        {
            _activity = a;
            _activityRadar = a;
            _scrollViewer = s;

            SetBindings();
            SetEventHandlers();

            // Precipitation is preset as current before the first selection. If the radar activity
            // already reports "precipitation", SetView sees the same tab and returns early, so no
            // restyle or callback happens for it.
            _currentView = _precipitation;
            _currentView_str = "precipitation";

            // The view name is read from the Activity_Radar singleton, not from the instance
            // passed in. The default callback of true means SetView forwards the name back to the
            // radar activity.
            SetView(Activity_Radar.Instance().CurrentView());
        }

        /// <summary>
        /// The days host binds and wires its tabs, applies the temperature-display default through
        /// Reset, and then switches to the view that the days activity reports as current.
        /// </summary>
        public HorizontalScrollView_ViewPicker(Activity_Days a, HorizontalScrollView s)
        {
            _activity = a;
            _activityDays = a;
            _scrollViewer = s;

            SetBindings();
            SetEventHandlers();

            // Temperature is preset as current. If Reset then picks "temperature", SetView finds
            // that tab already current and returns without styling it or notifying the host.
            _currentView = _temperature;
            _currentView_str = "temperature";

            Reset();

            // The name comes from the Activity_Days singleton. An unknown name maps to the
            // temperature tab through GetView's default case.
            SetView(Activity_Days.Instance().CurrentView());
        }

        /// <summary>
        /// This is the setup step for the Activity_Main host. It binds, wires and selects the
        /// default tab in the same order as the days constructor. Each call adds click handlers
        /// again, because they are attached with +=.
        /// </summary>
        public void init()
        {
            SetBindings();
            SetEventHandlers();

            _currentView = _temperature;
            _currentView_str = "temperature";

            Reset();
        }

        //////////////////////////////////////////////////////////////////////

        public bool isChartOnly() { return _isChartOnly; }

        /// <summary>
        /// This scrolls the strip back to its start and selects the default temperature tab that
        /// the user setting asks for.
        /// </summary>
        public void Reset()
        {
			// Scrolling to x = 0 brings the first tabs back into view before the selection
			// changes.
			_scrollViewer.SmoothScrollTo(0, 0);

            // Only the exact value "actual" selects the plain temperature tab. Any other value,
            // including null, falls to the default case and selects feels_like.
            switch (Settings.temperatureDisplay())
            {
                case "actual":
					SetView(_temperature, "temperature");
					break;

                // If the feels_like tab was hidden during binding, its field is null. SetView then
                // returns early and the previous selection stays in place.
                default:
					SetView(_feelsLike, "feels_like");
					break;
            }
        }

		//////////////////////////////////////////////////////////////////////

		private void SetEventHandlers()
        {
            // Handlers are attached only to tabs that SetBindings bound. Each one calls SetView
            // with the key that GetView maps back to the same field, so tapping a tab and calling
            // SetView(name) lead to the same result.
            if (_airQuality != null)
				_airQuality.Click += delegate { SetView(_airQuality, "air_quality"); };

			if (_alerts != null)
				_alerts.Click += delegate { SetView(_alerts, "alerts"); };

			if (_cyclones != null)
				_cyclones.Click += delegate { SetView(_cyclones, "cyclones"); };

			if (_fires != null)
				_fires.Click += delegate { SetView(_fires, "fires"); };

			if (_lightning != null)
				_lightning.Click += delegate { SetView(_lightning, "lightning"); };

			if (_storms != null)
				_storms.Click += delegate { SetView(_storms, "storms"); };

			if (_cloudCover != null)
				_cloudCover.Click += delegate { SetView(_cloudCover, "cloud_cover"); };

			if (_dewPoint != null)
				_dewPoint.Click += delegate { SetView(_dewPoint, "dew_point"); };

			if (_feelsLike != null)
				_feelsLike.Click += delegate { SetView(_feelsLike, "feels_like"); };

			if (_humidity != null)
				_humidity.Click += delegate { SetView(_humidity, "humidity"); };

			if (_precipitation != null)
				_precipitation.Click += delegate { SetView(_precipitation, "precipitation"); };

			if (_precipitationIntensity != null)
				_precipitationIntensity.Click += delegate { SetView(_precipitationIntensity, "precipitation_intensity"); };

			if (_pressure != null)
				_pressure.Click += delegate { SetView(_pressure, "pressure"); };

			if (_seaTemperature != null)
				_seaTemperature.Click += delegate { SetView(_seaTemperature, "sea_temperature"); };

			if (_surfaceAnalysis != null)
				_surfaceAnalysis.Click += delegate { SetView(_surfaceAnalysis, "surface_analysis"); };

			if (_temperature != null)
				_temperature.Click += delegate { SetView(_temperature, "temperature"); };

			if (_uv != null)
				_uv.Click += delegate { SetView(_uv, "uv"); };

			if (_visibility != null)
				_visibility.Click += delegate { SetView(_visibility, "visibility"); };

			if (_wind != null)
				_wind.Click += delegate { SetView(_wind, "wind"); };

			if (_gust != null)
				_gust.Click += delegate { SetView(_gust, "gust"); };

			if (_windDirection != null)
				_windDirection.Click += delegate { SetView(_windDirection, "wind_direction"); };

			if (_waves != null)
				_waves.Click += delegate { SetView(_waves, "waves"); };
		}

		/// <summary>
		/// This is the public entry by key: the name is turned into a tab through GetView and
		/// handled like a click. Callback only matters for the radar host, where false updates the
		/// strip without calling back into the radar activity. For example, the radar activity can
		/// sync the picker with callback false to avoid a loop.
		/// </summary>
		public void SetView(string name, bool callback = true)
		{
			SetView(GetView(name), name, callback);
		}

		/// <summary>
		/// This is the one place where the selection changes. It restyles the previous tab as
		/// "most_subtle" and the new one as "subtle", records the new key, and then notifies only
		/// the host this picker belongs to.
		/// </summary>
		private void SetView(TextView t, string name, bool callback = true)
        {
            // Any exception in the restyle or host notification is caught and dropped. An error
            // partway through can therefore leave _currentView updated while some hosts or
            // fragments still show the old view.
            try
            {
                // A null tab (unknown key for a host, or a hidden or unbound tab) and a tab that
                // is already current both leave state and styling unchanged.
                if (t == null || t == _currentView)
                    return;

                // _currentView is null only before any tab has been set, for example in the main
                // host when the preset temperature tab was hidden. In that case there is no old
                // tab to dim.
                if (_currentView != null)
                {
                    // The typeface stays the same for both states, so only the text colour marks
                    // which tab is selected.
                    _currentView.SetTypeface(GetFont_ScrollviewOption(), TypefaceStyle.Normal);
                    _currentView.SetTextColor(convert(GetText("most_subtle", false)));
                }

                // The field and its key are updated together before any host is notified, so
                // CurrentView already returns the new name while the host callbacks run.
                _currentView = t;
                _currentView_str = name;

                _currentView.SetTypeface(GetFont_ScrollviewOption(), TypefaceStyle.Normal);
                _currentView.SetTextColor(convert(GetText("subtle", false)));

                // The host checks run in a fixed order: main first, then days, then radar. Each
                // constructor sets only one host field, so exactly one branch runs.
                if (_activityMain != null)
                {
                    if (!_isChartOnly)
                    {
                        // In the full main screen, the seven-day, 48-hour and timeline fragments
                        // are switched to the same measure. A chart-only picker leaves them alone.
                        _activityMain._fragment_7days.SetView(name);
                        _activityMain._fragment_48hours.SetView(name);
                        _activityMain._fragment_timeline.SetView(name);
                    }
                    // The timeline adapter's chart is updated in both main modes. It receives the
                    // chart-only flag so it knows which picker made the change.
                    Fragment_Timeline.Instance()._adapter.SetChartView(name, _isChartOnly);

                    // The main activity's ViewsLocal selector is told about the same name, with
                    // true passed as its second argument.
                    Activity_Main.Instance().ViewsLocal().SetView(name, true);

                    // The chosen view is stored in the shared view model, so other code can read
                    // the last selection made from the main screen.
                    ViewModel_Droid.Instance().setCurrentView(name);
				}
                else if (_activityDays != null)
                {
                    // The days activity is notified only once its adapter exists. A selection made
                    // during construction, before the adapter is set up, changes only the tab
                    // styling here.
                    if (_activityDays._adapter != null)
                        _activityDays.SetView(name);
                }
                else if (_activityRadar != null)
                {
                    // With callback false, the radar tab is highlighted but the radar activity is
                    // not asked to change its view.
                    if (callback)
                        _activityRadar.SetView(name, true);
                }
            }
            catch (Exception)
            {
			}
        }

		/// <summary>
		/// This fills the tab fields for the current host and hides tabs that cannot be shown. For
		/// the main and days hosts, a measure's tab is kept only when both the first hourly entry
		/// and the first daily entry have that value. Otherwise the tab is hidden and its field
		/// stays null. Both response singletons must already hold at least one data entry before
		/// this runs.
		/// </summary>
		private void SetBindings()
        {
			// The main host is tested by type on _activity, because its constructor stores the
			// same object in _activity and _activityMain.
			if (_activity is Activity_Main)
			{
				// A chart-only picker uses the plain tab ids, and the full main screen uses the
				// vp_4_ prefixed ids. Both are looked up under the main activity's _root view, not
				// the activity object passed to the constructor.
				if (_isChartOnly)
				{
                    // The pattern is the same for every measure: bind the tab when both the hourly
                    // and daily first entries have data, otherwise set the tab to Gone. For
                    // example, if the hourly cloud cover is missing, the cloud_cover tab
                    // disappears and _cloudCover stays null, so GetView("cloud_cover") returns
                    // null.
                    if (!ResponseCityHourly.Instance().Data[0].isCloudCoverNull() && !ResponseCityDaily.Instance().Data[0].isCloudCoverNull())
                    {
						_cloudCover = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.cloud_cover);
					}
                    else
                    {
						// Gone removes the tab from the strip's layout, so the tabs after it move
						// left with no gap.
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.cloud_cover).Visibility = ViewStates.Gone;
                    }

					if (!ResponseCityHourly.Instance().Data[0].isDewPointNull() && !ResponseCityDaily.Instance().Data[0].isDewPointNull())
                    {
						_dewPoint = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.dew_point);
                    }
                    else
                    {
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.dew_point).Visibility = ViewStates.Gone;
                    }

                    if (!ResponseCityHourly.Instance().Data[0].isApparentTemperatureNull() && !ResponseCityDaily.Instance().Data[0].isApparentTemperatureNull())
                    {
						_feelsLike = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.feels_like);
					}
                    else
                    {
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.feels_like).Visibility = ViewStates.Gone;
                    }

                    if (!ResponseCityHourly.Instance().Data[0].isHumidityNull() && !ResponseCityDaily.Instance().Data[0].isHumidityNull())
                    {
						_humidity = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.humidity);
					}
                    else
                    {
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.humidity).Visibility = ViewStates.Gone;
                    }

                    if (!ResponseCityHourly.Instance().Data[0].isPrecipProbabilityNull() && !ResponseCityDaily.Instance().Data[0].isPrecipProbabilityNull())
                    {
						_precipitation = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.precipitation);
					}
                    else
                    {
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.precipitation).Visibility = ViewStates.Gone;
                    }

                    if (!ResponseCityHourly.Instance().Data[0].isPrecipIntensityNull() && !ResponseCityDaily.Instance().Data[0].isPrecipProbabilityNull())
                    {
						_precipitationIntensity = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.precipitation_intensity);
					}
                    else
                    {
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.precipitation_intensity).Visibility = ViewStates.Gone;
                    }

                    if (!ResponseCityHourly.Instance().Data[0].isPressureNull() && !ResponseCityDaily.Instance().Data[0].isPressureNull())
                    {
						_pressure = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.pressure);
					}
                    else
                    {
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.pressure).Visibility = ViewStates.Gone;
                    }

                    if (!ResponseCityHourly.Instance().Data[0].isTemperatureNull() && !ResponseCityDaily.Instance().Data[0].isTemperatureNull())
                    {
						_temperature = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.temperature);
					}
                    else
                    {
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.temperature).Visibility = ViewStates.Gone;
                    }

                    if (!ResponseCityHourly.Instance().Data[0].isUvIndexNull() && !ResponseCityDaily.Instance().Data[0].isUvIndexNull())
                    {
						_uv = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.uv);
					}
                    else
                    {
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.uv).Visibility = ViewStates.Gone;
                    }

                    if (!ResponseCityHourly.Instance().Data[0].isVisibilityNull() && !ResponseCityDaily.Instance().Data[0].isVisibilityNull())
                    {
						_visibility = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.visibility);
					}
                    else
                    {
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.visibility).Visibility = ViewStates.Gone;
                    }

                    if (!ResponseCityHourly.Instance().Data[0].isWindSpeedNull() && !ResponseCityDaily.Instance().Data[0].isWindSpeedNull())
                    {
						_wind = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.wind);
					}
                    else
                    {
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.wind).Visibility = ViewStates.Gone;
                    }

					if (!ResponseCityHourly.Instance().Data[0].isWindGustNull() && !ResponseCityDaily.Instance().Data[0].isWindGustNull())
					{
						_gust = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.gust);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.gust).Visibility = ViewStates.Gone;
					}
				}
				else
				{
					// The same checks as the chart-only branch run here, but against the vp_4_ tab
					// ids of the full main screen.
					if (!ResponseCityHourly.Instance().Data[0].isCloudCoverNull() && !ResponseCityDaily.Instance().Data[0].isCloudCoverNull())
					{
						_cloudCover = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_cloud_cover);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_cloud_cover).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isDewPointNull() && !ResponseCityDaily.Instance().Data[0].isDewPointNull())
					{
						_dewPoint = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_dew_point);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_dew_point).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isApparentTemperatureNull() && !ResponseCityDaily.Instance().Data[0].isApparentTemperatureNull())
					{
						_feelsLike = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_feels_like);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_feels_like).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isHumidityNull() && !ResponseCityDaily.Instance().Data[0].isHumidityNull())
					{
						_humidity = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_humidity);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_humidity).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isPrecipProbabilityNull() && !ResponseCityDaily.Instance().Data[0].isPrecipProbabilityNull())
					{
						_precipitation = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_precipitation);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_precipitation).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isPrecipIntensityNull() && !ResponseCityDaily.Instance().Data[0].isPrecipProbabilityNull())
					{
						_precipitationIntensity = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_precipitation_intensity);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_precipitation_intensity).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isPressureNull() && !ResponseCityDaily.Instance().Data[0].isPressureNull())
					{
						_pressure = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_pressure);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_pressure).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isTemperatureNull() && !ResponseCityDaily.Instance().Data[0].isTemperatureNull())
					{
						_temperature = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_temperature);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_temperature).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isUvIndexNull() && !ResponseCityDaily.Instance().Data[0].isUvIndexNull())
					{
						_uv = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_uv);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_uv).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isVisibilityNull() && !ResponseCityDaily.Instance().Data[0].isVisibilityNull())
					{
						_visibility = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_visibility);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_visibility).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isWindSpeedNull() && !ResponseCityDaily.Instance().Data[0].isWindSpeedNull())
					{
						_wind = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_wind);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_wind).Visibility = ViewStates.Gone;
					}

					if (!ResponseCityHourly.Instance().Data[0].isWindGustNull() && !ResponseCityDaily.Instance().Data[0].isWindGustNull())
					{
						_gust = Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_gust);
					}
					else
					{
						Activity_Main.Instance()._root.FindViewById<TextView>(Resource.Id.vp_4_gust).Visibility = ViewStates.Gone;
					}
				}
			}
			else if (_activityRadar != null)
			{
                // The radar host binds its tabs with no data checks. It binds twenty fields,
                // leaving only _precipitationIntensity and _uv null, so those two keys resolve to
                // null and are ignored by SetView.
                _cloudCover = _activity.FindViewById<TextView>(Resource.Id.cloud_cover);
                _dewPoint = _activity.FindViewById<TextView>(Resource.Id.dew_point);
                _feelsLike = _activity.FindViewById<TextView>(Resource.Id.feels_like);
                _gust = _activity.FindViewById<TextView>(Resource.Id.gust);
                _humidity = _activity.FindViewById<TextView>(Resource.Id.humidity);
                _precipitation = _activity.FindViewById<TextView>(Resource.Id.precipitation);
                _pressure = _activity.FindViewById<TextView>(Resource.Id.pressure);
                _temperature = _activity.FindViewById<TextView>(Resource.Id.temperature);
                _visibility = _activity.FindViewById<TextView>(Resource.Id.visibility);
                _wind = _activity.FindViewById<TextView>(Resource.Id.wind);
                _airQuality = _activity.FindViewById<TextView>(Resource.Id.air_quality);
                _alerts = _activity.FindViewById<TextView>(Resource.Id.alerts);
                _cyclones = _activity.FindViewById<TextView>(Resource.Id.cyclones);
                _fires = _activity.FindViewById<TextView>(Resource.Id.fires);
                _lightning = _activity.FindViewById<TextView>(Resource.Id.lightning);
                _seaTemperature = _activity.FindViewById<TextView>(Resource.Id.sea_temperature);
                _surfaceAnalysis = _activity.FindViewById<TextView>(Resource.Id.surface_analysis);
                _storms = _activity.FindViewById<TextView>(Resource.Id.storms);
                _waves = _activity.FindViewById<TextView>(Resource.Id.waves);
				_windDirection = _activity.FindViewById<TextView>(Resource.Id.wind_direction);
			}
			else
			{
				// This branch is reached only by the days host. It applies the same hourly and
				// daily first-entry checks as the main host, to ids looked up directly on that
				// activity.
				if (!ResponseCityHourly.Instance().Data[0].isCloudCoverNull() && !ResponseCityDaily.Instance().Data[0].isCloudCoverNull())
				{
					_cloudCover = _activity.FindViewById<TextView>(Resource.Id.cloud_cover);
				}
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.cloud_cover).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isDewPointNull() && !ResponseCityDaily.Instance().Data[0].isDewPointNull())
                {
					_dewPoint = _activity.FindViewById<TextView>(Resource.Id.dew_point);
                }
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.dew_point).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isApparentTemperatureNull() && !ResponseCityDaily.Instance().Data[0].isApparentTemperatureNull())
                {
					_feelsLike = _activity.FindViewById<TextView>(Resource.Id.feels_like);
                }
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.feels_like).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isHumidityNull() && !ResponseCityDaily.Instance().Data[0].isHumidityNull())
				{
					_humidity = _activity.FindViewById<TextView>(Resource.Id.humidity);
				}
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.humidity).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isPrecipProbabilityNull() && !ResponseCityDaily.Instance().Data[0].isPrecipProbabilityNull())
				{
					_precipitation = _activity.FindViewById<TextView>(Resource.Id.precipitation);
				}
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.precipitation).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isPrecipIntensityNull() && !ResponseCityDaily.Instance().Data[0].isPrecipProbabilityNull())
				{
					_precipitationIntensity = _activity.FindViewById<TextView>(Resource.Id.precipitation_intensity);
				}
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.precipitation_intensity).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isPressureNull() && !ResponseCityDaily.Instance().Data[0].isPressureNull())
				{
					_pressure = _activity.FindViewById<TextView>(Resource.Id.pressure);
				}
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.pressure).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isTemperatureNull() && !ResponseCityDaily.Instance().Data[0].isTemperatureNull())
				{
					_temperature = _activity.FindViewById<TextView>(Resource.Id.temperature);
				}
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.temperature).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isUvIndexNull() && !ResponseCityDaily.Instance().Data[0].isUvIndexNull())
				{
					_uv = _activity.FindViewById<TextView>(Resource.Id.uv);
				}
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.uv).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isVisibilityNull() && !ResponseCityDaily.Instance().Data[0].isVisibilityNull())
				{
					_visibility = _activity.FindViewById<TextView>(Resource.Id.visibility);
				}
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.visibility).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isWindSpeedNull() && !ResponseCityDaily.Instance().Data[0].isWindSpeedNull())
				{
					_wind = _activity.FindViewById<TextView>(Resource.Id.wind);
				}
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.wind).Visibility = ViewStates.Gone;
				}

				if (!ResponseCityHourly.Instance().Data[0].isWindGustNull() && !ResponseCityDaily.Instance().Data[0].isWindGustNull())
				{
					_gust = _activity.FindViewById<TextView>(Resource.Id.gust);
				}
				else
				{
					_activity.FindViewById<TextView>(Resource.Id.gust).Visibility = ViewStates.Gone;
				}
			}

			// The scroll-option font is applied to all twenty-two tab fields in turn, including
			// any left null by the branch above.
			SetFont_ScrollviewOption(_cloudCover);
			SetFont_ScrollviewOption(_dewPoint);
			SetFont_ScrollviewOption(_feelsLike);
			SetFont_ScrollviewOption(_humidity);
			SetFont_ScrollviewOption(_precipitation);
			SetFont_ScrollviewOption(_precipitationIntensity);
			SetFont_ScrollviewOption(_pressure);
			SetFont_ScrollviewOption(_temperature);
			SetFont_ScrollviewOption(_uv);
			SetFont_ScrollviewOption(_visibility);
			SetFont_ScrollviewOption(_wind);
			SetFont_ScrollviewOption(_gust);
			SetFont_ScrollviewOption(_airQuality);
			SetFont_ScrollviewOption(_alerts);
			SetFont_ScrollviewOption(_cyclones);
			SetFont_ScrollviewOption(_lightning);
			SetFont_ScrollviewOption(_seaTemperature);
			SetFont_ScrollviewOption(_surfaceAnalysis);
			SetFont_ScrollviewOption(_storms);
			SetFont_ScrollviewOption(_fires);
			SetFont_ScrollviewOption(_waves);
			SetFont_ScrollviewOption(_windDirection);
		}

		/// <summary>
		/// This maps a key string to its tab field. It returns the field even when that field is
		/// null, so callers must expect null for hidden or unbound tabs.
		/// </summary>
		public TextView GetView(string name)
        {
            switch (name)
            {
				case "air_quality":
					return _airQuality;
				case "alerts":
					return _alerts;
				case "cyclones":
					return _cyclones;
				case "fires":
					return _fires;
				case "lightning":
					return _lightning;
				case "storms":
					return _storms;

				case "cloud_cover":
					return _cloudCover;
				case "dew_point":
					return _dewPoint;
				case "feels_like":
					return _feelsLike;
				case "humidity":
					return _humidity;
				case "precipitation":
					return _precipitation;
				case "precipitation_intensity":
					return _precipitationIntensity;
				case "pressure":
					return _pressure;
				case "sea_temperature":
					return _seaTemperature;
				case "surface_analysis":
					return _surfaceAnalysis;
				case "uv":
					return _uv;
				case "visibility":
					return _visibility;
				case "waves":
					return _waves;
				case "wind":
					return _wind;
				case "wind_direction":
					return _windDirection;
				case "gust":
					return _gust;
				// "temperature" has no case of its own and resolves here. So does any unknown or
				// null key, which means a misspelled key silently selects the temperature tab.
				default:
                    return _temperature;
            }
        }
    }
}
