/*
 * Configures the "xl" widget with the shared widget_detail layout and request codes 24 to 26, then
 * leaves the update itself to Widget_Base.OnUpdate, logging any exception instead of rethrowing
 * it.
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
    /// <summary>
    /// The receiver answers only APPWIDGET_UPDATE broadcasts, and its provider settings come from
    /// the widget_xl XML resource.
    /// </summary>
    [BroadcastReceiver(Label = "@string/widget_title_todayupcoming_xl")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_xl")]
    public class Widget_XL : Widget_Base
    {

        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                Initialise();

                // Widget configuration.
                _type = typeof(Widget_XL);
                _layout = Resource.Layout.widget_detail;
                _name = "xl";
                // These are three consecutive codes, and no other widget receiver here uses any of
                // them.
                _requestCodes = new int[] { 24, 25, 26 };

                // Does the update.
                base.OnUpdate(context, appWidgetManager, appWidgetIds);
            }
            catch (Exception ex)
            {
                Log.Error("ralvetor.WidgetXL", "Exception! " + ex.ToString());
                Helper_Log.add(this.Class.Name, ex);
            }
        }
    }
}
