/*
 * Keeps the latest Android location fix in static fields and, on the first fix only, starts a view
 * model refresh.
 */
using Android.Locations;
using Android.OS;
using ralvetor.ViewModels;

internal class MyLocationListener : Java.Lang.Object, ILocationListener
{

    /// <summary>
    /// Nothing in this class sets it back to false, so the refresh runs once per process.
    /// </summary>
    public static bool initialised = false;
    public static double latitude = 0.0;
    public static double longitude = 0.0;
    public async void OnLocationChanged(Location location)
    {
        latitude = location.Latitude;
        longitude = location.Longitude;
        if (!initialised)
        {
            // Set before awaiting, so fixes that arrive while the refresh is still running skip
            // the refresh.
            initialised = true;
            await ViewModel_Droid.Instance().refresh(true, true);
        }
    }
    public void OnProviderDisabled(string provider) { }
    public void OnProviderEnabled(string provider) { }
    public void OnStatusChanged(string provider, Android.Locations.Availability status, Bundle extras)
    {
        
    }
}
