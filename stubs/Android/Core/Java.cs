// Stand-in for the Android platform (Mono.Android): Java.Lang, Java.Util and the Java namespaces the app imports.
using System;
using System.Globalization;

namespace Java.Lang
{
    public class Object : Android.Runtime.IJavaObject, IDisposable
    {
        internal object Value;
        public IntPtr Handle { get; private set; } = new IntPtr(1);
        public Class Class => Class.FromType(GetType());
        public void Dispose() { Dispose(true); Handle = IntPtr.Zero; }
        protected virtual void Dispose(bool disposing) { }
        public override string ToString() => Value?.ToString() ?? base.ToString();

        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static explicit operator int(Object value) => Convert.ToInt32(value.Value, CultureInfo.InvariantCulture);
        public static explicit operator bool(Object value) => Convert.ToBoolean(value.Value, CultureInfo.InvariantCulture);
        public static explicit operator string(Object value) => value?.ToString();
    }

    public interface ICharSequence : Android.Runtime.IJavaObject, IDisposable
    {
        char CharAt(int index);
        int Length();
        string ToString();
    }

    public sealed class String : Object, ICharSequence
    {
        public String(string value) { Value = value ?? ""; }
        public char CharAt(int index) => ((string)Value)[index];
        public int Length() => ((string)Value).Length;
    }

    public sealed class Integer : Object
    {
        public Integer(int value) { Value = value; }
    }

    public sealed class Boolean : Object
    {
        public Boolean(bool value) { Value = value; }
    }

    public interface IRunnable : Android.Runtime.IJavaObject, IDisposable
    {
        void Run();
    }

    public sealed class Class : Object
    {
        internal Type Type { get; private set; }
        public static Class FromType(Type type) => new Class { Type = type };
        /// <summary>
        /// Name gives the .NET full type name here, whereas Java's Class.getName returns the Java
        /// class name.
        /// </summary>
        public string Name => Type.FullName;
    }

    public class Throwable : System.Exception
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }
}

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        readonly CultureInfo _culture;
        Locale(CultureInfo culture) { _culture = culture; }
        public static Locale Default => new Locale(CultureInfo.CurrentCulture);
        public string Language => _culture.TwoLetterISOLanguageName == "iv" ? "en" : _culture.TwoLetterISOLanguageName;
        public string Country => _culture.Name.Contains('-') ? _culture.Name.Substring(_culture.Name.LastIndexOf('-') + 1) : _culture.Name == "" ? "US" : "";
    }
}

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable { }
}

namespace Java.Nio.Channels
{
    public abstract class Channels : Java.Lang.Object { }
}
