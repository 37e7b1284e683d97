/*
 * Registers the small upcoming-days widget, which shares the Widget_DailyS layout with
 * Widget_Daily. It uses the "upcoming_s" name, passed to the fill helpers, and request codes 3, 4
 * and 33, all set before base OnUpdate runs.
 */
using System;

using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Runtime;
using Android.Util;

using ralvetor.Droid.Classes;

namespace ralvetor.Droid
{
    [Android.Content.BroadcastReceiver(Label = "@string/widget_title_upcoming_s")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_daily_s")]
    public class Widget_DailyS : Widget_Base
    {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                Initialise();
                
                _type = typeof(Widget_DailyS);
                _layout = Resource.Layout.Widget_DailyS;
                _name = "upcoming_s";
                _requestCodes = new int[3] { 3, 4, 33 };
                base.OnUpdate(context, appWidgetManager, appWidgetIds);
            }
            catch (Exception ex)
            {
                // Errors go to both the Android log and the app's own log, and this update is
                // dropped.
                Log.Error("ralvetor.WidgetDailyS", "Exception! " + ex.ToString());
                Helper_Log.add(this.Class.Name, ex);

            }
        }

    }
}
