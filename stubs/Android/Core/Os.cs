// Stand-in for the Android platform (Mono.Android): Android.Runtime and Android.OS.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Android.OS
{
    public enum BuildVersionCodes { Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33 }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Always API level 33 here, whatever the device, unlike Android, which reports the
            /// running version.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Map = new Dictionary<string, object>();
        public Bundle() { }
        public Bundle(Bundle other) { if (other != null) foreach (var e in other.Map) Map[e.Key] = e.Value; }
        public bool ContainsKey(string key) => Map.ContainsKey(key);
        public bool IsEmpty => Map.Count == 0;
        T Read<T>(string key, T def) => Map.TryGetValue(key, out var v) && v is T t ? t : def;
        public void PutBoolean(string key, bool value) => Map[key] = value;
        public void PutInt(string key, int value) => Map[key] = value;
        public void PutString(string key, string value) => Map[key] = value;
        public void PutAll(Bundle bundle) { foreach (var e in bundle.Map) Map[e.Key] = e.Value; }
        public bool GetBoolean(string key, bool defaultValue = false) => Read(key, defaultValue);
        public int GetInt(string key, int defaultValue = 0) => Read(key, defaultValue);
        public string GetString(string key, string defaultValue = null) => Read(key, defaultValue);
        public int[] GetIntArray(string key) => Read<int[]>(key, null);
        public override string ToString() => "Bundle[" + string.Join(", ", Map) + "]";
    }

    public interface IBinder : Android.Runtime.IJavaObject { }

    public sealed class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();
    }

    public class Handler : Java.Lang.Object
    {
        /// <summary>
        /// The looper is ignored in this stub.
        /// </summary>
        public Handler(Looper looper) { }
        public bool Post(Action action) { AndroidStandIn.Host.Post(action); return true; }
        public bool Post(Java.Lang.IRunnable runnable) { AndroidStandIn.Host.Post(runnable.Run); return true; }
    }

    public static class SystemClock
    {
        public static long ElapsedRealtime() => Environment.TickCount64;
    }

    public class Vibrator : Java.Lang.Object
    {
        internal readonly List<long> Vibrations = new List<long>();
        /// <summary>
        /// Only records the duration here; no device vibrates, unlike Android.
        /// </summary>
        public void Vibrate(long milliseconds) => Vibrations.Add(milliseconds);
    }
}
