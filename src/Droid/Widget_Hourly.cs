/*
 * Registers the next-24-hours widget as an app-widget update receiver described by the
 * widget_hourly provider XML. Each update sets the Widget_Base fields for the hourly layout,
 * delegates to the base class, and logs any exception instead of throwing it.
 */
using System;
using Android.App;
using Android.Appwidget;
using Android.Content;

namespace ralvetor.Droid {
    [BroadcastReceiver(Label = "@string/next24hours")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_hourly")]

    public class Widget_Hourly : Widget_Base {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds) {
            try {
                Initialise();
                _type = typeof(Widget_Hourly);
                _layout = Resource.Layout.widget_hourly;
                _name = "hourly";
                // Request codes 50 to 52 belong to this widget; Widget_HourlyS uses 53 to 55.
                _requestCodes = new int[] { 50, 51, 52 };
                base.OnUpdate(context, appWidgetManager, appWidgetIds);

            } catch (Exception e) {
                Android.Util.Log.Error("ralvetor.WidgetHourly", "Exception! " + e.ToString());
                Classes.Helper_Log.add(Class.Name, e);
            }
        }
    }
}
