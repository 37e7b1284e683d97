// Stand-in for Google Play services Maps (Android.Gms.Maps): a map fragment whose map draws nothing and keeps
// what it is given (type, camera, markers, style, zoom limits, UI settings).
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public class MapFragment : Android.App.Fragment
    {
        GoogleMap _map;

        public static MapFragment NewInstance() => new MapFragment();

        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            AndroidStandIn.Host.Post(() => callback.OnMapReady(_map ??= new GoogleMap()));
        }
    }

    public sealed class GoogleMap
    {
        public const int MapTypeNormal = 1;
        public const int MapTypeSatellite = 2;
        public const int MapTypeHybrid = 4;

        readonly List<MarkerOptions> _markers = new List<MarkerOptions>();
        CameraUpdate _camera;
        MapStyleOptions _style;
        float _minZoom = 2f, _maxZoom = 21f;

        public int MapType { get; set; } = MapTypeNormal;
        public UiSettings UiSettings { get; } = new UiSettings();

        public void MoveCamera(CameraUpdate update) { _camera = update; }
        /// <summary>
        /// This stub returns nothing, unlike the real GoogleMap.AddMarker, which returns the Marker
        /// it placed on the map.
        /// </summary>
        public void AddMarker(MarkerOptions options) { _markers.Add(options); }
        /// <summary>
        /// This stub always returns true. The real SetMapStyle returns false when the style cannot
        /// be parsed.
        /// </summary>
        public bool SetMapStyle(MapStyleOptions style) { _style = style; return true; }
        public void SetMinZoomPreference(float zoom) { _minZoom = zoom; }
        public void SetMaxZoomPreference(float zoom) { _maxZoom = zoom; }

        public override string ToString() =>
            $"GoogleMap type {MapType}, camera {_camera}, zoom {_minZoom.ToString(CultureInfo.InvariantCulture)}..{_maxZoom.ToString(CultureInfo.InvariantCulture)}, markers [{string.Join("; ", _markers)}], style {(_style == null ? "none" : _style.ToString())}, {UiSettings}";
    }

    public sealed class UiSettings
    {
        bool _gestures = true;

        public bool CompassEnabled { get; set; } = true;
        public bool ZoomControlsEnabled { get; set; } = true;

        public void SetAllGesturesEnabled(bool enabled) { _gestures = enabled; }

        public override string ToString() => $"compass {CompassEnabled}, zoom controls {ZoomControlsEnabled}, gestures {_gestures}";
    }

    public sealed class CameraUpdate
    {
        readonly LatLng _target;
        readonly float _zoom;

        internal CameraUpdate(LatLng target, float zoom) { _target = target; _zoom = zoom; }

        public override string ToString() => $"{_target} zoom {_zoom.ToString(CultureInfo.InvariantCulture)}";
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate(latLng, zoom);
    }
}

namespace Android.Gms.Maps.Model
{
    public sealed class LatLng
    {
        readonly double _latitude, _longitude;

        public LatLng(double latitude, double longitude) { _latitude = latitude; _longitude = longitude; }

        public override string ToString() => FormattableString.Invariant($"({_latitude},{_longitude})");
    }

    public sealed class BitmapDescriptor
    {
        readonly float _hue;
        internal BitmapDescriptor(float hue) { _hue = hue; }
        public override string ToString() => "hue " + _hue.ToString(CultureInfo.InvariantCulture);
    }

    public static class BitmapDescriptorFactory
    {
        public const float HueRed = 0f;

        public static BitmapDescriptor DefaultMarker(float hue) => new BitmapDescriptor(hue);
    }

    public sealed class MarkerOptions
    {
        LatLng _position;
        BitmapDescriptor _icon;

        public MarkerOptions SetPosition(LatLng position) { _position = position; return this; }
        public MarkerOptions SetIcon(BitmapDescriptor icon) { _icon = icon; return this; }

        public override string ToString() => $"{_position} {_icon}";
    }

    public sealed class MapStyleOptions
    {
        readonly int _resourceId;
        MapStyleOptions(int resourceId) { _resourceId = resourceId; }

        /// <summary>
        /// The raw resource is never read or parsed here; only its id is kept. The real factory
        /// loads the style JSON from the resource.
        /// </summary>
        public static MapStyleOptions LoadRawResourceStyle(Context context, int resourceId) => new MapStyleOptions(resourceId);

        public override string ToString() => "raw resource " + _resourceId;
    }
}
