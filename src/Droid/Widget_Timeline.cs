/*
 * Configures the "timeline" widget on each update broadcast. After Initialise() it sets its type,
 * the shared widget_detail layout, its name and its request codes, then calls
 * Widget_Base.OnUpdate, logging and swallowing any exception.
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
    [BroadcastReceiver(Label = "@string/widget_title_timeline")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_timeline")]
    public class Widget_Timeline : Widget_Base
    {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                Initialise();

                // Widget configuration.
                _type = typeof(Widget_Timeline);
                // The today, today_s, timeline_s and xl widgets share widget_detail too; _name and
                // the provider XML are what tell them apart here.
                _layout = Resource.Layout.widget_detail;
                _name = "timeline";
                _requestCodes = new int[] { 17, 29, 30 };

                // Does the update.
                base.OnUpdate(context, appWidgetManager, appWidgetIds);
            }
            catch (Exception ex)
            {
                Log.Error("ralvetor.WidgetTimeline", "Exception! " + ex.ToString());
                Helper_Log.add(this.Class.Name, ex);
            }
        }

    }
}
