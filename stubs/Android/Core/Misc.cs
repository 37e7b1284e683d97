// Stand-in for the Android platform (Mono.Android): Android.Util, Android.Net, Android.Locations, Android.Provider,
// Android.Icu.Util, the Android.Resource/Android.Manifest constants, the window types of Android.Views, and the
// namespaces the app only imports.
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidStandIn;

namespace Android
{
    public sealed partial class Resource
    {
        public sealed class Id
        {
            public const int Checkbox = 16908289;
            public const int List = 16908298;
            public const int Summary = 16908304;
            public const int Title = 16908310;
        }
    }

    public sealed partial class Manifest
    {
        public sealed class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessBackgroundLocation = "android.permission.ACCESS_BACKGROUND_LOCATION";
            public const string SystemAlertWindow = "android.permission.SYSTEM_ALERT_WINDOW";
        }
    }
}

namespace Android.Util
{
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    /// <summary>
    /// All values are fixed defaults here (density 3, 480 dpi, 1080 by 2340 pixels) unless set,
    /// whereas Android fills them from the real display.
    /// </summary>
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 3f;
        public int DensityDpi { get; set; } = 480;
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 2340;
        public float Xdpi { get; set; } = 480f;
    }

    public static class Log
    {
        /// <summary>
        /// Messages go to standard error here instead of logcat, and the result is always 0 rather
        /// than the number of bytes written.
        /// </summary>
        static int Write(string level, string tag, string msg) { Console.Error.WriteLine(level + "/" + tag + ": " + msg); return 0; }
        public static int Error(string tag, string msg) => Write("E", tag, msg);
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string _s;
        Uri(string s) { _s = s; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public override string ToString() => _s;
    }

    public class NetworkInfo : Java.Lang.Object
    {
        /// <summary>
        /// Always true here, whereas Android reports the actual network state.
        /// </summary>
        public bool IsConnected => true;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo { get; } = new NetworkInfo();
    }
}

namespace Android.Locations
{
    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public interface ILocationListener : Android.Runtime.IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Android.OS.Bundle extras);
    }
}

namespace Android.Provider
{
    public sealed partial class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
    }

    public sealed partial class Telephony { }
}

namespace Android.Icu.Util
{
    public enum CalendarField { Year = 1, Month = 2, DayOfMonth = 5, HourOfDay = 11, Minute = 12, Second = 13, Millisecond = 14 }

    public class TimeZone : Java.Lang.Object
    {
        internal TimeZoneInfo Info = TimeZoneInfo.Local;
        public static TimeZone Default => new TimeZone();
    }

    public class Calendar : Java.Lang.Object
    {
        DateTimeOffset _time;
        TimeZoneInfo _zone;
        public static Calendar GetInstance(TimeZone zone) => new Calendar { _zone = zone.Info, _time = TimeZoneInfo.ConvertTime(DateTimeOffset.Now, zone.Info) };
        public long TimeInMillis => _time.ToUnixTimeMilliseconds();

        public void Set(CalendarField field, int value)
        {
            var t = _time.DateTime;
            t = field switch
            {
                CalendarField.Year => t.AddYears(value - t.Year),
                CalendarField.Month => t.AddMonths(value + 1 - t.Month),
                CalendarField.DayOfMonth => t.AddDays(value - t.Day),
                CalendarField.HourOfDay => t.AddHours(value - t.Hour),
                CalendarField.Minute => t.AddMinutes(value - t.Minute),
                CalendarField.Second => t.AddSeconds(value - t.Second),
                _ => t.AddMilliseconds(value - t.Millisecond),
            };
            _time = new DateTimeOffset(t, _zone.GetUtcOffset(t));
        }
    }
}

namespace Android.Icu.Text
{
    public sealed class CaseMap : Java.Lang.Object { }
}

namespace Android.Renderscripts
{
    public class Sampler : Java.Lang.Object { }
}

namespace Android.Hardware
{
    public class Camera : Java.Lang.Object { }
}

namespace Android.Hardware.Lights
{
    public sealed class Light : Java.Lang.Object { }
}

namespace Android.Webkit
{
    public class WebView : Java.Lang.Object { }
}

namespace Android.Views
{
    public class ContextThemeWrapper : Android.Content.ContextWrapper
    {
        /// <summary>
        /// Does nothing here, whereas Android applies the theme to the context.
        /// </summary>
        public virtual void SetTheme(int resid) { }
    }

    public class Display : Java.Lang.Object
    {
        public void GetSize(Android.Graphics.Point outSize)
        {
            var m = Android.Content.Res.Resources.Current.DisplayMetrics;
            outSize.X = m.WidthPixels;
            outSize.Y = m.HeightPixels;
        }
    }

    public interface IWindowManager : Android.Runtime.IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    public class Window : Java.Lang.Object
    {
        readonly Android.App.Activity _activity;
        internal Window(Android.App.Activity activity) { _activity = activity; }
        public View DecorView => _activity.ContentView;
        /// <summary>
        /// Both bar colour setters do nothing here, unlike Android, which recolours the system
        /// bars.
        /// </summary>
        public void SetStatusBarColor(Android.Graphics.Color color) { }
        public void SetNavigationBarColor(Android.Graphics.Color color) { }
    }
}
