/*
 * Registers a second hourly widget with its own label and the widget_hourly_s provider XML. It
 * reuses the widget_hourly layout of Widget_Hourly but has its own name and request codes, 53 to
 * 55. Each update fills the Widget_Base fields and passes control to the base class; exceptions
 * are logged to the Android log and the app log, not thrown.
 */
using System;
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Graphics;
using Android.Views;
using ralvetor.Models;
using AndroidX.Core.Content;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.ViewModels;
using Android.Widget;
using static Android.Provider.Settings;
using Android.OS;

namespace ralvetor.Droid {
    [BroadcastReceiver(Label = "@string/next24hours_s")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_hourly_s")]

    public class Widget_HourlyS : Widget_Base {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds) {
            try {
                Initialise();
                _type = typeof(Widget_HourlyS);
                _layout = Resource.Layout.widget_hourly;
                // "hourly_s" keeps this widget's name apart from Widget_Hourly's "hourly",
                // although both use the same layout.
                _name = "hourly_s";
                _requestCodes = new int[] { 53, 54, 55 };
                base.OnUpdate(context, appWidgetManager, appWidgetIds);

            } catch (Exception e) {
                Android.Util.Log.Error("ralvetor.WidgetHourlyS", "Exception! " + e.ToString());
                Classes.Helper_Log.add(Class.Name, e);
            }
        }
    }
}
