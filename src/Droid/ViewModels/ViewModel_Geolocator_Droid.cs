/*
 * Android subclass of the shared geolocator view model that adds the location-permission check and
 * records successful current-location updates in local storage. The constructor stores itself in a
 * static field and runs setup, so Instance returns the most recently built object. setCoordinates
 * clears the coordinates-set flag, selects the first entry of Locations, and passes the permission
 * result to the base implementation.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using ralvetor.Classes;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.Droid.Views;
using ralvetor.Models;
using ralvetor.ViewModels;

namespace ralvetor.Droid.ViewModels
{
    public class ViewModel_Geolocator_Droid : ViewModel_Geolocator
    {
        /// <summary>
        /// Null until the first constructor call; each later construction replaces it.
        /// </summary>
        private static ViewModel_Geolocator_Droid _instance = null;

        public ViewModel_Geolocator_Droid() : base()
        {
            _instance = this;
            setup();
        }

        public bool HasAccessToGPS()
        {
            try
            {
                var permission = Android.Manifest.Permission.AccessCoarseLocation;
                // With the app inactive on API level 29 or higher, background location permission
                // is checked instead of coarse location.
                if (!Helper_App.isActive() && Build.VERSION.SdkInt >= BuildVersionCodes.Q) // Q == 29
                {
                    permission = Android.Manifest.Permission.AccessBackgroundLocation;
                }
                if (Application.Context.CheckSelfPermission(permission) == Permission.Granted) return true;
                return false;
            }
            catch (Exception)
            {
                // Any exception while checking is treated as no access.
                return false;
            }
        }

        protected new void setup()
        {
            base.setup();
        }

        public new async Task<bool> setCoordinates(bool forceCurrentLocationUpdate = false)
        {
            // Cleared first so a true left over from an earlier call cannot trigger the storage
            // update below.
            _currentLocationCoordinatesSet = false;
            Location = Locations[0];
            bool retValue = await base.setCoordinates(forceCurrentLocationUpdate, HasAccessToGPS());
            // Storage is written only when all four conditions hold, and the flag is cleared
            // afterwards.
            if (Settings.isDefaultLocation_Current() && isGeolocationEnabled() && retValue == true && _currentLocationCoordinatesSet == true)
            {
                LocalStorage_Droid.Instance().Update("lastCurrentLocationUpdate", Convertor_Time.nowInvariantCultureStr());
                LocalStorage_Droid.Instance().Update("currentLocationCoordinatesSet", true);
                _currentLocationCoordinatesSet = false;
            }
            return retValue;
        }

        /// <summary>
        /// Hides the base Instance and returns null if no Android instance has been constructed
        /// yet.
        /// </summary>
        public static new ViewModel_Geolocator_Droid Instance()
        {
            return _instance;
        }
    }
}
