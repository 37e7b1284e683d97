/*
 * Configures the "now_xs" widget, which uses one fixed layout whatever the background setting,
 * then defers to Widget_Base.OnUpdate. It also holds UpdateLayout, which edits the RemoteViews
 * passed to it. UpdateLayout hides the no-connection panel and stops for users who are not Plus.
 * After a validated response, it reads the hourly starting index and the daily start value from
 * the view model's HTTP response.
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

using ralvetor.Droid.Models;
using ralvetor.Droid.Classes;
using ralvetor.Models;

namespace ralvetor.Droid
{
    [BroadcastReceiver(Label = "@string/widget_title_now_xs_dtext")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/widget_now_xs")]
    public class Widget_NowXS : Widget_Base
    {
        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                Initialise();

                // Widget configuration.
                _type = typeof(Widget_NowXS);
                // Unlike the now and now_s widgets, this one has no light or dark choice.
                _layout = Resource.Layout.widget_now_xs;
                _name = "now_xs";
                _requestCodes = new int[] { 11, 12, 37 };

                // Does the update.
                base.OnUpdate(context, appWidgetManager, appWidgetIds);
            }
            catch (Exception ex)
            {
                Log.Error("ralvetor.WidgetNowXS", "Exception! " + ex.ToString());
                Helper_Log.add(this.Class.Name, ex);
            }
        }

        // Because it is async void, a caller cannot await it; the try block catches its failures,
        // including those raised after the await.
        private async void UpdateLayout(Android.Widget.RemoteViews widgetView)
        {
            try
            {
                // The panel is hidden before the Plus check, so non-Plus users lose it as well.
                widgetView.SetViewVisibility(Resource.Id.layout_no_connection, ViewStates.Gone);

                if (!User_Droid.isPlus()) return;

                if (await Helper_Widget.ValidateResponse())
                {
                    // Hourly.
                    var startingHourIndex = ResponseCityHourly.getStartingHourIndex(_viewModel._http.Response.Hourly._indexStartFrom, true);

                    var date = _viewModel._http.Response.Daily._indexStartFrom;
                }
            }
            catch (Exception ex)
            {
                Helper_Log.add(this.Class.Name, ex);
            }
        }
    }
}
