/*
 * Hourly chart widget: OnUpdate fills the shared Widget_Base fields (type, layout, name and
 * request codes) and then hands over to the base class, and errors go to both the Android log and
 * the app's own log instead of being thrown.
 */
using System;
using Android.App;
using Android.Appwidget;
using Android.Content;

namespace ralvetor.Droid {
    public class Widget_Chart_Hourly : Widget_Base {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds) {
            // The fields are assigned between Initialise() and base.OnUpdate, so the base update
            // sees them set.
            try {
                Initialise();
                _type = typeof(Widget_Chart_Hourly);
                if (ralvetor.Models.Settings.widgetBackground() == "light") {
                    _layout = Resource.Layout.widget_chart_hourly_light;
                } else {
                    _layout = Resource.Layout.widget_chart_hourly_light;
                }
                _name = "lchart_hourly";
                // Three request codes for this widget type.
                _requestCodes = new int[] { 106, 107, 136 };
                base.OnUpdate(context, appWidgetManager, appWidgetIds);

            } catch (Exception e) {
                Android.Util.Log.Error("ralvetor.Widget_Chart_Hourly", "Exception! " + e.ToString());
                Classes.Helper_Log.add(Class.Name, e);
            }
        }
    }
}
