/*
 * Ties the shared ViewModel base to Android storage, settings, geolocation, HTTP and job
 * scheduling. The activity constructor drives the foreground UI, while the parameterless one
 * serves background work and can skip locator and HTTP setup. init gets coordinates when needed,
 * pulls weather, updates the activity and schedules the next job. refresh reruns it with a forced
 * pull and rebuilds the timeline and lists. The static accessors all read _instanceDroid, which is
 * set by whichever constructor ran last.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Util;

using ralvetor.Droid;
using ralvetor.Droid.Adapters;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.Droid.Services;
using ralvetor.Droid.ViewModels;
using ralvetor.Strings;
using ralvetor.Views;

namespace ralvetor.ViewModels
{
	public class ViewModel_Droid
		: ViewModel
	{
		/// <summary>
		/// Null when built by the background constructor, and init then skips every UI step.
		/// </summary>
		private Activity_Main _activity;
		/// <summary>
		/// Set at the start of init, before any await, so isInitialised reports true while a pull
		/// is still running or after it failed.
		/// </summary>
		private bool _init;

		/// <summary>
		/// Both constructors assign this, so it points at the most recently built instance, whether
		/// foreground or background.
		/// </summary>
		public static ViewModel_Droid _instanceDroid;
		public static ViewModel_Droid _instanceBgDroid;
		public JobManager _jobManager; // Only available on foreground app load

		public LocalStorage_Droid _localStorage;
		public Settings_Droid _settings;

		private ViewModel_Droid_Store _store;

		// Foreground
		public ViewModel_Droid(Activity_Main activity)
		{
			try
			{
				// Assigned first so the static accessors work even if a later step throws; any
				// exception is logged and the object stays partly built.
				_instanceDroid = this;

				_activity = activity;
				_localStorage = new LocalStorage_Droid();
				_store = new ViewModel_Droid_Store(true);
				_settings = new Settings_Droid();
				_locator = new ViewModel_Geolocator_Droid();
				_jobManager = new JobManager(_activity, false);

				// Any display setting other than "actual" makes feels-like the starting view.
				if (!Models.Settings.temperatureDisplay().Equals("actual"))
				{
					_currentView = "feels_like";
				}
			}
			catch (Exception e)
			{
				Log.Error("ralvetor.Exception", "ViewModel_Droid.constructor " + e.ToString());
			}
		}

		// Background
		public ViewModel_Droid(bool settingsOnly = false)
        {
			try
			{
				_background = true;
				_instanceBgDroid = this;
				_instanceDroid = this;

				// Default initialization
				_localStorage = new LocalStorage_Droid();
				_settings = new Settings_Droid();

				// With settingsOnly true, _locator and _http stay null and only storage and
				// settings are set up; init creates _http on demand but reads _locator directly.
				if (!settingsOnly)
                {
					_locator = new ViewModel_Geolocator_Droid();
					_http = new ViewModel_HttpRequestor_Droid();
				}

				if (!Models.Settings.temperatureDisplay().Equals("actual"))
                {
					_currentView = "feels_like";
				}
			}
			catch (Exception e)
			{
				Log.Error("ralvetor.Exception", "ViewModel_Droid.constructor " + e.ToString());
			}
		}

		public async Task<bool> init (bool setCoordinates = true, bool forceLocationUpdate = false, bool forceHttpPull = false, bool background = false)
		{
			try
			{
				_init = true;
				bool success = false;

				// A new location fix may mean a different place, so it also forces a fresh HTTP
				// pull.
				if (forceLocationUpdate)
				{
					forceHttpPull = true;
				}

				// A fix is requested only when the selected location is the current one; for any
				// other location this step counts as succeeded.
				if (_locator.isSelectedLocationCurrent())
				{
					success = await ((ViewModel_Geolocator_Droid)_locator).setCoordinates(forceLocationUpdate);
				}
				else
				{
					success = true;
				}

				if (success)
				{
					if (_http == null)
					{
						_http = new ViewModel_HttpRequestor_Droid();
					}

					// success now holds the pull result alone, not the location step.
					success = await ((ViewModel_HttpRequestor_Droid)_http).Pull(background, forceHttpPull);

					if (_activity != null && !background)
					{
						_activity.FadeOutProgressBar();

						base.init();

						if (success)
						{
							Activity_Main.Instance().ShowWeather();

							if (Activity_Main.Instance() != null && ViewModel.Locator().isSelectedLocationDefault())
							{
								Helper_Widget.UpdateAll();
							}
						}
						else
						{
							// A failed pull that still left a Response shows the weather anyway;
							// only a missing response shows the error screen.
							if (_http.Response != null)
							{
								Activity_Main.Instance().ShowWeather();
							}
							else
							{
								_activity.ShowError();
							}
						}
					}
				}
				else
                {
					if (_activity != null && !background)
					{
						_activity.FadeOutProgressBar();

						// A failed location step shows the coordinates error only when geolocation
						// is off; otherwise only the progress bar fades out.
						if (!_locator.isGeolocationEnabled())
						{
							_activity.ShowError("coordinates");
						}
					}
				}

				// Runs whatever the outcome: the job manager's scheduler posts the next job, or,
				// with no job manager as in the background, a Scheduler_Job is built directly.
				if (_jobManager != null) _jobManager.Scheduler().post();
				else new Scheduler_Job(true);

				return success;
			}
			catch (Exception e)
			{
				Log.Error("ralvetor.Exception", "ViewModel_Droid.init " + e.ToString());
				return false;
			}
		}


		// Force update
		public async Task<bool> refresh(bool setCoordinates = true, bool forceLocationUpdate = true)
		{
			try
			{
				// Forces an HTTP pull and, by default, a location update; init's result picks the
				// branch below.
				bool online = await init(setCoordinates, forceLocationUpdate, true);

				// Update local variables from new data
				if (online)
				{
					base.refresh();

					Activity_Main.Instance().UpdateTitle(false);

					// Reuses the view name of the previous timeline, so _timeline must already
					// exist; setup and update refill its cards before the fragment adapter is
					// reset.
					_timeline = new ViewModel_Timeline_Droid(_timeline._view);
					((ViewModel_Timeline_Droid)_timeline).setup();
					((ViewModel_Timeline_Droid)_timeline).update();
					Activity_Main.Instance()._fragment_timeline.ResetAdapter(false);

					this._48hours = new ViewModel_Hourly_48_Droid();
					Activity_Main.Instance()._fragment_48hours.ResetAdapter();

					Activity_Main.Instance()._fragment_7days.ResetAdapter();

					Activity_Main.Instance().Refresh();
				}
				else
				{
					Activity_Main.Instance().ShowError();
				}

				// Also returned after the offline branch; false comes only from an exception.
				return true;

			} catch (Exception e)
            {
				Log.Error("ralvetor.Exception", "ViewModel_Droid.refresh " + e.ToString());
				return false;
			}
		}

		public bool isInitialised()
        {
			return _init;
        }

		public Activity_Main get_activity()
		{
			return _activity;
		}

		public ViewModel_Droid get_instance()
		{
			return this;
		}

		public ViewModel_Geolocator_Droid GetGeolocator()
        {
			return (ViewModel_Geolocator_Droid)_locator;
        }


		/// <summary>
		/// Keeps the hourly list on the day of the current card, or day 0 when that card has no
		/// day.
		/// </summary>
		public new void set24Hours()
		{
			int dIndex = 0;
			if (Card()._day != null)
			{
				dIndex = Card()._day._index;
			}
			_24hours = new ViewModel_Hourly_24_Droid(dIndex);
		}

		public void createJobManager()
        {
			_jobManager = new JobManager(Android.App.Application.Context, false);
        }

		public static Activity Activity()
		{
			return _instanceDroid._activity;
		}

		public static ViewModel_HttpRequestor_Droid Http()
		{
			return (ViewModel_HttpRequestor_Droid)_instanceDroid._http;
		}

		public static ViewModel_Droid Instance ()
        {
			return _instanceDroid;
		}

		public static ViewModel_Droid InstanceBg()
		{
			return _instanceDroid;
		}

		public static LocalStorage_Droid LocalStorage ()
        {
			return _instanceDroid._localStorage;
        }

		public static ViewModel_Geolocator_Droid Locator()
		{
			return (ViewModel_Geolocator_Droid)_instanceDroid._locator;
		}

		public static Settings_Droid Settings ()
        {
			return _instanceDroid._settings;
        }

		public static ViewModel_Timeline_Droid Timeline ()
        {
			return (ViewModel_Timeline_Droid)_instanceDroid._timeline;
        }

		
	}
}
