/*
 * Configures the "now" widget on each update broadcast. Initialise() runs first. The widget then
 * records its type, a light or dark layout, its name and three request codes, and
 * Widget_Base.OnUpdate performs the update with them in place.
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
    [BroadcastReceiver(Label = "@string/widget_title_now_dtext")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_now")]
    public class Widget_Now : Widget_Base
    {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                Initialise();

                // Widget configuration.
                _type = typeof(Widget_Now);

                // Only the exact string "light" picks the light layout; any other value, null
                // included, falls to the dark one.
                if (Settings.widgetBackground() == "light")
                {
                    _layout = Resource.Layout.widget_now_light;
                }
                else
                {
                    _layout = Resource.Layout.widget_now_dark;
                }

                _name = "now";
                // No other widget receiver in these files uses any of these three codes.
                _requestCodes = new int[] { 5, 6, 35 };

                // Does the update.
                base.OnUpdate(context, appWidgetManager, appWidgetIds);
            }
            catch (Exception ex)
            {
                Log.Error("ralvetor.WidgetNow", "Exception! " + ex.ToString());
                Helper_Log.add(this.Class.Name, ex);
            }
        }
    }
}
