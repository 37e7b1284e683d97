// Stand-in for the Android platform: the host side that plays the device (UI loop, resources, activity stack,
// broadcasts, widgets, jobs, alarms, notifications).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.App.Job;
using Android.Appwidget;
using Android.Content;
using Android.OS;

namespace AndroidStandIn
{
    public static partial class Host
    {
        static string _dataDir;

        // The app's one data folder (shared preferences, files, and the current directory for SQLite).
        public static string DataDir
        {
            get => _dataDir ?? (DataDir = Path.Combine(AppContext.BaseDirectory, "data"));
            set
            {
                _dataDir = Path.GetFullPath(value); Directory.CreateDirectory(_dataDir); Directory.SetCurrentDirectory(_dataDir);
                // Runtime permissions granted on this device outlive the process, as on Android.
                Granted.Clear();
                if (File.Exists(GrantedFile)) Granted.UnionWith(File.ReadAllLines(GrantedFile));
            }
        }

        public static string ResourcesDir { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        // How long RunUntilIdle waits for pending async work (HTTP, delays) to come back while nothing else happens.
        public static TimeSpan IdleTimeout { get; set; } = TimeSpan.FromSeconds(10);

        public static string PackageName => "ralvetor.ralvetor";

        internal static long InstallTime
        {
            get
            {
                var f = Path.Combine(DataDir, "install_time");
                if (!File.Exists(f)) File.WriteAllText(f, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString());
                return long.Parse(File.ReadAllText(f));
            }
        }

        #region resources

        static Assembly _app;
        static Dictionary<int, (string type, string name)> _names;
        static Dictionary<(string, string), int> _ids;

        // The app's assembly (ralvetor), where the manifest's classes live.
        internal static Assembly App => _app ??= AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "ralvetor") ?? Assembly.Load("ralvetor");

        public static System.Type ResourceClass => App.GetType("ralvetor.Droid.Resource");

        static void LoadIds()
        {
            if (_names != null) return;
            var names = new Dictionary<int, (string, string)>();
            var ids = new Dictionary<(string, string), int>();
            foreach (var nested in ResourceClass?.GetNestedTypes() ?? System.Type.EmptyTypes)
            {
                var type = nested.Name switch { "Dimension" => "dimen", "Attribute" => "attr", "Boolean" => "bool", var n => n.ToLowerInvariant() };
                foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var id = (int)f.GetValue(null);
                    names.TryAdd(id, (type, f.Name));
                    ids.TryAdd((type, f.Name), id);
                }
            }
            _ids = ids;
            _names = names;
        }

        public static (string type, string name)? ResourceName(int id) { LoadIds(); return _names.TryGetValue(id, out var n) ? n : null; }

        public static int ResourceId(string type, string name) { LoadIds(); return _ids.TryGetValue((type, name), out var id) ? id : 0; }

        // "@string/x" → its value; anything else as written.
        internal static string ResolveString(string s)
        {
            if (s == null || !s.StartsWith("@string/")) return s;
            var id = ResourceId("string", s.Substring(8));
            return id == 0 ? s : Android.Content.Res.Resources.Current.GetString(id);
        }

        // A class of the app (or of the stand-in) by full name, by its manifest Name, or by its short name.
        internal static System.Type FindType(string name)
        {
            var t = App.GetType(name) ?? typeof(Host).Assembly.GetType(name);
            if (t != null) return t;
            var types = App.GetTypes();
            return types.FirstOrDefault(x => ManifestName(x) == name) ?? types.FirstOrDefault(x => x.Name == name.Substring(name.LastIndexOf('.') + 1) && !x.IsAbstract);
        }

        static string ManifestName(System.Type t) => t.GetCustomAttribute<ActivityAttribute>()?.Name ?? t.GetCustomAttribute<ServiceAttribute>()?.Name ?? t.GetCustomAttribute<BroadcastReceiverAttribute>()?.Name;

        #endregion

        #region UI loop

        sealed class UiContext : SynchronizationContext
        {
            internal readonly BlockingCollection<(SendOrPostCallback, object)> Queue = new BlockingCollection<(SendOrPostCallback, object)>();
            internal int Operations;
            public override void Post(SendOrPostCallback d, object state) => Queue.Add((d, state));
            public override void Send(SendOrPostCallback d, object state) => d(state);
            public override void OperationStarted() => Interlocked.Increment(ref Operations);
            public override void OperationCompleted() => Interlocked.Decrement(ref Operations);
        }

        static readonly UiContext Ui = new UiContext();

        // Counts the HTTP requests in flight, from the events System.Net.Http sends when one starts and ends.
        sealed class HttpWatch : IObserver<System.Diagnostics.DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            internal static int InFlight;
            static HttpWatch() => System.Diagnostics.DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
            public void OnNext(System.Diagnostics.DiagnosticListener listener) { if (listener.Name == "HttpHandlerDiagnosticListener") listener.Subscribe(this); }
            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.HttpRequestOut.Start") Interlocked.Increment(ref InFlight);
                else if (e.Key == "System.Net.Http.HttpRequestOut.Stop") Interlocked.Decrement(ref InFlight);
            }
            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }

        public static void Post(Action action) => Ui.Post(_ => action(), null);

        // Runs the UI loop on the calling thread until nothing is queued; while async work started on it
        // is still pending, waits for it to come back, up to IdleTimeout.
        public static void RunUntilIdle()
        {
            var old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(Ui);
            try
            {
                var end = DateTime.UtcNow.AddMinutes(1);
                var last = DateTime.UtcNow;
                while (true)
                {
                    var now = DateTime.UtcNow;
                    // Busy: an async void operation, an HTTP request or queued thread-pool work is still on its way.
                    bool busy = Volatile.Read(ref Ui.Operations) > 0 || Volatile.Read(ref HttpWatch.InFlight) > 0 || ThreadPool.PendingWorkItemCount > 0;
                    (SendOrPostCallback, object) item;
                    if (busy && now < last + IdleTimeout && now < end) { if (!Ui.Queue.TryTake(out item, 20)) continue; }
                    else if (!Ui.Queue.TryTake(out item, 100)) return;
                    try { item.Item1(item.Item2); }
                    catch (Exception ex) { Console.Error.WriteLine("E/AndroidRuntime: " + ex); }
                    last = DateTime.UtcNow;
                }
            }
            finally { SynchronizationContext.SetSynchronizationContext(old); }
        }

        #endregion

        #region activities

        static readonly List<Activity> Stack = new List<Activity>();
        internal static readonly HashSet<string> Granted = new HashSet<string>();
        internal static string GrantedFile => Path.Combine(DataDir, "granted_permissions");
        internal static readonly List<Dialog> Dialogs = new List<Dialog>();

        // Intents meant for other apps (browser, mail, store, settings, clock, calendar), as sent.
        public static List<string> Opened { get; } = new List<string>();

        public static Activity CurrentActivity => Stack.LastOrDefault();

        // A fresh device on a new data folder: the app's activities closed, no dialogs, menus, grants, services, widgets, position or opened intents.
        public static void Reset(string dataDir)
        {
            foreach (var a in Enumerable.Reverse(Stack.ToList()))
            {
                try { if (a.Resumed) a.Pause(); if (a.Created) a.Stop(); a.Destroy(); }
                catch (Exception ex) { Console.Error.WriteLine("E/AndroidRuntime: " + ex); }
            }
            RunUntilIdle();
            Stack.Clear(); Dialogs.Clear(); ShownMenu = null; Granted.Clear(); Opened.Clear();
            lock (Services) Services.Clear();
            Android.Appwidget.AppWidgetManager._instance = null;
            ((Plugin.Geolocator.GeolocatorImplementation)Plugin.Geolocator.CrossGeolocator.Current).Fix = null;
            DataDir = dataDir;
        }

        // What the user sees on top: the last shown dialog's views, else the current activity's.
        public static Android.Views.View Root => Dialogs.LastOrDefault()?.ContentView ?? CurrentActivity?.ContentView;

        // Starts an activity of the app by class name, with string extras (numbers and true/false become int and bool).
        public static Activity Start(string activityName, IDictionary<string, string> extras = null)
        {
            var intent = new Intent(Application.Context, FindType(activityName) ?? throw new ArgumentException("No activity " + activityName));
            foreach (var e in extras ?? new Dictionary<string, string>())
            {
                if (int.TryParse(e.Value, out var i)) intent.PutExtra(e.Key, i);
                else if (bool.TryParse(e.Value, out var b)) intent.PutExtra(e.Key, b);
                else intent.PutExtra(e.Key, e.Value);
            }
            StartActivity(intent, Application.Context);
            RunUntilIdle();
            return CurrentActivity;
        }

        internal static void StartActivity(Intent intent, Context from)
        {
            var type = intent.Component == null ? null : FindType(intent.Component.ClassName);
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                lock (Opened) Opened.Add(intent.ToString());
                return;
            }
            Post(() =>
            {
                var top = CurrentActivity;
                var activity = (Activity)Activator.CreateInstance(type);
                activity.Intent = intent;
                top?.Pause();
                Stack.Add(activity);
                activity.Create(null);
                if (activity.IsFinishing) return;
                activity.Start();
                activity.Resume();
                top?.Stop();
                var clear = intent.Flags.HasFlag(ActivityFlags.ClearTask) ? Stack.Where(a => a != activity).ToList()
                    : intent.Flags.HasFlag(ActivityFlags.ClearTop) ? Stack.Where(a => a != activity && a.GetType() == type).SelectMany(a => Stack.Skip(Stack.IndexOf(a)).Where(x => x != activity)).ToList()
                    : new List<Activity>();
                foreach (var a in clear.Distinct()) { Stack.Remove(a); a.Destroy(); }
            });
        }

        internal static void Finish(Activity activity) => Post(() =>
        {
            var wasTop = CurrentActivity == activity;
            if (!Stack.Remove(activity)) return;
            if (activity.Resumed) activity.Pause();
            var below = CurrentActivity;
            if (wasTop && below != null && !below.Resumed) { below.Start(); below.Resume(); }
            if (activity.Created) activity.Stop();
            activity.Destroy();
        });

        internal static void FinishAll() { foreach (var a in Stack.ToList()) a.Finish(); }

        // The back key: the current activity's OnBackPressed (whose default finishes it), or closes a shown dialog.
        public static void Back()
        {
            Post(() => { if (ShownMenu != null) ShownMenu.Dismiss(); else if (Dialogs.Count > 0) Dialogs.Last().Dismiss(); else CurrentActivity?.OnBackPressed(); });
            RunUntilIdle();
        }

        #endregion

        #region system services, broadcasts, widgets, jobs, notifications

        static readonly Dictionary<string, Java.Lang.Object> Services = new Dictionary<string, Java.Lang.Object>();

        internal static Java.Lang.Object SystemService(string name)
        {
            lock (Services)
            {
                if (Services.TryGetValue(name, out var s)) return s;
                s = name switch
                {
                    Context.NotificationService => new NotificationManager(),
                    Context.AlarmService => new AlarmManager(),
                    Context.JobSchedulerService => new JobScheduler(),
                    Context.ConnectivityService => new Android.Net.ConnectivityManager(),
                    Context.VibratorService => new Vibrator(),
                    Context.InputMethodService => (Java.Lang.Object)Activator.CreateInstance(FindType("Android.Views.InputMethods.InputMethodManager"), true),
                    _ => null,
                };
                return Services[name] = s;
            }
        }

        static T Service<T>(string name) where T : Java.Lang.Object => (T)SystemService(name);

        internal static void SendBroadcast(Intent intent)
        {
            var receivers = intent.Component != null ? new[] { FindType(intent.Component.ClassName) }.Where(t => t != null)
                : App.GetTypes().Where(t => !t.IsAbstract && typeof(BroadcastReceiver).IsAssignableFrom(t)
                    && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));
            foreach (var t in receivers.ToList())
                Post(() => ((BroadcastReceiver)Activator.CreateInstance(t)).OnReceive(Application.Context, intent));
        }

        // Sends a broadcast to the receivers that declare the action, and runs them.
        public static void Broadcast(string action)
        {
            SendBroadcast(new Intent(action));
            RunUntilIdle();
        }

        // Places a widget of the given provider class: a new id, APPWIDGET_UPDATE sent to it; returns its RemoteViews.
        public static Android.Widget.RemoteViews PlaceWidget(string receiverClass)
        {
            var type = FindType(receiverClass) ?? throw new ArgumentException("No widget " + receiverClass);
            var manager = AppWidgetManager.GetInstance(Application.Context);
            var component = new ComponentName(Application.Context, type);
            var id = manager.NextId++;
            manager.Placed[id] = component.ClassName;
            var intent = new Intent(AppWidgetManager.ActionAppwidgetUpdate).SetComponent(component).PutExtra(AppWidgetManager.ExtraAppwidgetIds, new[] { id });
            SendBroadcast(intent);
            RunUntilIdle();
            return manager.LastViews.TryGetValue(component.ClassName, out var views) ? views : null;
        }

        // Scheduled jobs and alarms, one line each.
        public static string Jobs()
        {
            var list = Service<JobScheduler>(Context.JobSchedulerService).Jobs.Select(j => j.ToString()).ToList();
            list.AddRange(Service<AlarmManager>(Context.AlarmService).Alarms.Select((a, i) => "alarm " + i + " " + a.Type + " at "
                + DateTimeOffset.FromUnixTimeMilliseconds(a.Time).ToLocalTime().ToString("yyyy-MM-dd HH:mm") + " " + a.Operation));
            return string.Join("\n", list);
        }

        // Runs a scheduled job (by id or service class name) as the system would: OnStartJob on a new service;
        // failing that, fires the alarm so named.
        public static bool RunJob(string idOrService)
        {
            var scheduler = Service<JobScheduler>(Context.JobSchedulerService);
            var job = scheduler.Jobs.FirstOrDefault(j => j.Id.ToString() == idOrService)
                ?? scheduler.Jobs.FirstOrDefault(j => j.Service.ClassName == idOrService || j.Service.ShortClassName == idOrService || FindType(j.Service.ClassName)?.Name == idOrService);
            if (job == null) return FireAlarm(idOrService);
            if (!job.IsPeriodic) scheduler.Jobs.Remove(job);
            var service = (JobService)Activator.CreateInstance(FindType(job.Service.ClassName));
            var working = false;
            Post(() => { service.OnCreate(); working = service.OnStartJob(new JobParameters(job.Id)); });
            RunUntilIdle();
            // A job that answered true works on (often on another thread) until it calls JobFinished.
            var end = DateTime.UtcNow + IdleTimeout * 3;
            while (working && service.Finished.Count == 0 && DateTime.UtcNow < end) { Thread.Sleep(50); RunUntilIdle(); }
            Thread.Sleep(300);
            RunUntilIdle();
            return true;
        }

        // Fires an alarm (by index in Jobs() or by its receiver's class name).
        public static bool FireAlarm(string indexOrReceiver)
        {
            var alarms = Service<AlarmManager>(Context.AlarmService).Alarms;
            var alarm = alarms.Where((a, i) => i.ToString() == indexOrReceiver || a.Operation.Intent.Component?.ShortClassName == indexOrReceiver
                || a.Operation.Intent.Component?.ClassName == indexOrReceiver || FindType(a.Operation.Intent.Component?.ClassName ?? "")?.Name == indexOrReceiver).FirstOrDefault();
            if (alarm.Operation == null) return false;
            alarms.Remove(alarm);
            alarm.Operation.Send();
            RunUntilIdle();
            return true;
        }

        // Posted notifications, one line each: id, channel, title, text, ongoing, what a tap opens.
        public static string Notifications() => string.Join("\n", Service<NotificationManager>(Context.NotificationService).Posted.Select(p =>
            "#" + p.Key + " [" + p.Value.ChannelId + "] \"" + p.Value.Extras.GetString(Notification.ExtraTitle) + "\" \""
            + (p.Value.Extras.GetString(Notification.ExtraBigText) ?? p.Value.Extras.GetString(Notification.ExtraText)) + "\""
            + (p.Value.Flags.HasFlag(NotificationFlags.OngoingEvent) ? " ongoing" : "")
            + (p.Value.ContentView != null ? "\n" + p.Value.ContentView : "")
            + (p.Value.ContentIntent != null ? " → " + p.Value.ContentIntent : "")));

        #endregion
    }
}
