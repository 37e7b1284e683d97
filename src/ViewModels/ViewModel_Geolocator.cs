/*
 * Keeps the saved locations loaded from the local database, tracks which one is selected and which
 * is the default, and holds the latitude/longitude pair that other view models read when they
 * build forecast requests. setup loads the list, finds the first entry flagged Default, copies its
 * coordinates into _latitude/_longitude, and then creates the search helper with a reference back
 * to this object. The async setCoordinates overload refreshes the current-location entry from GPS
 * and reverse geocoding, writes it to the database row with Id 1, and selects it. The synchronous
 * overload only parses a stored location's coordinate strings. GPS results are written to
 * Locations[0] and then copied onto the Id 1 row, so the code relies on selectAll returning that
 * row first.
 */
using ralvetor.Classes;
using ralvetor.Droid;
using ralvetor.Droid.Classes;
using ralvetor.Strings;
using PCLStorage;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// Setting Locations or Location raises a property-changed notification so that bound views
    /// refresh. The public coordinate fields and _defaultLocation are plain fields and notify
    /// nothing when they change.
    /// </summary>
    public class ViewModel_Geolocator : Models.ObservableObject
    {
        /// <summary>
        /// Becomes true only after the async setCoordinates has stored a fresh GPS fix and updated
        /// the database.
        /// </summary>
        protected bool _currentLocationCoordinatesSet = false;

        #region Location Database

        /// <summary>
        /// Filled by LocalDatabaseHelper.selectAll in setup and refresh. The async setCoordinates
        /// overwrites index 0 in place with GPS and geocoding results, so the entry at index 0 must
        /// be the current-location row.
        /// </summary>
        private List<Models.Location> _locations;

        public List<Models.Location> Locations
        {
            get
            {
                return _locations;
            }
            set
            {
                _locations = value;
                RaisePropertyChanged(nameof(Locations));
            }
        }

        #endregion

        #region Database Helper

        /// <summary>
        /// Recreated on each setup or refresh. The async setCoordinates uses its connection to
        /// update the Id 1 row, so one of those two methods must have run first.
        /// </summary>
        public LocalDatabaseHelper _dbHelper;

        #endregion

        #region Location

        /// <summary>
        /// The selected location. It is set by either setCoordinates overload, by SetLocation, and
        /// by setup through the synchronous overload.
        /// </summary>
        private Models.Location _location;

        public Models.Location Location
        {
            get
            {
                return _location;
            }
            set
            {
                _location = value;
                RaisePropertyChanged(nameof(Location));
            }
        }

        #endregion

        #region Default Location

        /// <summary>
        /// The first entry flagged Default, as found by setup. It stays null if no entry is
        /// flagged, and becomes null after UnsetDefault. isDefaultLocationCurrent and
        /// isSelectedLocationDefault read its Id, so it must be set before either is called.
        /// </summary>
        public Models.Location _defaultLocation;

        #endregion

        #region Coordinates

        /// <summary>
        /// The coordinates used for forecast requests. The GPS path truncates them to four
        /// decimals, while the stored-location path keeps whatever precision the saved string has.
        /// </summary>
        public double _longitude;

        public double _latitude;

        #endregion

        /// <summary>
        /// Created at the end of setup, so Search() returns null until setup has run.
        /// </summary>
        private ViewModel_Geolocator_Search _search;

        #region Constructor
        public ViewModel_Geolocator()
        {

        }
        #endregion

        #region Public Functions

        #region Is geolocation is enabled

        /// <summary>
        /// Both plugin flags must hold: the device must have location support and location must be
        /// switched on. If either is false, the result is false.
        /// </summary>
        public bool isGeolocationEnabled()
        {
            if (CrossGeolocator.Current.IsGeolocationAvailable && CrossGeolocator.Current.IsGeolocationEnabled)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Location is current location

        /// <summary>
        /// Id 1 is the current-location row, the same row that the async setCoordinates updates in
        /// the database.
        /// </summary>
        public bool isDefaultLocationCurrent()
        {
            if (_defaultLocation.Id == 1)
            {
                return true;
            }

            return false;
        }

        public bool isSelectedLocationCurrent()
        {
            if (Location.Id == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compares Ids rather than references, so two separately loaded objects for the same row
        /// still count as equal.
        /// </summary>
        public bool isSelectedLocationDefault()
        {
            if (_defaultLocation.Id == Location.Id)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Refresh Locations

        /// <summary>
        /// Reloads the list through a fresh helper. Unlike setup, it leaves _defaultLocation,
        /// Location, the coordinates and _search unchanged.
        /// </summary>
        public void refresh()
        {
            _dbHelper = new LocalDatabaseHelper();
            Locations = _dbHelper.selectAll();
        }

        #endregion

        #region Setup

        public void setup()
        {
            _dbHelper = new LocalDatabaseHelper();
            Locations = _dbHelper.selectAll();

            // Find default location and set it up
            int i = 0;
            // i tracks the index of l, so Locations[i] is the same entry as l. The loop stops at
            // the first Default entry. If none is flagged, _defaultLocation, Location and the
            // coordinates keep their previous values.
            foreach (var l in Locations)
            {
                if (l.Default == true)
                {
                    _defaultLocation = l;
                    setCoordinates(Locations[i]);
                    break;
                }

                i++;
            }

            // Created after the list is loaded, and handed this instance so that it can read and
            // change the locator's state.
            _search = new ViewModel_Geolocator_Search(this);
        }
        #endregion

        #region Set Lat and Lon

        /// <summary>
        /// Returns true when usable coordinates are in place, either fresh from GPS or restored
        /// from the stored current-location row, and false when neither is available.
        /// forceCurrentLocationUpdate skips both the freshness window and the last-known fix.
        /// Passing accessToGps as false skips GPS entirely and uses the stored row.
        /// </summary>
        public async Task<bool> setCoordinates(bool forceCurrentLocationUpdate = false, bool accessToGps = true)
        {
            try
            {
                // Sets how many minutes an earlier fix counts as fresh. In background mode it is
                // 60 for "moderate", 120 for "low" and 30 for anything else. In the foreground,
                // and if reading the settings throws, it is 30.
                int cachedCurrentLocationMinutes = 0;

                try
                {
                    if (ViewModel._background)
                    {
                        string freq = Models.Settings.backgroundUpdateFrequency();

                        switch (freq)
                        {
                            case "moderate":
                                cachedCurrentLocationMinutes = 60;
                                break;

                            case "low":
                                cachedCurrentLocationMinutes = 120;
                                break;

                            default:
                                cachedCurrentLocationMinutes = 30;
                                break;
                        }
                    }
                    else
                    {
                        if (Models.User.isPlus())
                        {
                            cachedCurrentLocationMinutes = 30;
                        }
                        else
                        {
                            cachedCurrentLocationMinutes = 30;
                        }
                    }
                }
                catch (Exception)
                {
                    cachedCurrentLocationMinutes = 30;
                }

                if (accessToGps && isGeolocationEnabled())
                {
                    // Without forcing, GPS is queried only when the last update is at least the
                    // window old and the local hour is 6 or later. For example, with a 60-minute
                    // window and 45 minutes since the last update, this block is skipped and the
                    // stored-row fallback after it runs instead.
                    if (forceCurrentLocationUpdate || (Models.LocalStorage.minsSinceLastCurrentLocationUpdate() >= cachedCurrentLocationMinutes && DateTime.Now.Hour >= 6))
                    {
                        IGeolocator geolocator = CrossGeolocator.Current;

                        // DesiredAccuracy, in metres, follows the display setting: 50 for
                        // "street", 100 for "area", 1000 for "city". Any other setting leaves the
                        // plugin's current accuracy as it is.
                        if (Models.Settings.currentLocationDisplay().Equals("street"))
                        {
                            geolocator.DesiredAccuracy = 50;
                        }
                        else if (Models.Settings.currentLocationDisplay().Equals("area"))
                        {
                            geolocator.DesiredAccuracy = 100;
                        }
                        
                        if (Models.Settings.currentLocationDisplay().Equals("city"))
                        {
                            geolocator.DesiredAccuracy = 1000;
                        }

                        Position position = null;

                        try
                        {
                            // The last known fix is tried first. A fresh fix with a 10-second
                            // timeout is requested when the update is forced, when no last fix
                            // exists, or when the first attempt throws.
                            if (!forceCurrentLocationUpdate)
                            {
                                position = await geolocator.GetLastKnownLocationAsync();
                            }

                            if (forceCurrentLocationUpdate || position == null)
                            {
                                position = await geolocator.GetPositionAsync(TimeSpan.FromSeconds(10), null, false);
                            }
                        }
                        catch (Exception)
                        {
                            position = await geolocator.GetPositionAsync(TimeSpan.FromSeconds(10), null, false);
                        }

                        // Truncates rather than rounds to four decimal places. For example,
                        // 51.50789 becomes 51.5078, and -0.12776 becomes -0.1277 because
                        // Math.Truncate moves toward zero.
                        _latitude = Math.Truncate(10000 * position.Latitude) / 10000;
                        _longitude = Math.Truncate(10000 * position.Longitude) / 10000;

                        Placemark placemark = null;

                        // If reverse geocoding throws or returns nothing, placemark stays null.
                        // The coordinates are still saved below, while City, Country and Name keep
                        // their previous values.
                        try
                        {
                            IEnumerable<Placemark> placemarks = await Geocoding.GetPlacemarksAsync(_latitude, _longitude);
                            placemark = placemarks?.FirstOrDefault();
                        }
                        catch (Exception)
                        {
                            placemark = null;
                        }

                        if (placemark != null)
                        {
                            try
                            {
                                // Each display mode tries placemark fields in its own order and
                                // takes the first non-empty one. "city" starts with Locality,
                                // "area" starts with SubAdminArea, and any other mode starts with
                                // Thoroughfare. If every field is empty, the localized
                                // current-location label is used.
                                switch (Models.Settings.currentLocationDisplay())
                                {
                                    case "city":
                                        {
                                            if (placemark.Locality != null && placemark.Locality != "")
                                            {
                                                Locations[0].City = placemark.Locality;
                                            }
                                            else
                                            {
                                                if (placemark.SubAdminArea != null && placemark.SubAdminArea != "")
                                                {
                                                    Locations[0].City = placemark.SubAdminArea;
                                                }
                                                else if (placemark.SubLocality != null && placemark.SubLocality != "")
                                                {
                                                    Locations[0].City = placemark.SubLocality;
                                                }
                                                else if (placemark.Thoroughfare != null && placemark.Thoroughfare != "")
                                                {
                                                    Locations[0].City = placemark.Thoroughfare;
                                                }
                                                else
                                                {
                                                    Locations[0].City = str_Location.currentLocation();
                                                }
                                            }
                                        }
                                        break;

                                    case "area":
                                        {
                                            if (placemark.SubAdminArea != null && placemark.SubAdminArea != "")
                                            {
                                                Locations[0].City = placemark.SubAdminArea;
                                            }
                                            else
                                            {
                                                if (placemark.SubLocality != null && placemark.SubLocality != "")
                                                {
                                                    Locations[0].City = placemark.SubLocality;
                                                }
                                                else if (placemark.Thoroughfare != null && placemark.Thoroughfare != "")
                                                {
                                                    Locations[0].City = placemark.Thoroughfare;
                                                }
                                                else if (placemark.Locality != null && placemark.Locality != "")
                                                {
                                                    Locations[0].City = placemark.Locality;
                                                }
                                                else
                                                {
                                                    Locations[0].City = str_Location.currentLocation();
                                                }
                                            }
                                        }
                                        break;

                                    default:
                                        {
                                            if (placemark.Thoroughfare != null && placemark.Thoroughfare != "")
                                            {
                                                Locations[0].City = placemark.Thoroughfare;
                                            }
                                            else
                                            {
                                                if (placemark.SubLocality != null && placemark.SubLocality != "")
                                                {
                                                    Locations[0].City = placemark.SubLocality;
                                                }
                                                else if (placemark.SubAdminArea != null && placemark.SubAdminArea != "")
                                                {
                                                    Locations[0].City = placemark.SubAdminArea;
                                                }
                                                else if (placemark.Locality != null && placemark.Locality != "")
                                                {
                                                    Locations[0].City = placemark.Locality;
                                                }
                                                else
                                                {
                                                    Locations[0].City = str_Location.currentLocation();
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            catch (Exception)
                            {

                            }

                            // Name becomes "City, Country", for example "Leeds, United Kingdom". A
                            // null CountryName concatenates as an empty string, giving "Leeds, ".
                            Locations[0].Country = placemark.CountryName;
                            Locations[0].Name = Locations[0].City + ", " + Locations[0].Country;
                        }

                        // double.ToString uses the current culture here, so the stored strings can
                        // contain a decimal comma. The synchronous setCoordinates turns commas
                        // back into dots before parsing.
                        Locations[0].Latitude = _latitude.ToString();
                        Locations[0].Longitude = _longitude.ToString();

                        // Update Database with up-to-date current location
                        IEnumerable<Models.Location> curr = _dbHelper.get_db().Table<Models.Location>().Cast<Models.Location>()
                            .Where(location => location.Id == 1);

                        // Copies the refreshed values onto each database row with Id 1, so the
                        // current location survives a restart of the app.
                        foreach (Models.Location x in curr)
                        {
                            x.Latitude = _latitude.ToString();
                            x.Longitude = _longitude.ToString();
                            x.City = Locations[0].City;
                            x.Country = Locations[0].Country;
                            x.Name = Locations[0].Name;

                            _dbHelper.get_db().Update(x);
                        }

                        _currentLocationCoordinatesSet = true;
                        // Selecting the refreshed entry notifies bindings that are watching
                        // Location.
                        Location = Locations[0];

                        return true;
                    }
                }
                else
                {
                    // When GPS is off, or accessToGps is false, this falls back to the stored
                    // current-location row, but only if LocalStorage records that it was set
                    // before.
                    if (Models.LocalStorage.CurrentLocationCoordinatesSet())
                    {
                        setCoordinates(Locations[0]);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

                // Reached when GPS is available but the last fix is still inside the freshness
                // window, or the hour is before 6. In that case the stored row is used instead of
                // a new fix.
                if (Models.LocalStorage.CurrentLocationCoordinatesSet())
                {
                    setCoordinates(Locations[0]);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any failure on the GPS path, including a failed retry in the inner catch, ends
                // here and uses the same stored-row fallback.
                if (Models.LocalStorage.CurrentLocationCoordinatesSet())
                {
                    setCoordinates(Locations[0]);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Selects the location, then parses its coordinate strings with the invariant culture
        /// after turning commas into dots, so "51,5078" and "51.5078" both give 51.5078. If that
        /// throws, the catch retries the raw strings, and an exception from the retry reaches the
        /// caller.
        /// </summary>
        public void setCoordinates(Models.Location location)
        {
            Location = location;

            try
            {
                string lat = location.Latitude;
                string lon = location.Longitude;

                if (lat.Contains(','))
                {
                    lat = lat.Replace(',', '.');
                }

                if (lon.Contains(','))
                {
                    lon = lon.Replace(',', '.');
                }

                _latitude = Convert.ToDouble(lat, System.Globalization.CultureInfo.InvariantCulture);
                _longitude = Convert.ToDouble(lon, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch(Exception)
            {
                _latitude = Convert.ToDouble(location.Latitude, System.Globalization.CultureInfo.InvariantCulture);
                _longitude = Convert.ToDouble(location.Longitude, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        #endregion

        #region Set Default / Location

        /// <summary>
        /// Changes only the in-memory default. The Default flag stored in the database is not
        /// touched here.
        /// </summary>
        public void SetDefault(Models.Location l)
        {
            _defaultLocation = l;
        }

        public void SetLocation(Models.Location l)
        {
            Location = l;
        }

        #endregion

        #region Unset Default / Location

        /// <summary>
        /// After this call, SetDefault or setup must run before isDefaultLocationCurrent or
        /// isSelectedLocationDefault is used, since both read _defaultLocation.Id.
        /// </summary>
        public void UnsetDefault()
        {
            _defaultLocation = null;
        }

        #endregion

        #region Search

        public ViewModel_Geolocator_Search Search()
        {
            return _search;
        }

        #endregion

        #endregion
    }
}
