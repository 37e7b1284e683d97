/*
 * Registers the upcoming-days widget. On update it sets up the view model, then assigns its type,
 * the Widget_DailyS layout, the "upcoming" name and request codes 1, 2 and 34. Base OnUpdate then
 * builds and pushes the views.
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
    [Android.Content.BroadcastReceiver(Label = "@string/widget_title_upcoming")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_daily")]
    public class Widget_Daily : Widget_Base
    {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                Initialise();

                _type = typeof(Widget_Daily);
                _layout = Resource.Layout.Widget_DailyS;
                _name = "upcoming";
                // These codes differ from the small variant's 3, 4 and 33, so their PendingIntents
                // to the same activity don't replace each other.
                _requestCodes = new int[3] { 1, 2, 34 };
                base.OnUpdate(context, appWidgetManager, appWidgetIds);
            }
            catch (Exception ex)
            {
                Log.Error("ralvetor.WidgetDaily", "Exception! " + ex.ToString());
                Helper_Log.add(this.Class.Name, ex);

            }
        }

    }
}
