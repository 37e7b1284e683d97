// Stand-in for the Android platform (Mono.Android): Android.App (activities, application, services, platform
// fragments, dialogs, notifications, alarms, pending intents, manifest attributes).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidStandIn;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1 }

    public class Application : ContextWrapper
    {
        static Application _context;
        public static Context Context => _context ??= new Application();
    }

    public class Activity : ContextThemeWrapper, IWindowManager
    {
        FragmentManager _fragmentManager;
        Window _window;
        internal View ContentView;
        internal bool Created, Resumed;

        public Intent Intent { get; set; } = new Intent();
        public bool IsFinishing { get; internal set; }
        /// <summary>
        /// The stub always returns false; on Android this reports whether the activity is currently
        /// in multi-window mode.
        /// </summary>
        public bool IsInMultiWindowMode => false;
        public FragmentManager FragmentManager => _fragmentManager ??= new FragmentManager(this);
        public Window Window => _window ??= new Window(this);
        public IWindowManager WindowManager => this;
        Display IWindowManager.DefaultDisplay { get; } = new Display();

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data) { }
        public virtual void OnBackPressed() => Finish();
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults) { }
        /// <summary>
        /// The stub returns false without dispatching anything; the real method passes the event to
        /// the window and returns true when it was consumed.
        /// </summary>
        public virtual bool DispatchTouchEvent(MotionEvent ev) => false;

        // Called by the host to run the lifecycle.
        internal void Create(Bundle b) { OnCreate(b); Created = true; }
        internal void Start() => OnStart();
        internal void Resume() { OnResume(); Resumed = true; }
        internal void Pause() { Resumed = false; OnPause(); }
        internal void Stop() => OnStop();
        internal void Destroy() { OnDestroy(); }

        public void SetContentView(int layoutResID) => SetContentView(LayoutInflater.From(this).Inflate(layoutResID, null));
        public void SetContentView(View view) => ContentView = view;
        public View FindViewById(int id) => ContentView?.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => ContentView?.FindViewById<T>(id);
        public void Finish() { if (!IsFinishing) { IsFinishing = true; Host.Finish(this); } }
        public void FinishAffinity() => Host.FinishAll();
        public void FinishAndRemoveTask() => Finish();

        /// <summary>
        /// The stub grants every permission at once without asking and posts Granted for each one;
        /// Android shows the user a dialog, and the result may be a denial.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            foreach (var p in permissions) Host.Granted.Add(p);
            System.IO.File.WriteAllLines(Host.GrantedFile, Host.Granted);
            Host.Post(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray()));
        }

        /// <summary>
        /// The stub always returns false; Android returns true after the user has denied the
        /// permission without choosing not to be asked again.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => false;
    }

    public abstract class Service : ContextWrapper
    {
        public virtual void OnCreate() { }
        public virtual void OnDestroy() { }
    }

    // Platform fragments (Activity_Settings, PreferenceFragment, MapFragment).
    public class Fragment : Java.Lang.Object
    {
        internal int ContainerId;
        public Activity Activity { get; internal set; }
        public Context Context => Activity;
        public View View { get; internal set; }
        public FragmentManager FragmentManager => Activity?.FragmentManager;
        public Android.Content.Res.Resources Resources => Activity.Resources;
        public string GetString(int resId) => Activity.GetString(resId);

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }

        internal void Attach(Activity activity, ViewGroup container)
        {
            Activity = activity;
            OnCreate(null);
            View = OnCreateView(LayoutInflater.From(activity), container, null);
            if (View != null) container?.AddView(View);
            OnActivityCreated(null);
            OnStart();
            OnResume();
        }

        internal void Detach(ViewGroup container)
        {
            OnPause(); OnStop(); OnDestroyView();
            if (View != null) container?.RemoveView(View);
            OnDestroy();
            Activity = null;
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        readonly Activity _activity;
        internal readonly List<Fragment> Added = new List<Fragment>();
        internal FragmentManager(Activity activity) { _activity = activity; }
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        internal void Add(int containerId, Fragment fragment, bool replace)
        {
            var container = _activity.FindViewById<ViewGroup>(containerId);
            if (replace) foreach (var old in Added.Where(f => f.ContainerId == containerId).ToList()) { Added.Remove(old); old.Detach(container); }
            fragment.ContainerId = containerId;
            Added.Add(fragment);
            fragment.Attach(_activity, container);
        }

    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager _manager;
        readonly List<Action> _ops = new List<Action>();
        internal FragmentTransaction(FragmentManager manager) { _manager = manager; }
        public FragmentTransaction Add(int containerViewId, Fragment fragment) { _ops.Add(() => _manager.Add(containerViewId, fragment, false)); return this; }
        /// <summary>
        /// The stub drops the tag, whereas Android records it so the fragment can be found by tag.
        /// </summary>
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Add(containerViewId, fragment);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) { _ops.Add(() => _manager.Add(containerViewId, fragment, true)); return this; }
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => Replace(containerViewId, fragment);
        /// <summary>
        /// The stub always returns 0; Android returns a negative number unless the transaction was
        /// added to the back stack.
        /// </summary>
        public int Commit() { var ops = _ops.ToList(); Host.Post(() => ops.ForEach(o => o())); return 0; }
    }

    public class Dialog : Java.Lang.Object
    {
        internal string Title;
        internal View ContentView;
        public Dialog(Context context) { Context = context; }
        public Context Context { get; }
        public void SetTitle(string title) => Title = title;
        public void SetContentView(View view) => ContentView = view;
        public virtual void Show() { if (!Host.Dialogs.Contains(this)) Host.Dialogs.Add(this); }
        public void Dismiss() => Host.Dialogs.Remove(this);
    }

    public class AlertDialog : Dialog
    {
        internal string Message;
        internal readonly Dictionary<int, Android.Widget.Button> Buttons = new Dictionary<int, Android.Widget.Button>();
        internal AlertDialog(Context context) : base(context) { }
        public Android.Widget.Button GetButton(int whichButton) => Buttons.TryGetValue(whichButton, out var b) ? b : null;

        public override void Show()
        {
            var content = new Android.Widget.LinearLayout(Context) { Orientation = Android.Widget.Orientation.Vertical };
            foreach (var text in new[] { Title, Message }.Where(t => t != null)) content.AddView(new Android.Widget.TextView(Context) { Text = text });
            foreach (var b in Buttons.Values) content.AddView(b);
            ContentView = content;
            base.Show();
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog _dialog;
            public Builder(Context context) { _dialog = new AlertDialog(context); }
            public Builder SetTitle(string title) { _dialog.Title = title; return this; }
            public Builder SetMessage(string message) { _dialog.Message = message; return this; }
            /// <summary>
            /// The stub ignores this, whereas Android uses it to decide whether back or an outside
            /// touch dismisses the dialog.
            /// </summary>
            public Builder SetCancelable(bool cancelable) => this;
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, text, handler);

            Builder Button(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                var b = new Android.Widget.Button(_dialog.Context) { Text = text };
                b.Click += (s, e) => { _dialog.Dismiss(); handler?.Invoke(_dialog, new DialogClickEventArgs((int)which)); };
                _dialog.Buttons[(int)which] = b;
                return this;
            }

            public AlertDialog Show() { _dialog.Show(); return _dialog; }
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class TimePickerDialog : Dialog
    {
        readonly IOnTimeSetListener _listener;
        internal int Hour, Minute;
        public TimePickerDialog(Context context, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : base(context) { _listener = listener; Hour = hourOfDay; Minute = minute; }
        // What the user's "OK" does: hands the chosen time to the listener.
        internal void Set(int hour, int minute) { Dismiss(); _listener.OnTimeSet(null, hour, minute); }

        // Shows the time it holds in a field the user can retype ("7:05"), and an OK button.
        public override void Show()
        {
            var time = new Android.Widget.EditText(Context) { Text = Hour.ToString("00") + ":" + Minute.ToString("00") };
            var ok = new Android.Widget.Button(Context) { Text = "OK" };
            ok.Click += (s, e) => { var t = time.Text.Split(':'); Set(int.Parse(t[0]), int.Parse(t[1])); };
            var content = new Android.Widget.LinearLayout(Context) { Orientation = Android.Widget.Orientation.Vertical };
            content.AddView(time);
            content.AddView(ok);
            ContentView = content;
            base.Show();
        }

        public interface IOnTimeSetListener : Android.Runtime.IJavaObject
        {
            void OnTimeSet(Android.Widget.TimePicker view, int hourOfDay, int minute);
        }
    }

    public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }
    public enum NotificationPriority { Min = -2, Low = -1, Default = 0, High = 1, Max = 2 }

    [Flags]
    public enum NotificationFlags { OngoingEvent = 2, OnlyAlertOnce = 8, AutoCancel = 16 }

    public class Notification : Java.Lang.Object
    {
        public const string ExtraTitle = "android.title";
        public const string ExtraText = "android.text";
        public const string ExtraBigText = "android.bigText";
        public string ChannelId { get; internal set; }
        public Bundle Extras { get; } = new Bundle();
        public PendingIntent ContentIntent;
        public Android.Widget.RemoteViews ContentView;
        public Android.Widget.RemoteViews BigContentView;
        public NotificationFlags Flags;
        public int Priority;
        public int Icon;
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
        public string Id { get; }
        public string Name { get; set; }
        public string Description { get; set; }
        public NotificationImportance Importance { get; set; }
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal readonly Dictionary<int, Notification> Posted = new Dictionary<int, Notification>();
        internal readonly Dictionary<string, NotificationChannel> Channels = new Dictionary<string, NotificationChannel>();
        public void CreateNotificationChannel(NotificationChannel channel) => Channels[channel.Id] = channel;
        public NotificationChannel GetNotificationChannel(string channelId) => Channels.TryGetValue(channelId, out var c) ? c : null;
        public void Notify(int id, Notification notification) => Posted[id] = notification;
        public void Cancel(int id) => Posted.Remove(id);
        public void CancelAll() => Posted.Clear();
    }

    [Flags]
    public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x8000000, Immutable = 0x4000000 }

    public sealed class PendingIntent : Java.Lang.Object
    {
        internal string Kind;
        internal int RequestCode;
        internal Intent Intent;
        internal Context Creator;

        static PendingIntent Make(string kind, Context context, int requestCode, Intent intent) => new PendingIntent { Kind = kind, Creator = context, RequestCode = requestCode, Intent = new Intent(intent) };
        /// <summary>
        /// The stub ignores flags and returns a new object on each call, so NoCreate never gives
        /// null and UpdateCurrent changes nothing. Android hands back the matching existing intent
        /// and applies the flags.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Make("activity", context, requestCode, intent);
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Make("broadcast", context, requestCode, intent);

        // Android matches pending intents by kind, request code and the intent less its extras.
        internal bool SameAs(PendingIntent other) => other != null && Kind == other.Kind && RequestCode == other.RequestCode
            && Intent.Action == other.Intent.Action && Intent.Component?.ClassName == other.Intent.Component?.ClassName && Intent.Data?.ToString() == other.Intent.Data?.ToString();

        public void Send()
        {
            if (Kind == "broadcast") Host.SendBroadcast(Intent); else if (Kind == "activity") Host.StartActivity(Intent, Creator);
        }

        public override string ToString() => Kind + "(" + RequestCode + ") " + Intent;
    }

    public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }

    public class AlarmManager : Java.Lang.Object
    {
        internal readonly List<(AlarmType Type, long Time, PendingIntent Operation)> Alarms = new List<(AlarmType, long, PendingIntent)>();
        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) { Cancel(operation); Alarms.Add((type, triggerAtMillis, operation)); }
        public void SetExactAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation) => Set(type, triggerAtMillis, operation);
        public void Cancel(PendingIntent operation) => Alarms.RemoveAll(a => a.Operation.SameAs(operation));
    }

    public class ActivityManager : Java.Lang.Object { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Name { get; set; }
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public string Permission { get; set; }
        public bool Exported { get; set; }
        public bool Enabled { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public int Priority { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name) { Name = name; }
        public string Name { get; }
        public string Resource { get; set; }
        public string Value { get; set; }
    }
}

namespace Android.Content
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Permission { get; set; }
    }
}

namespace Android.App.Job
{
    public enum NetworkType { None = 0, Any = 1, Unmetered = 2 }

    public class JobInfo : Java.Lang.Object
    {
        public int Id { get; private set; }
        public ComponentName Service { get; private set; }
        public long MinLatencyMillis { get; private set; }
        public long IntervalMillis { get; private set; }
        public bool IsPeriodic => IntervalMillis > 0;
        public override string ToString() => "job " + Id + " " + Service.ClassName + (IsPeriodic ? " every " + IntervalMillis / 60000 + " min" : " after " + MinLatencyMillis / 60000 + " min");

        public class Builder : Java.Lang.Object
        {
            readonly JobInfo _info = new JobInfo();
            public Builder(int jobId, ComponentName jobService) { _info.Id = jobId; _info.Service = jobService; }
            public Builder SetMinimumLatency(long minLatencyMillis) { _info.MinLatencyMillis = minLatencyMillis; return this; }
            /// <summary>
            /// The stub ignores the deadline, persistence and network requirement, each of which
            /// constrains when Android runs the job. SetPeriodic's flex is ignored as well.
            /// </summary>
            public Builder SetOverrideDeadline(long maxExecutionDelayMillis) => this;
            public Builder SetPeriodic(long intervalMillis, long flexMillis) { _info.IntervalMillis = Math.Max(intervalMillis, 15 * 60000); return this; }
            public Builder SetPersisted(bool isPersisted) => this;
            public Builder SetRequiredNetworkType(NetworkType networkType) => this;
            public JobInfo Build() => (JobInfo)_info.MemberwiseClone();
        }
    }

    public class JobParameters : Java.Lang.Object
    {
        internal JobParameters(int jobId) { JobId = jobId; }
        public int JobId { get; }
    }

    public class JobScheduler : Java.Lang.Object
    {
        public const int ResultSuccess = 1;
        internal readonly List<JobInfo> Jobs = new List<JobInfo>();
        /// <summary>
        /// The stub always reports success, whereas Android can return a failure result.
        /// </summary>
        public int Schedule(JobInfo job) { Cancel(job.Id); Jobs.Add(job); return ResultSuccess; }
        public void Cancel(int jobId) => Jobs.RemoveAll(j => j.Id == jobId);
        public IList<JobInfo> AllPendingJobs => Jobs.ToList();
        public JobInfo GetPendingJob(int jobId) => Jobs.FirstOrDefault(j => j.Id == jobId);
    }

    public abstract class JobService : Service
    {
        internal readonly List<(int JobId, bool Reschedule)> Finished = new List<(int, bool)>();
        public abstract bool OnStartJob(JobParameters @params);
        public abstract bool OnStopJob(JobParameters @params);
        /// <summary>
        /// The stub only records the call; Android reschedules the job with backoff when
        /// wantsReschedule is true.
        /// </summary>
        public void JobFinished(JobParameters @params, bool wantsReschedule) { lock (Finished) Finished.Add((@params.JobId, wantsReschedule)); }
    }
}
