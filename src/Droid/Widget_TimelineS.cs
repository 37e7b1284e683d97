/*
 * Configures the "timeline_s" widget with the same steps as Widget_Timeline and the same
 * widget_detail layout. It differs only in name, label, provider XML and request codes.
 */
using System;

using Java.Interop;

using Android.App;
using Android.Content;
using Android.Appwidget;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using Android.OS;
using Android.Util;

using ralvetor.Models;
using ralvetor.Droid.Models;
using ralvetor.Droid.Classes;

namespace ralvetor.Droid
{
    [BroadcastReceiver(Label = "@string/widget_title_timeline_s")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_timeline_s")]
    public class Widget_TimelineS : Widget_Base
    {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                // This runs before the fields below are set, so the values assigned afterwards are
                // the ones in effect when the base update starts.
                Initialise();

                // Widget configuration.
                _type = typeof(Widget_TimelineS);
                _layout = Resource.Layout.widget_detail;
                _name = "timeline_s";
                // None of these repeats a code used by the other widget receivers here.
                _requestCodes = new int[] { 18, 19, 28 };

                // Does the update.
                base.OnUpdate(context, appWidgetManager, appWidgetIds);
            }
            catch (Exception ex)
            {
                Log.Error("ralvetor.WidgetTimelineS", "Exception! " + ex.ToString());
                Helper_Log.add(this.Class.Name, ex);
            }
        }
    }
}
