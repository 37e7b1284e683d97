// Stand-in for the Android platform (Mono.Android): Android.Appwidget and Android.Widget.RemoteViews.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using AndroidStandIn;

namespace Android.Widget
{
    // Records every call, per view id, in the order made.
    public class RemoteViews : Java.Lang.Object
    {
        internal readonly SortedDictionary<int, List<string>> Calls = new SortedDictionary<int, List<string>>();
        internal readonly Dictionary<int, PendingIntent> ClickIntents = new Dictionary<int, PendingIntent>();

        public RemoteViews(string packageName, int layoutId) { Package = packageName; LayoutId = layoutId; }
        public string Package { get; }
        public int LayoutId { get; }

        void Add(int viewId, string call)
        {
            if (!Calls.TryGetValue(viewId, out var list)) Calls[viewId] = list = new List<string>();
            list.Add(call);
        }

        public void SetTextViewText(int viewId, string text) => Add(viewId, "text=\"" + text + "\"");
        public void SetTextViewText(int viewId, Java.Lang.ICharSequence text) => SetTextViewText(viewId, text?.ToString());
        public void SetTextViewTextSize(int viewId, int units, float size) => Add(viewId, "textSize=" + size + "/" + (Android.Util.ComplexUnitType)units);
        public void SetTextColor(int viewId, Android.Graphics.Color color) => Add(viewId, "textColor=#" + color.ToArgb().ToString("X8"));
        public void SetViewVisibility(int viewId, Android.Views.ViewStates visibility) => Add(viewId, "visibility=" + visibility);
        public void SetViewPadding(int viewId, int left, int top, int right, int bottom) => Add(viewId, "padding=" + left + "," + top + "," + right + "," + bottom);
        public void SetImageViewResource(int viewId, int srcId) => Add(viewId, "image=" + Name(srcId));
        public void SetImageViewBitmap(int viewId, Android.Graphics.Bitmap bitmap) => Add(viewId, "bitmap=" + bitmap);
        public void SetInt(int viewId, string methodName, int value) => Add(viewId, methodName + "(" + value + ")");
        public void SetFloat(int viewId, string methodName, float value) => Add(viewId, methodName + "(" + value + ")");
        public void SetOnClickPendingIntent(int viewId, PendingIntent pendingIntent) { ClickIntents[viewId] = pendingIntent; Add(viewId, "onClick=" + pendingIntent); }
        public void AddView(int viewId, RemoteViews nestedView) => Add(viewId, "addView(" + Name(nestedView.LayoutId) + ")\n" + string.Join("\n", nestedView.Describe().Split('\n').Select(l => "    " + l)));
        public void RemoveAllViews(int viewId) => Add(viewId, "removeAllViews");

        static string Name(int id) { var n = Host.ResourceName(id); return n == null ? id.ToString() : n.Value.type + "/" + n.Value.name; }

        internal string Describe() => "layout " + Name(LayoutId) + string.Concat(Calls.Select(c => "\n  " + Name(c.Key) + ": " + string.Join("; ", c.Value)));
        public override string ToString() => Describe();
    }
}

namespace Android.Appwidget
{
    public class AppWidgetManager : Java.Lang.Object
    {
        public const string ActionAppwidgetUpdate = "android.appwidget.action.APPWIDGET_UPDATE";
        public const string ExtraAppwidgetIds = "appWidgetIds";

        internal static AppWidgetManager _instance;
        internal readonly Dictionary<int, string> Placed = new Dictionary<int, string>();
        internal readonly Dictionary<string, Android.Widget.RemoteViews> LastViews = new Dictionary<string, Android.Widget.RemoteViews>();
        internal int NextId = 1;

        public static AppWidgetManager GetInstance(Context context) => _instance ??= new AppWidgetManager();

        public int[] GetAppWidgetIds(ComponentName provider) => Placed.Where(p => p.Value == provider.ClassName).Select(p => p.Key).ToArray();
        /// <summary>
        /// Only the views last passed for each provider class are kept, and nothing is drawn.
        /// </summary>
        public void UpdateAppWidget(ComponentName provider, Android.Widget.RemoteViews views) => LastViews[provider.ClassName] = views;
    }

    public class AppWidgetProvider : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            // Only the update broadcast is dispatched; Android's AppWidgetProvider also routes the
            // deleted, enabled, disabled and options-changed actions to their callbacks, which
            // this stub does not have.
            if (intent.Action != AppWidgetManager.ActionAppwidgetUpdate) return;
            var ids = intent.GetIntArrayExtra(AppWidgetManager.ExtraAppwidgetIds);
            if (ids != null && ids.Length > 0) OnUpdate(context, AppWidgetManager.GetInstance(context), ids);
        }

        public virtual void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds) { }
    }
}
