/*
 * Configures the "now_s" widget in the same way as Widget_Now and with the same light and dark
 * layouts. Only the name, request codes, label and provider XML differ, so the two are separate
 * receivers that share one look.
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
    [BroadcastReceiver(Label = "@string/widget_title_now_s_dtext")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_now_s")]
    public class Widget_NowS : Widget_Base
    {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                Initialise();

                // Widget configuration.
                _type = typeof(Widget_NowS);

                // The comparison is case-sensitive, so "Light" or a null setting selects the dark
                // layout.
                if (Settings.widgetBackground() == "light")
                {
                    _layout = Resource.Layout.widget_now_light;
                }
                else
                {
                    _layout = Resource.Layout.widget_now_dark;
                }

                _name = "now_s";
                _requestCodes = new int[] { 7, 8, 36 };

                // Does the update.
                base.OnUpdate(context, appWidgetManager, appWidgetIds);
            }
            catch (Exception ex)
            {
                // Errors from Initialise, the setting read or the base update are logged under
                // this tag and to Helper_Log, then dropped, so the broadcast receiver returns
                // without rethrowing.
                Log.Error("ralvetor.WidgetNowS", "Exception! " + ex.ToString());
                Helper_Log.add(this.Class.Name, ex);
            }
        }
    }
}
