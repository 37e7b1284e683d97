// Stand-in for Plugin.Geolocator: the device's location service. It has no position (location off) until
// the device is given one through CrossGeolocator.SetDevicePosition.
using System;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public interface IGeolocator
    {
        double DesiredAccuracy { get; set; }
        bool IsGeolocationAvailable { get; }
        bool IsGeolocationEnabled { get; }
        Task<Position> GetLastKnownLocationAsync();
        Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false);
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        static readonly GeolocatorImplementation _current = new GeolocatorImplementation();

        public static IGeolocator Current => _current;

        // The device's position (the launcher's `location` command or a test); until then location is off.
        public static void SetDevicePosition(double latitude, double longitude) { _current.Fix = new Position(latitude, longitude); }
    }

    sealed class GeolocatorImplementation : IGeolocator
    {
        internal volatile Position Fix;

        public double DesiredAccuracy { get; set; } = 100;
        public bool IsGeolocationAvailable => true;
        public bool IsGeolocationEnabled => Fix != null;

        public Task<Position> GetLastKnownLocationAsync() => Task.FromResult(Copy());

        /// <summary>
        /// This stub ignores the timeout, token and includeHeading, and it answers at once from the
        /// stored fix. The real plugin waits for a fix from the device and honours the timeout and
        /// cancellation.
        /// </summary>
        public Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false)
        {
            Position position = Copy();
            return position != null ? Task.FromResult(position) : Task.FromException<Position>(new TaskCanceledException("No position fix."));
        }

        Position Copy()
        {
            Position fix = Fix;
            return fix == null ? null : new Position(fix.Latitude, fix.Longitude);
        }
    }
}
