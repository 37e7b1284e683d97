/*
 * Configures the "today_s" widget in the same order as Widget_Today, with the widget_detail layout
 * and its own name and request codes, before calling Widget_Base.OnUpdate.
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
    [BroadcastReceiver(Label = "@string/widget_title_today_s")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_today_s")]
    public class Widget_TodayS : Widget_Base
    {
        // Overrides the platform update callback; appWidgetIds is passed through unchanged to the
        // base implementation.
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                Initialise();

                // Widget configuration.
                _type = typeof(Widget_TodayS);
                _layout = Resource.Layout.widget_detail;
                _name = "today_s";
                _requestCodes = new int[] { 22, 23, 31 };

                // Does the update.
                base.OnUpdate(context, appWidgetManager, appWidgetIds);
            }
            catch (Exception ex)
            {
                // Exceptions are logged with this tag and to Helper_Log and go no further.
                Log.Error("ralvetor.WidgetTodayS", "Exception! " + ex.ToString());
                Helper_Log.add(this.Class.Name, ex);
            }
        }
    }
}
