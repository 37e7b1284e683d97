/*
 * Configures the "today" widget. Each APPWIDGET_UPDATE broadcast resets state through Initialise()
 * and sets the type, the widget_detail layout, the name and three request codes. The update is
 * then passed on to Widget_Base.OnUpdate.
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
    [BroadcastReceiver(Label = "@string/widget_title_today")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_today")]
    public class Widget_Today : Widget_Base
    {

        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                Initialise();

                // Widget configuration.
                _type = typeof(Widget_Today);
                _layout = Resource.Layout.widget_detail;
                _name = "today";
                _requestCodes = new int[] { 20, 21, 32 };

                // Does the update.
                base.OnUpdate(context, appWidgetManager, appWidgetIds);
            }
            catch (Exception ex)
            {
                // The failure is logged both to the Android log under this tag and to Helper_Log
                // with the class name; nothing is rethrown, so the receiver always returns
                // normally.
                Log.Error("ralvetor.WidgetToday", "Exception! " + ex.ToString());
                Helper_Log.add(this.Class.Name, ex);
            }
        }
    }
}
