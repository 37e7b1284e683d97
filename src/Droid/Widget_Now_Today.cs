/*
 * Registers the now-and-today widget receiver with the widget_now_today provider XML. Each update
 * picks the light or default layout from the widgetBackground setting, fills the Widget_Base
 * fields and delegates to the base class, logging exceptions to both logs.
 */
using System;
using Android.App;
using Android.Appwidget;
using Android.Content;

namespace ralvetor.Droid {
    [BroadcastReceiver(Label = "@string/widget_title_now_today")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_now_today")]

    public class Widget_Now_Today : Widget_Base {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds) {
            try {
                Initialise();
                _type = typeof(Widget_Now_Today);
                // Only the exact value "light" selects the light layout; any other value gets the
                // default one.
                if (ralvetor.Models.Settings.widgetBackground() == "light") {
                    _layout = Resource.Layout.widget_now_today_light;
                } else {
                    _layout = Resource.Layout.widget_now_today;
                }
                _name = "now_today";
                // Three request codes for this widget type, passed to the base class with the
                // other fields.
                _requestCodes = new int[] { 105, 106, 135 };
                base.OnUpdate(context, appWidgetManager, appWidgetIds);

            } catch (Exception e) {
                Android.Util.Log.Error("ralvetor.WidgetNowToday", "Exception! " + e.ToString());
                Classes.Helper_Log.add(Class.Name, e);
            }
        }
    }
}
