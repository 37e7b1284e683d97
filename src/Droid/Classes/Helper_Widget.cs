/*
 * Renders weather data into Android home-screen widgets through RemoteViews. Text is drawn into
 * bitmaps by the Create*TextBitmap methods so widget typefaces and shadows can be used. The
 * Initialise* methods choose background drawables and the upgrade frame, then make sure a forecast
 * response is loaded. The UpdateWidget_*Layout methods set colours, visibility and padding from
 * Settings, and the UpdateWidget_*Data methods fill those views from the hourly and daily arrays
 * of the shared response, starting at its _indexStartFrom positions. UpdateAll broadcasts an
 * update intent to each widget provider type, and the GetSupplementaryData and
 * GetSupplementarySummaryData overloads turn the user's chosen extra field into the short strings
 * the rows show.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;

using ralvetor.Classes;
using ralvetor.Droid;
using ralvetor.Droid.Models;
using ralvetor.Models;
using ralvetor.ViewModels;
using ralvetor.Views;

namespace ralvetor.Droid.Classes
{
    /// <summary>
    /// Holds only static members and keeps no state of its own. Everything it reads comes from
    /// Settings, Settings_Droid, User_Droid, LocalStorage_Droid and the view-model singletons, so
    /// each method reflects whatever those hold at the moment it runs.
    /// </summary>
    public class Helper_Widget
    {
        /// <summary>
        /// Each value is handed unchanged to Helper_Text.GetWidgetFont when a text bitmap is drawn.
        /// The enum is only compared in one place: CreateTextBitmap checks for condensed_title to
        /// shrink it when the language is "zh".
        /// </summary>
        public enum Font
        {
            body,
            condensed_title,
            condensed_medium,
            extracondensed_medium,
            extracondensed_semi,
            headline,
            title
        }





        // Bitmap text
        public static Bitmap CreateCellTextBitmap(Helper_Widget.Font typeface, float textSize, Android.Graphics.Color textColor, string text, bool insertSpace = false)
        {
            // Draws one line of text in the given colour into a bitmap exactly as wide as the
            // measured text, for hourly chart cells. insertSpace appends one space before
            // measuring, so the bitmap grows by one space width. The colour is an Android Color
            // passed in directly, whereas the two sibling methods resolve a style name into a
            // colour.
            if (insertSpace) { text = text + " "; }
            // textSize is truncated to int before conversion, so 14.5 becomes 14 dp. The converted
            // value is used both as the paint's text size and as the bitmap height.
            float sizeDp = Convertor_Layout_Droid.dpToPx((int)textSize);

            // The paint draws left-aligned, antialiased, subpixel-positioned text in the widget
            // typeface, so the glyphs start at x = 0 of the bitmap.
            TextPaint p = new TextPaint();
            p.SetTypeface(Helper_Text.GetWidgetFont(typeface));
            p.TextSize = sizeDp;
            p.AntiAlias = true;
            p.SubpixelText = true;
            p.Color = textColor;
            p.TextAlign = Android.Graphics.Paint.Align.Left;


            // Runs after the optional space is appended. C# concatenation turns null + " " into "
            // ", so a null text with insertSpace true arrives here as a single space, while null
            // with insertSpace false becomes the empty string.
            if (text == null) { text = ""; }
            // The width is the measured advance truncated to int but never below 1, because
            // Bitmap.CreateBitmap rejects a zero width. An empty string therefore yields a
            // 1-pixel-wide bitmap. Argb8888 keeps the background fully transparent around the
            // glyphs.
            Bitmap bm = Bitmap.CreateBitmap(Math.Max(1, (int)p.MeasureText(text)), (int)sizeDp, Bitmap.Config.Argb8888);
            Canvas c = new Canvas(bm);
            // The baseline sits a fixed 10 pixels above the bottom edge whatever the size. For
            // example, 14 dp at a density of 2 gives a 28-pixel-tall bitmap with its baseline at y
            // = 18.
            c.DrawText(text, 0, bm.Height - 10, p);
            return bm;
        }

        /// <summary>
        /// Same drawing steps as CreateCellTextBitmap, for the "now" widgets. The colour comes from
        /// Helper_Colour_Droid.GetTextNowWidget for the given style name, and a drop shadow is
        /// always added.
        /// </summary>
        public static Bitmap CreateNowTextBitmap(Helper_Widget.Font typeface, float textSize, string textStyle, string text, bool insertSpace = false)
        {
            if (insertSpace) { text = text + " "; }
            float sizeDp = Convertor_Layout_Droid.dpToPx((int)textSize);
            // GetTextNowWidget returns a packed int colour; Convertor_Colour_Droid.convert turns
            // it into the Color the paint needs below.
            int textColor = Helper_Colour_Droid.GetTextNowWidget(textStyle);

            TextPaint p = new TextPaint();
            p.SetTypeface(Helper_Text.GetWidgetFont(typeface));
            p.TextSize = sizeDp;
            p.AntiAlias = true;
            p.SubpixelText = true;
            p.Color = Convertor_Colour_Droid.convert(textColor);
            p.TextAlign = Android.Graphics.Paint.Align.Left;
            // The shadow is offset 1 pixel right and down. When Settings_Droid.widgetForeground()
            // is "dark" it has radius 0.1 and is black; for any other value it has radius 1 and is
            // light grey. The setting is read twice, once for each argument.
            p.SetShadowLayer((Settings_Droid.widgetForeground() == "dark" ? 0.1F : 1F), 1F, 1F, (Settings_Droid.widgetForeground() == "dark" ? Color.Black : Color.LightGray));


            if (text == null) { text = ""; }
            // Sized and filled exactly like CreateCellTextBitmap: at least 1 pixel wide, the
            // text-size height, and the baseline 10 pixels above the bottom.
            Bitmap bm = Bitmap.CreateBitmap(Math.Max(1, (int)p.MeasureText(text)), (int)sizeDp, Bitmap.Config.Argb8888);
            Canvas c = new Canvas(bm);
            c.DrawText(text, 0, bm.Height - 10, p);
            return bm;
        }


        /// <summary>
        /// General widget text bitmap used by the table, chart and title views. The colour comes
        /// from Helper_Colour_Droid.GetText(textStyle, true), where callers pass "", "subtle" or
        /// "accent". A shadow is added only when widget transparency is on, and condensed_title is
        /// made smaller for Chinese.
        /// </summary>
        public static Bitmap CreateTextBitmap(Helper_Widget.Font typeface, float textSize, string textStyle, string text, bool insertSpace = false)
        {
            if (insertSpace) { text = text + " "; }

            // When the language is "zh", condensed_title text is reduced by 3 dp before
            // conversion, so a 14 dp title is drawn at 11 dp. This happens after the optional
            // space is appended, so the space is measured at the reduced size too.
            if (Settings.language() == "zh" && typeface == Helper_Widget.Font.condensed_title)
            {
                textSize = textSize - 3F;
            }

            // Converted after the "zh" adjustment so that the reduced size drives both the paint
            // size and the bitmap height.
            float sizeDp = Convertor_Layout_Droid.dpToPx((int)textSize);
            int textColor = Helper_Colour_Droid.GetText(textStyle, true);

            TextPaint p = new TextPaint();
            p.SetTypeface(Helper_Text.GetWidgetFont(typeface));
            p.TextSize = sizeDp;
            p.AntiAlias = true;
            p.SubpixelText = true;
            p.Color = Convertor_Colour_Droid.convert(textColor);
            p.TextAlign = Android.Graphics.Paint.Align.Left;
            // The shadow, with the same foreground-based radius and colour as in
            // CreateNowTextBitmap, applies only with a transparent widget background. Opaque and
            // translucent backgrounds get plain text.
            if (Settings.isWidgetTransparencyOn())
            {
                p.SetShadowLayer((Settings_Droid.widgetForeground() == "dark" ? 0.1F : 1F), 1F, 1F, (Settings_Droid.widgetForeground() == "dark" ? Color.Black : Color.LightGray));
            }

            if (text == null) { text = ""; }

            // Null text was replaced by "" just above, so MeasureText always receives a string.
            // The bitmap is at least 1 pixel wide.
            Bitmap bm = Bitmap.CreateBitmap(Math.Max(1, (int)p.MeasureText(text)), (int)sizeDp, Bitmap.Config.Argb8888);
            Canvas c = new Canvas(bm);
            c.DrawText(text, 0, bm.Height - 10, p);
            return bm;
        }






        // Update
        public static void UpdateAll(Type ignore = null)
        {
            // Broadcasts an update request to every known widget provider class except the one
            // given in ignore. Afterwards it records the current invariant-culture time under
            // "lastForceWidgetUpdate". Any exception is caught and dropped, so a failure part-way
            // leaves the later widgets unrequested and the time unrecorded.
            try
            {
                // The null check on _http comes first, so Source() is never called on a null
                // requestor. When a requestor exists but its Source() differs from
                // Settings.source(), no widget is asked to update and the timestamp is not
                // written.
                if (ViewModel_Droid.InstanceBg()._http == null || ViewModel_Droid.InstanceBg()._http.Source() == Settings.source())
                {
                    // Each line compares one provider type with ignore. Passing typeof(Widget_Now)
                    // skips only that provider, and a null ignore updates all thirteen. The
                    // broadcasts are sent in the listed order.
                    if (ignore == null || ignore != typeof(Widget_Daily)) { UpdateWidget(typeof(Widget_Daily)); }
                    if (ignore == null || ignore != typeof(Widget_DailyS)) { UpdateWidget(typeof(Widget_DailyS)); }
                    if (ignore == null || ignore != typeof(Widget_Now)) { UpdateWidget(typeof(Widget_Now)); }
                    if (ignore == null || ignore != typeof(Widget_NowS)) { UpdateWidget(typeof(Widget_NowS)); }
                    if (ignore == null || ignore != typeof(Widget_NowXS)) { UpdateWidget(typeof(Widget_NowXS)); }
                    if (ignore == null || ignore != typeof(Widget_Now_Today)) { UpdateWidget(typeof(Widget_Now_Today)); }
                    if (ignore == null || ignore != typeof(Widget_Today)) { UpdateWidget(typeof(Widget_Today)); }
                    if (ignore == null || ignore != typeof(Widget_TodayS)) { UpdateWidget(typeof(Widget_TodayS)); }
                    if (ignore == null || ignore != typeof(Widget_Timeline)) { UpdateWidget(typeof(Widget_Timeline)); }
                    if (ignore == null || ignore != typeof(Widget_TimelineS)) { UpdateWidget(typeof(Widget_TimelineS)); }
                    if (ignore == null || ignore != typeof(Widget_XL)) { UpdateWidget(typeof(Widget_XL)); }
                    if (ignore == null || ignore != typeof(Widget_Hourly)) { UpdateWidget(typeof(Widget_Hourly)); }
                    if (ignore == null || ignore != typeof(Widget_HourlyS)) { UpdateWidget(typeof(Widget_HourlyS)); }

                    // Add
                    LocalStorage_Droid.Instance().Update("lastForceWidgetUpdate", Convertor_Time.nowInvariantCultureStr());
                }
            }
            catch (Exception e)
            {

            }

        }
        /// <summary>
        /// Sends a standard app-widget update broadcast to one provider class for all of its placed
        /// instances. Errors, including having no instances, are swallowed.
        /// </summary>
        private static void UpdateWidget(Type type)
        {
            try
            {
                // GetAppWidgetIds returns an empty array when no instance of this widget is
                // placed. In that case appWidgetIds[0] throws, the catch swallows it, and no broadcast is
                // sent.
                int[] appWidgetIds = AppWidgetManager.GetInstance(Android.App.Application.Context).GetAppWidgetIds(new ComponentName(Android.App.Application.Context, Java.Lang.Class.FromType(type)));
                // Only the first id is examined, but the whole array is sent in the extra below.
                // Every placed instance of this provider is therefore included in the one
                // broadcast.
                if (appWidgetIds[0] >= 0)
                {
                    // An explicit intent aimed at the provider class with ACTION_APPWIDGET_UPDATE
                    // and EXTRA_APPWIDGET_IDS. An AppWidgetProvider dispatches this to its
                    // OnUpdate with those ids, which is how the widget redraws.
                    Intent intent = new Intent(Android.App.Application.Context, Java.Lang.Class.FromType(type));
                    intent.SetAction(AppWidgetManager.ActionAppwidgetUpdate);
                    intent.PutExtra(AppWidgetManager.ExtraAppwidgetIds, appWidgetIds);
                    Android.App.Application.Context.SendBroadcast(intent);
                }

            }
            catch (Exception e)
            {
            }
        }


        // ViewModel operations
        public static async System.Threading.Tasks.Task<bool> ValidateResponse()
        {
            // Makes sure the background view model holds a forecast response. It returns true at
            // once when one is already present; otherwise it awaits the requestor's Load and
            // returns its result. Any exception, including one thrown because _http itself is
            // null, yields false.
            try
            {

                // Only a null Response triggers loading. A response that is present but old is
                // accepted as it is.
                if (ViewModel_Droid.InstanceBg()._http.Response == null)
                {
                    // The load runs asynchronously, so the Initialise* methods that end with this
                    // call complete only after loading has finished or failed.
                    return (await ViewModel_Droid.InstanceBg()._http.Load(false, "response"));
                }
                return true;

            }
            catch (Exception e)
            {
                // Failures surface to callers only as false; the exception itself is not logged.
                return false;
            }
        }

        /// <summary>
        /// Gate used by every UpdateWidget_*Data method before touching response data. It reads
        /// ViewModel.Instance() rather than InstanceBg(), returns false when that instance has no
        /// response, and returns false on any exception such as a null _http.
        /// </summary>
        public static bool CanWidgetDataUpdate()
        {
            try
            {

                if (ViewModel.Instance()._http.Response == null)
                {
                    return false;
                }
                return true;

            }
            catch (Exception e)
            {
                return false;
            }
        }



        // Add cell
        public static void AddBCellBasic(int hour, List<Android.Widget.RemoteViews> cells, Android.Widget.RemoteViews views, bool isEmpty = true, bool showTimeOfDay = true)
        {
            // Builds one hourly chart cell from the widget_cell_empty layout, colours its
            // background from that hour's icon, and appends it both to cells and to the container
            // view. A filled cell also gets time, temperature and optional supplementary text.
            // Exceptions are swallowed, so an hour index outside Hourly.Data simply produces no
            // cell.
            try
            {
                RemoteViews rvChild;
                if (isEmpty)
                {
                    rvChild = new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.widget_cell_empty);
                }
                else
                {
                    rvChild = new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.widget_cell_empty);
                }

                // Transparent and translucent widgets use the parseTBg colour of the hour's icon;
                // opaque widgets use parseBg. Both are keyed by the same Icon, so neighbouring
                // cells of the same weather share a colour.
                if (Settings.isWidgetTranslucencyOn() || Settings.isWidgetTransparencyOn())
                {
                    // The colour is cast to int because RemoteViews.SetInt passes it to the view's
                    // setBackgroundColor as a packed ARGB value.
                    rvChild.SetInt(Resource.Id.widget_bar_layout, "setBackgroundColor", (int)Convertor_Colour_Droid.parseTBg(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[hour].Icon, true, true));
                }
                else
                {
                    rvChild.SetInt(Resource.Id.widget_bar_layout, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[hour].Icon, true, true));
                }

                // Text in a filled cell is coloured with parseFg of the same icon that chose the
                // background, so the two stay paired. Sizes are 12 dp for the time, 14 dp for the
                // temperature and 11 dp for the supplementary line.
                if (!isEmpty)
                {
                    rvChild.SetImageViewBitmap(Resource.Id.widget_bar_hourly_summary_title, CreateCellTextBitmap(Helper_Widget.Font.extracondensed_medium, 12, Convertor_Colour_Droid.parseFg(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[hour].Icon, true, true), ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[hour].Time));
                    rvChild.SetImageViewBitmap(Resource.Id.widget_bar_temperature, CreateCellTextBitmap(Helper_Widget.Font.extracondensed_semi, 14, Convertor_Colour_Droid.parseFg(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[hour].Icon, true, true), ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[hour].DTemperature));
                    if (Settings.isWidgetSupplementaryDataOn())
                    {
                        // Called with multiple false and shortened true, so the cell shows a
                        // single value. With the default setting that value is only the
                        // precipitation probability, and wind, gust, pressure and visibility
                        // appear as bare numbers.
                        rvChild.SetImageViewBitmap(Resource.Id.widget_bar_data, CreateCellTextBitmap(Helper_Widget.Font.extracondensed_medium, 11, Convertor_Colour_Droid.parseFg(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[hour].Icon, true, true), GetSupplementaryData(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[hour], false, true)));
                    }

                }
                else
                {
                    // An unlabelled cell gets 14 pixels of padding on every side in place of text;
                    // SetViewPadding takes raw pixels, not dp.
                    rvChild.SetViewPadding(Resource.Id.widget_bar_layout, 14, 14, 14, 14);
                }



                // The data row's visibility is set for filled and unlabelled cells alike, so every
                // cell in the strip follows the supplementary-data setting.
                if (Settings.isWidgetSupplementaryDataOn())
                {
                    rvChild.SetViewVisibility(Resource.Id.widget_bar_data, Android.Views.ViewStates.Visible);
                }
                else
                {
                    rvChild.SetViewVisibility(Resource.Id.widget_bar_data, Android.Views.ViewStates.Gone);
                }

                // Add to widget
                cells.Add(rvChild);
                // Cells are appended in call order, so the order of AddBCellBasic and
                // AddBCellSeparator calls in CreateBChartBasic is the left-to-right order shown in
                // the widget.
                views.AddView(Resource.Id.widget_bar_daily_linearlayout_children, rvChild);

            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// Adds a separator cell after an hourly cell, coloured from the same hour's icon with the
        /// same translucent-or-opaque rule as AddBCellBasic. Exceptions are swallowed, so a bad
        /// index drops only the separator.
        /// </summary>
        public static void AddBCellSeparator(int hour, List<Android.Widget.RemoteViews> cells, Android.Widget.RemoteViews views)
        {
            try
            {
                // The separator layout exposes its root under the same widget_bar_layout id as the
                // cell layout, which lets the colouring call mirror AddBCellBasic.
                RemoteViews rvSep = new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.widget_cell_separator);
                if (Settings.isWidgetTranslucencyOn() || Settings.isWidgetTransparencyOn())
                {
                    rvSep.SetInt(Resource.Id.widget_bar_layout, "setBackgroundColor", (int)Convertor_Colour_Droid.parseTBg(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[hour].Icon, true, true));
                }
                else
                {
                    rvSep.SetInt(Resource.Id.widget_bar_layout, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[hour].Icon, true, true));
                }


                // Add to widget
                cells.Add(rvSep);
                // Added to the same container as the cells; the strip therefore alternates cell,
                // separator, cell, separator.
                views.AddView(Resource.Id.widget_bar_daily_linearlayout_children, rvSep);

            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// Fills the hourly strip from indexStartFrom onward, one step per hour, with a cell and a
        /// separator each. Labelled cells appear at the first hour, four hours after the previous
        /// label, or where precipitation starts after a dry hour. There are at most seven labels,
        /// and none after step 17; other hours get blank cells. Users without Plus see 12 hours and
        /// a "see more" cell.
        /// </summary>
        public static void CreateBChartBasic(RemoteViews views, int indexStartFrom, int numHours = 24)
        {
            // Basic
            List<RemoteViews> cells = new List<RemoteViews>();

            // Counts labelled cells only. The check below allows 0 to 6, so at most seven hours
            // are ever labelled.
            int counterCells = 0;
            // Holds an index into Hourly.Data, not a step number. It is overwritten at step 0, so
            // its starting value only matters for the four-hour distance test.
            int indexLastHourVisited = 0;

            // Update num hours to display
            if (!User_Droid.isPlus())
            {
                // For users without Plus, the numHours argument is ignored and replaced by 12.
                numHours = 12;
            }


            // for loop (until num hrs = 24)
            int indexMod = indexStartFrom;
            // The loop runs numHours times. indexMod walks the hourly data from indexStartFrom and
            // must stay within Hourly.Data.
            for (int cur = 0; cur < numHours; cur++, indexMod++)
            {
                // Start generating cells
                if (counterCells <= 6 && cur < 18)
                {
                    // Step 0 is always labelled, and the short-circuit stops Data[indexMod - 1]
                    // from being read there, so a start index of 0 never reads index -1. Later
                    // steps are labelled when exactly four hours have passed since the last label
                    // or when rain begins. Example from index 10 with no rain: labels at 10, 14,
                    // 18, 22 and 26, and none after step 17.
                    if (cur == 0 || ((((indexMod - indexLastHourVisited) == 4) || (Helper_Weather.isPrecip(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[indexMod].Icon) && (!Helper_Weather.isPrecip(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[indexMod - 1].Icon))))))
                    {
                        if (!Settings.isTime24hr())
                        {
                            // In 12-hour mode, a label one hour after the previous label with the
                            // same TimeOfDay passes false for showTimeOfDay. This can only happen
                            // when precipitation starts right after a labelled hour, for example
                            // labels at hours 3 and 4 of the same half-day.
                            if (cur > 0 && (ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[indexMod].TimeOfDay == ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[indexLastHourVisited].TimeOfDay) && ((ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[indexMod].TimeHour - ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[indexLastHourVisited].TimeHour) == 1))
                            {
                                // Arguments are hour index, collections, isEmpty false,
                                // showTimeOfDay false.
                                AddBCellBasic(indexMod, cells, views, false, false);
                            }
                            else
                            {
                                AddBCellBasic(indexMod, cells, views, false);
                            }
                        }
                        else
                        {
                            AddBCellBasic(indexMod, cells, views, false);
                        }
                        // Every cell, labelled or not, is followed by a separator coloured from
                        // the same hour.
                        AddBCellSeparator(indexMod, cells, views);


                        // A label resets the four-hour distance. After a rain label at index 16,
                        // the next regular label is at index 20, not four hours after the previous
                        // regular one.
                        indexLastHourVisited = indexMod;
                        counterCells++;
                        // Skips the blank-cell path below, so a labelled hour is not added twice.
                        continue;
                    }
                }

                // Step 0 always takes the labelled path above, so this guard only matters if that
                // path is ever not taken at the first step.
                if (cur > 0)
                {
                    AddBCellBasic(indexMod, cells, views);
                    AddBCellSeparator(indexMod, cells, views);
                }

            }

            // ADD "See More" cell
            if (!User_Droid.isPlus())
            {
                // The upsell cell reuses the cell layout with accent background and text colours
                // and is appended after the last hour.
                RemoteViews rvChild = new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.widget_cell_empty);
                rvChild.SetInt(Resource.Id.widget_bar_layout, "setBackgroundColor", (int)Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetBackground("accent", false)));
                // The four spaces on each side widen the measured bitmap, leaving room around the
                // "see more" text inside the cell.
                rvChild.SetImageViewBitmap(Resource.Id.widget_bar_temperature, CreateCellTextBitmap(Helper_Widget.Font.headline, 14, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("accent", false)), "    " + Android.App.Application.Context.GetString(Resource.String.view_card_hourly_summary_see_more) + "    "));

                cells.Add(rvChild);
                views.AddView(Resource.Id.widget_bar_daily_linearlayout_children, rvChild);
            }
        }

        /// <summary>
        /// Prepares a chart widget before data is filled. It picks the background drawable and, for
        /// users who are not Plus and have no stored subscription id, turns the fifth row into an
        /// upgrade prompt. It then awaits ValidateResponse and returns whether response data is
        /// available.
        /// </summary>
        public static async Task<bool> InitaliseWidget_ChartLayout(RemoteViews widgetView, string widgetType)
        {
            // Set background bitmap
            if (Settings.isWidgetTransparencyOn())
            {
                // With transparency, any type ending in "_s" gets the compact clear drawable
                // whatever the compact setting, compact mode gets the half clear drawable, and the
                // rest get the full clear drawable. Example: transparency on, compact on, "chart"
                // gives widget_background_clear_half.
                if (widgetType.EndsWith("_s"))
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                }
                else if (Settings.isWidgetCompact())
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_half);
                }
                else
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear);
                }
            }
            else if (Settings_Droid.WidgetBackground(true) == "light")
            {
                // Light background. Translucency picks the light translucent drawables; otherwise
                // the opaque light ones are used.
                if (Settings.isWidgetTranslucencyOn())
                {
                    // Outside transparency, "_s" types get the compact clear drawable only when
                    // compact mode is on. A non-compact "_s" widget falls through to the full
                    // light or dark drawable.
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light_translucent_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light_translucent);
                    }
                }
                else
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light);
                    }
                }
            }
            else
            {
                // Any background value other than "light" takes the dark drawables, following the
                // same translucent, compact and "_s" rules as the light branch.
                if (Settings.isWidgetTranslucencyOn())
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark_translucent_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark_translucent);
                    }

                }
                else
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark);
                    }
                }
            }

            // Loading frame
            if (!User_Droid.isPlus() && LocalStorage_Droid.IAP_RalveTor_Sub_Id() == "")
            {
                // Applies only when User_Droid.isPlus() is false and the stored subscription id is
                // the empty string. The fifth row gets the accent background, a "see more" title
                // and the unlock text, and its date, icons, temperatures and supplementary views
                // are hidden so only the prompt remains.
                widgetView.SetInt(Resource.Id.widget_bar_temp_five, "setBackgroundColor", (int)Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetBackground("accent", false)));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_five, Helper_Widget.CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "accent", Android.App.Application.Context.GetString(Resource.String.view_card_hourly_summary_see_more), true));
                widgetView.SetTextColor(Resource.Id.widget_bar_temp_info_five, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("accent", false)));
                widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_five, Android.App.Application.Context.GetString(Resource.String.widget_plus_unlock));

                // These views are hidden here and not restored by this method;
                // UpdateWidget_TableLayout makes some of them visible again only for Plus users.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_five, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_five, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_five_small, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_five, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_five_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_five_layout, ViewStates.Gone);
            }
            else
            {
                // When the upgrade frame is not shown, the day summary text is hidden at this
                // stage; the later layout methods decide its final visibility.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_summary_day_text, ViewStates.Gone);
            }

            // The background and upgrade frame are applied before awaiting, so they appear even
            // when loading fails and this returns false.
            return await ValidateResponse();
        }

        /// <summary>
        /// Prepares a table widget with the same background table and upgrade frame as
        /// InitaliseWidget_ChartLayout, then awaits ValidateResponse and returns its result.
        /// </summary>
        public static async Task<bool> InitaliseWidget_TableLayout(RemoteViews widgetView, string widgetType)
        {
            // Set background bitmap
            if (Settings.isWidgetTransparencyOn())
            {
                // Same decision order as in InitaliseWidget_ChartLayout: transparency first, then
                // a light or dark background, then translucency, compact mode and the "_s" suffix.
                if (widgetType.EndsWith("_s"))
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                }
                else if (Settings.isWidgetCompact())
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_half);
                }
                else
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear);
                }
            }
            else if (Settings_Droid.WidgetBackground(true) == "light")
            {
                if (Settings.isWidgetTranslucencyOn())
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light_translucent_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light_translucent);
                    }
                }
                else
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light);
                    }
                }
            }
            else
            {
                if (Settings.isWidgetTranslucencyOn())
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark_translucent_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark_translucent);
                    }

                }
                else
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark);
                    }
                }
            }

            // Loading frame
            if (!User_Droid.isPlus() && LocalStorage_Droid.IAP_RalveTor_Sub_Id() == "")
            {
                // The fifth table row becomes the upgrade prompt for users who are not Plus and
                // have no stored subscription id. UpdateWidget_TableLayout and
                // UpdateWidget_TableData touch the fifth row only for Plus users, so the prompt
                // stays in place.
                widgetView.SetInt(Resource.Id.widget_bar_temp_five, "setBackgroundColor", (int)Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetBackground("accent", false)));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_five, Helper_Widget.CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "accent", Android.App.Application.Context.GetString(Resource.String.view_card_hourly_summary_see_more), true));
                widgetView.SetTextColor(Resource.Id.widget_bar_temp_info_five, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("accent", false)));
                widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_five, Android.App.Application.Context.GetString(Resource.String.widget_plus_unlock));

                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_five, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_five, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_five_small, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_five, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_five_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_five_layout, ViewStates.Gone);
            }
            else
            {
                // As in the chart variant, the day summary text starts hidden when no upgrade
                // prompt is shown.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_summary_day_text, ViewStates.Gone);
            }



            // Returns false when no response is loaded and loading fails, leaving the caller to
            // decide whether to fill data.
            return await ValidateResponse();
        }

        /// <summary>
        /// Prepares a bar widget: the same background drawable table as the chart and table
        /// variants, then ValidateResponse. No upgrade frame is set here.
        /// </summary>
        public static async Task<bool> InitaliseWidget_BarLayout(RemoteViews widgetView, string widgetType)
        {
            // Set background bitmap
            if (Settings.isWidgetTransparencyOn())
            {
                if (widgetType.EndsWith("_s"))
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                }
                else if (Settings.isWidgetCompact())
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_half);
                }
                else
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear);
                }
            }
            else if (Settings_Droid.WidgetBackground(true) == "light")
            {
                if (Settings.isWidgetTranslucencyOn())
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light_translucent_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light_translucent);
                    }
                }
                else
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_light);
                    }
                }
            }
            else
            {
                if (Settings.isWidgetTranslucencyOn())
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark_translucent_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark_translucent);
                    }

                }
                else
                {
                    if (Settings.isWidgetCompact() && widgetType.EndsWith("_s"))
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_clear_compact);
                    }
                    else if (Settings.isWidgetCompact())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark_half);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_layout, "setBackgroundResource", Resource.Drawable.widget_background_dark);
                    }
                }
            }

            // Loading frame
            if (!User_Droid.isPlus())
            {
                if (LocalStorage_Droid.IAP_RalveTor_Sub_Id() == "")
                {

                }
            }



            // Layout choices above run before the await, so they apply even if the response cannot
            // be loaded.
            return await ValidateResponse();
        }


        /// <summary>
        /// Prepares the "now" widget. It hides the refresh control, shows or hides the
        /// accent-coloured upgrade layout by the same Plus and subscription rule as the other
        /// Initialise methods, and then awaits ValidateResponse.
        /// </summary>
        public static async Task<bool> InitaliseWidget_NowLayout(RemoteViews widgetView)
        {
            // The refresh control is hidden on every call; nothing in this code shows it again.
            widgetView.SetViewVisibility(Resource.Id.widget_now_refresh, ViewStates.Gone);
            if (!User_Droid.isPlus() && LocalStorage_Droid.IAP_RalveTor_Sub_Id() == "")
            {
                // Background and both text views of the upgrade layout take accent colours so the
                // prompt stands out from the weather content.
                widgetView.SetInt(Resource.Id.widget_now_layout_upgrade, "setBackgroundColor", (int)Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetBackground("accent", false)));
                widgetView.SetTextColor(Resource.Id.widget_now_upgrade, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("accent", false)));
                widgetView.SetTextColor(Resource.Id.widget_now_upgrade_description, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("accent", false)));
                widgetView.SetViewVisibility(Resource.Id.widget_now_layout_upgrade, ViewStates.Visible);
            }
            else
            {
                // Users who are Plus, or who have a stored subscription id, never see the upgrade
                // layout.
                widgetView.SetViewVisibility(Resource.Id.widget_now_layout_upgrade, ViewStates.Gone);
            }

            return await ValidateResponse();
        }

        /// <summary>
        /// Prepares the extra-small "now" widget. The refresh control is hidden, and users who are
        /// not Plus and have no stored subscription id get false straight away without any data
        /// being loaded.
        /// </summary>
        public static async Task<bool> InitaliseWidget_NowXSLayout(RemoteViews widgetView)
        {
            widgetView.SetViewVisibility(Resource.Id.widget_now_refresh, ViewStates.Gone);
            if (!User_Droid.isPlus() && LocalStorage_Droid.IAP_RalveTor_Sub_Id() == "")
            {
                // Returns before ValidateResponse, so for these users the response is never loaded
                // from here.
                return false;
            }

            // Only users who pass the check above reach the data check.
            return await ValidateResponse();
        }




        // Update with data
        public static void UpdateWidget_BarLayout(RemoteViews widgetView, string widgetType)
        {
            // Styles the bar widget. It sets text colours by background mode, shows the header and
            // current-data rows only outside compact mode, hides the day summary on "_s" types,
            // and sets gravity and padding.
            Helper_Layout.IsLowDpi(true);

            // Set text color
            widgetView.SetTextColor(Resource.Id.widget_bar_location_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_summary_day_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            // Transparent and translucent widgets both use the default text style for these views;
            // only opaque widgets use "more_subtle". The two branches differ only in the order of
            // the calls.
            if (Settings.isWidgetTransparencyOn())
            {
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_data_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_summary_night_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_temp_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunrise_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunset_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            }
            else if (Settings.isWidgetTranslucencyOn())
            {
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_data_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_temp_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunrise_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunset_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_summary_night_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            }
            else
            {
                // Opaque backgrounds get the "more_subtle" style for the secondary texts, while
                // the location text and day summary set above stay in the default style.
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_data_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_summary_night_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_temp_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunrise_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunset_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
            }

            // Data and header layout
            if (!Settings.isWidgetCompact())
            {
                // Compact mode drops the header and current-data rows entirely (Gone), so the
                // widget shrinks to the main content.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_currently_data_layout, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_header_layout, ViewStates.Visible);

            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_currently_data_layout, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_header_layout, ViewStates.Gone);
            }

            // Always hide refreh on Now types
            if (!widgetType.EndsWith("_s"))
            {
                // Only the suffix matters: any type ending in "_s" hides the day summary, and
                // every other type shows it.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_summary_day_text, ViewStates.Visible);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_summary_day_text, ViewStates.Gone);
            }

            // Set layout
            if (Settings.isWidgetCompact() && (!Settings.isWidgetTransparencyOn()) && (!widgetType.EndsWith("_s")))
            {
                // Content is centred only for a compact, non-transparent, non-"_s" widget; every
                // other combination aligns to the top. Example: compact and transparent gives Top.
                widgetView.SetInt(Resource.Id.widget_bar_layout, "setGravity", (int)(GravityFlags.Center));
            }
            else
            {
                widgetView.SetInt(Resource.Id.widget_bar_layout, "setGravity", (int)(GravityFlags.Top));
            }

            // set top padding of data
            if (Settings.isWidgetCompact() || Settings.isWidgetTransparencyOn())
            {
                // Compact or transparent widgets get no side padding on these rows, with 8 dp
                // converted to pixels on top of the data row. The other values are raw pixels
                // because SetViewPadding takes pixels.
                widgetView.SetViewPadding(Resource.Id.widget_bar_currently_data_layout, 0, Convertor_Layout_Droid.dpToPx(8), 0, 0);
                widgetView.SetViewPadding(Resource.Id.widget_bar_summary_day_text, 0, 0, 32, 16);
                widgetView.SetViewPadding(Resource.Id.widget_bar_header_layout, 0, 0, 0, 0);
            }
            else
            {
                // Opaque, non-compact widgets get 32-pixel side margins on the data, summary and
                // header rows; only the 8 dp top padding is density-converted.
                widgetView.SetViewPadding(Resource.Id.widget_bar_currently_data_layout, 32, Convertor_Layout_Droid.dpToPx(8), 32, 0);
                widgetView.SetViewPadding(Resource.Id.widget_bar_summary_day_text, 32, 0, 32, 16);
                widgetView.SetViewPadding(Resource.Id.widget_bar_header_layout, 32, 0, 32, 0);
            }
        }

        /// <summary>
        /// Styles the hourly chart widget. Text colours follow the same background rules as the bar
        /// layout, plus the hourly title and the subtle hour summary. Header and data rows are
        /// shown only outside compact mode, and gravity and padding are set on the cell container.
        /// </summary>
        public static void UpdateWidget_ChartLayout(RemoteViews widgetView, string widgetType)
        {
            // The low-dpi result is not used in this method.
            Helper_Layout.IsLowDpi(true);

            // Set text color
            widgetView.SetTextColor(Resource.Id.widget_bar_hourly_summary_title, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            // The hour summary always uses the "subtle" style, whatever the background mode.
            widgetView.SetTextColor(Resource.Id.widget_bar_summary_hour_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_location_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_summary_day_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            // Same three-way colour choice as UpdateWidget_BarLayout: the default style with
            // transparency or translucency, "more_subtle" on opaque backgrounds.
            if (Settings.isWidgetTransparencyOn())
            {
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_data_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_summary_night_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_temp_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunrise_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunset_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            }
            else if (Settings.isWidgetTranslucencyOn())
            {
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_data_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_temp_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunrise_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunset_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_summary_night_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            }
            else
            {
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_data_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_summary_night_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_temp_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunrise_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunset_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
            }

            // Data and header layout
            if (!Settings.isWidgetCompact())
            {
                // Compact mode hides the header and current-data rows; otherwise both are shown.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_currently_data_layout, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_header_layout, ViewStates.Visible);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_currently_data_layout, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_header_layout, ViewStates.Gone);
            }

            // Always hide refreh on Now types
            if (!widgetType.EndsWith("_s"))
            {
                // The "_s" suffix hides the day summary; every other type shows it.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_summary_day_text, ViewStates.Visible);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_summary_day_text, ViewStates.Gone);
            }

            // Resize all frame components and layout gravity
            if (Settings.isWidgetCompact())
            {
                if (!Settings.isWidgetTransparencyOn())
                {
                    // In compact mode the content is centred unless the background is transparent,
                    // in which case it stays at the top.
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setGravity", (int)(GravityFlags.Center));
                }
                else
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setGravity", (int)(GravityFlags.Top));
                }

                // Compact "_s" widgets get 8-pixel side padding on the cell container and other
                // compact widgets 24; neither gets vertical padding.
                if (widgetType.EndsWith("_s"))
                {
                    widgetView.SetViewPadding(Resource.Id.widget_bar_daily_linearlayout_children, 8, 0, 8, 0);
                }
                else
                { 
                    widgetView.SetViewPadding(Resource.Id.widget_bar_daily_linearlayout_children, 24, 0, 24, 0);
                }

            }
            else
            {
                widgetView.SetInt(Resource.Id.widget_bar_layout, "setGravity", (int)(GravityFlags.Top));
                // Outside compact mode the cell container gets 24 pixels on all four sides and the
                // layout aligns to the top.
                widgetView.SetViewPadding(Resource.Id.widget_bar_daily_linearlayout_children, 24, 24, 24, 24);
            }

            // set top padding of data
            if (Settings.isWidgetTransparencyOn())
            {
                // The header padding depends only on transparency: 44 pixels each side when it is
                // on, 26 otherwise.
                widgetView.SetViewPadding(Resource.Id.widget_bar_header_layout, 44, 0, 44, 0);
            }
            else
            {
                widgetView.SetViewPadding(Resource.Id.widget_bar_header_layout, 26, 0, 26, 0);
            }
        }

        /// <summary>
        /// Styles the five-row table widget. It sets text colours, icon sizes, which rows show
        /// dates and low temperatures, supplementary rows, the row count and paddings. Fifth-row
        /// views are touched only for Plus users, so the upgrade prompt set by
        /// InitaliseWidget_TableLayout stays intact for everyone else.
        /// </summary>
        public static void UpdateWidget_TableLayout(RemoteViews widgetView, string widgetType)
        {
            // Computed once and reused for the icon and padding choices below. The row-count block
            // calls IsLowDpi(true) again rather than reading this value.
            bool isLowDpi = Helper_Layout.IsLowDpi(true);

            // Set text color
            widgetView.SetTextColor(Resource.Id.widget_bar_location_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_summary_day_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_temp_info_one, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_temp_info_two, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_temp_info_three, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_temp_info_four, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            // The fifth info text keeps its accent colour from the upgrade prompt unless the user
            // is Plus.
            if (User_Droid.isPlus())
            {
                widgetView.SetTextColor(Resource.Id.widget_bar_temp_info_five, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            }
            // Same three-way colour choice as the bar and chart layouts.
            if (Settings.isWidgetTransparencyOn())
            {
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_data_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_summary_night_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_temp_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunrise_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunset_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            }
            else if (Settings.isWidgetTranslucencyOn())
            {
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_data_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_temp_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunrise_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunset_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_summary_night_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            }
            else
            {
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_data_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_summary_night_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_currently_temp_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunrise_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
                widgetView.SetTextColor(Resource.Id.widget_bar_location_sunset_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("more_subtle", true)));
            }

            // Data and header layout
            if (!Settings.isWidgetCompact())
            {
                // The current-data row follows the compact setting for every table type.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_currently_data_layout, ViewStates.Visible);
                // Types containing "upcoming" never have their header made visible here, so in
                // non-compact mode it keeps whatever visibility it already had.
                if (!widgetType.Contains("upcoming"))
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_header_layout, ViewStates.Visible);
                }
            }
            else
            {
                // Compact mode hides both rows for every type, including "upcoming" ones.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_currently_data_layout, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_header_layout, ViewStates.Gone);
            }


            // Resize all frame components and layout gravity
            if (Settings.isWidgetCompact())
            {
                // In compact mode, a low-dpi screen or supplementary data switches every row to
                // the small icon view. UpdateWidget_TableData writes its icon into whichever image
                // matches this choice.
                if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                {
                    //Small size
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_one, ViewStates.Gone);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_one_small, ViewStates.Visible);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_two, ViewStates.Gone);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_two_small, ViewStates.Visible);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_three, ViewStates.Gone);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_three_small, ViewStates.Visible);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_four, ViewStates.Gone);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_four_small, ViewStates.Visible);


                    // The fifth row's icons are switched only for Plus users; for others that row
                    // holds the upgrade prompt with its icons hidden.
                    if (User_Droid.isPlus())
                    {
                        widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_five, ViewStates.Gone);
                        widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_five_small, ViewStates.Visible);
                    }

                }
                else
                {
                    //Large size
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_one, ViewStates.Visible);
                    // Compact with neither low dpi nor supplementary data uses the large icons,
                    // the same as non-compact mode.
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_one_small, ViewStates.Gone);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_two, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_two_small, ViewStates.Gone);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_three, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_three_small, ViewStates.Gone);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_four, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_four_small, ViewStates.Gone);

                    if (User_Droid.isPlus())
                    {
                        widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_five, ViewStates.Visible);
                        widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_five_small, ViewStates.Gone);
                    }

                }
            }
            else
            {
                //Large size
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_one, ViewStates.Visible);
                // Outside compact mode the large icons are always used, whatever the dpi or
                // supplementary setting.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_one_small, ViewStates.Gone);

                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_two, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_two_small, ViewStates.Gone);

                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_three, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_three_small, ViewStates.Gone);

                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_four, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_four_small, ViewStates.Gone);

                if (User_Droid.isPlus())
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_five, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_icon_five_small, ViewStates.Gone);
                }
            }

            // Summary and info texts
            if (!widgetType.EndsWith("_s"))
            {
                // Types ending in "_s" hide the day summary and every per-row info text; all other
                // types show them.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_summary_day_text, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_info_one, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_info_two, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_info_three, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_info_four, ViewStates.Visible);
                // The fifth info text is shown only for Plus users, so the upgrade frame's own
                // text handling is left alone.
                if (User_Droid.isPlus())
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_info_five, ViewStates.Visible);
                }
            }
            else
            {
                // Hiding is also limited to rows one to four for users who are not Plus, so their
                // fifth row keeps its prompt text.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_summary_day_text, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_info_one, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_info_two, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_info_three, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_info_four, ViewStates.Gone);
                if (User_Droid.isPlus())
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_info_five, ViewStates.Gone);
                }
            }

            // Dates and low temperatures
            if (widgetType.StartsWith("upcoming"))
            {
                // Types starting with "upcoming" show a date and low temperature on every row
                // because every row is a day. Plus users also get the fifth temperature restored,
                // which InitaliseWidget_TableLayout hid for the prompt.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_one, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_two, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_three, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_four, ViewStates.Visible);
                if (User_Droid.isPlus())
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_five, ViewStates.Visible);
                }

                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_one_low, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_two_low, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_three_low, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_four_low, ViewStates.Visible);
                // temp_five itself is made visible here, not just its low value, because it may
                // have been hidden by the upgrade frame earlier.
                if (User_Droid.isPlus())
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_five, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_five_low, ViewStates.Visible);
                }
            }
            else if (widgetType.StartsWith("timeline"))
            {
                // Types starting with "timeline" show hours in the first three rows and days from
                // row four on, so only rows four and five get dates and low temperatures.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_one, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_two, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_three, ViewStates.Gone);
                // Row four of a timeline always shows the day after the start day in
                // UpdateWidget_TableData, which is why its date is visible.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_four, ViewStates.Visible);
                if (User_Droid.isPlus())
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_five, ViewStates.Visible);
                }

                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_one_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_two_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_three_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_four_low, ViewStates.Visible);
                if (User_Droid.isPlus())
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_five, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_five_low, ViewStates.Visible);
                }
            }
            else
            {
                // Any other type hides every date and low temperature, including the fifth row's,
                // whatever the Plus status.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_one, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_two, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_three, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_four, ViewStates.Gone);
                // This is the only fifth-row change in the method not limited to Plus users, and
                // it hides rather than shows.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_five, ViewStates.Gone);

                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_one_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_two_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_three_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_four_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_temp_five_low, ViewStates.Gone);
            }

            // Supplementary data
            if (Settings.isWidgetSupplementaryDataOn())
            {
                // Supplementary rows follow the setting; the fifth row only for Plus users.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_one_layout, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_two_layout, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_three_layout, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_four_layout, ViewStates.Visible);
                if (User_Droid.isPlus())
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_five_layout, ViewStates.Visible);
                }
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_one_layout, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_two_layout, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_three_layout, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_four_layout, ViewStates.Gone);
                if (User_Droid.isPlus())
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_supplementary_five_layout, ViewStates.Gone);
                }
            }

            // Number of rows
            if (Helper_Layout.IsLowDpi(true))
            {
                // On low-dpi screens Plus users lose the fifth row, and the weight sum drops from
                // 100 to 80 to match. Users without Plus get neither change in either branch.
                if (User_Droid.isPlus())
                {
                    // setWeightSum is called on the container through reflection by
                    // RemoteViews.SetFloat, so the method name must match the view's public setter
                    // exactly.
                    widgetView.SetFloat(Resource.Id.widget_bar_daily_linearlayout_children, "setWeightSum", 80F);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_five, ViewStates.Gone);
                }
            }
            else if (User_Droid.isPlus())
            {
                // On other screens Plus users get all five rows with a weight sum of 100.
                widgetView.SetFloat(Resource.Id.widget_bar_daily_linearlayout_children, "setWeightSum", 100F);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_five, ViewStates.Visible);
            }


            // Set layout
            if (Settings.isWidgetCompact())
            {
                // Compact gravity: centred unless the background is transparent.
                if (!Settings.isWidgetTransparencyOn())
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setGravity", (int)(GravityFlags.Center));
                }
                else
                {
                    widgetView.SetInt(Resource.Id.widget_bar_layout, "setGravity", (int)(GravityFlags.Top));
                }

                // Compact container side padding: 8 pixels for "_s" types, 24 otherwise, with no
                // vertical padding.
                if (widgetType.EndsWith("_s"))
                {
                    widgetView.SetViewPadding(Resource.Id.widget_bar_daily_linearlayout_children, 8, 0, 8, 0);
                }
                else
                {
                    widgetView.SetViewPadding(Resource.Id.widget_bar_daily_linearlayout_children, 24, 0, 24, 0);
                }

                // Low-dpi compact rows get 4 pixels of bottom padding instead of 8 to fit the
                // smaller height.
                if (isLowDpi)
                {
                    widgetView.SetViewPadding(Resource.Id.widget_bar_day_one_layout, 0, 0, 0, 4);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_day_two_layout, 0, 0, 0, 4);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_day_three_layout, 0, 0, 0, 4);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_day_four_layout, 0, 0, 0, 4);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_day_five_layout, 0, 0, 0, 4);
                }
                else
                {
                    widgetView.SetViewPadding(Resource.Id.widget_bar_day_one_layout, 0, 0, 0, 8);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_day_two_layout, 0, 0, 0, 8);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_day_three_layout, 0, 0, 0, 8);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_day_four_layout, 0, 0, 0, 8);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_day_five_layout, 0, 0, 0, 8);
                }

                // Compact cell paddings come in four sets chosen by supplementary data and low
                // dpi. Supplementary data gets the tightest vertical padding, and the low
                // temperature loses its top offset on low dpi.
                if (Settings.isWidgetSupplementaryDataOn())
                {
                    if (isLowDpi)
                    {
                        //Small size
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_one, 16, 2, 0, 2);
                        // Low dpi with supplementary data: 16 pixels left and 2 pixels top and
                        // bottom, with no offset for the low temperature.
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_two, 16, 2, 0, 2);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_three, 16, 2, 0, 2);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_four, 16, 2, 0, 2);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_five, 16, 2, 0, 2);

                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_one_low, 0, 0, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_two_low, 0, 0, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_three_low, 0, 0, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_four_low, 0, 0, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_five_low, 0, 0, 0, 0);
                    }
                    else
                    {
                        // Supplementary data without low dpi: 4 pixels top and bottom, and the low
                        // temperature moved down 4.
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_one, 16, 4, 0, 4);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_two, 16, 4, 0, 4);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_three, 16, 4, 0, 4);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_four, 16, 4, 0, 4);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_five, 16, 4, 0, 4);

                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_one_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_two_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_three_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_four_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_five_low, 0, 4, 0, 0);

                    }
                }
                else
                {
                    if (isLowDpi)
                    {
                        // Low dpi without supplementary data: 8 pixels top and bottom, low
                        // temperature moved down 4.
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_one, 16, 8, 0, 8);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_two, 16, 8, 0, 8);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_three, 16, 8, 0, 8);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_four, 16, 8, 0, 8);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_five, 16, 8, 0, 8);

                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_one_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_two_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_three_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_four_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_five_low, 0, 4, 0, 0);
                    }
                    else
                    {
                        // Neither low dpi nor supplementary data: 10 pixels top and bottom, low
                        // temperature moved down 6.
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_one, 16, 10, 0, 10);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_two, 16, 10, 0, 10);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_three, 16, 10, 0, 10);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_four, 16, 10, 0, 10);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_five, 16, 10, 0, 10);

                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_one_low, 0, 6, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_two_low, 0, 6, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_three_low, 0, 6, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_four_low, 0, 6, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_five_low, 0, 6, 0, 0);

                    }

                }

            }
            else
            {
                // Non-compact tables use fixed values: top gravity, 24-pixel container padding,
                // 8-pixel row gaps, 20-pixel cell padding and a 6-pixel low-temperature offset.
                widgetView.SetInt(Resource.Id.widget_bar_layout, "setGravity", (int)(GravityFlags.Top));
                widgetView.SetViewPadding(Resource.Id.widget_bar_daily_linearlayout_children, 24, 24, 24, 24);

                widgetView.SetViewPadding(Resource.Id.widget_bar_day_one_layout, 0, 0, 0, 8);
                widgetView.SetViewPadding(Resource.Id.widget_bar_day_two_layout, 0, 0, 0, 8);
                widgetView.SetViewPadding(Resource.Id.widget_bar_day_three_layout, 0, 0, 0, 8);
                widgetView.SetViewPadding(Resource.Id.widget_bar_day_four_layout, 0, 0, 0, 8);
                widgetView.SetViewPadding(Resource.Id.widget_bar_day_five_layout, 0, 0, 0, 8);

                // Fifth-row padding is set regardless of Plus status; padding does not change what
                // the upgrade prompt displays.
                widgetView.SetViewPadding(Resource.Id.widget_bar_temp_one, 20, 20, 0, 20);
                widgetView.SetViewPadding(Resource.Id.widget_bar_temp_two, 20, 20, 0, 20);
                widgetView.SetViewPadding(Resource.Id.widget_bar_temp_three, 20, 20, 0, 20);
                widgetView.SetViewPadding(Resource.Id.widget_bar_temp_four, 20, 20, 0, 20);
                widgetView.SetViewPadding(Resource.Id.widget_bar_temp_five, 20, 20, 0, 20);

                widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_one_low, 0, 6, 0, 0);
                widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_two_low, 0, 6, 0, 0);
                widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_three_low, 0, 6, 0, 0);
                widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_four_low, 0, 6, 0, 0);
                widgetView.SetViewPadding(Resource.Id.widget_bar_temp_temp_five_low, 0, 6, 0, 0);
            }

            // set top padding of data
            if (Settings.isWidgetTransparencyOn())
            {
                // Header padding: 44 pixels each side with transparency, 26 otherwise.
                widgetView.SetViewPadding(Resource.Id.widget_bar_header_layout, 44, 0, 44, 0);
            }
            else
            {
                widgetView.SetViewPadding(Resource.Id.widget_bar_header_layout, 26, 0, 26, 0);
            }
        }

        /// <summary>
        /// Styles the daily "upcoming" table, which has its own set of view ids. All five rows are
        /// always configured here, with no Plus checks, so this table has no upgrade frame
        /// handling.
        /// </summary>
        public static void UpdateWidget_DTableLayout(RemoteViews widgetView, string widgetType)
        {
            // Reused for icon sizes and paddings; the row-count block below calls IsLowDpi(true)
            // again.
            bool isLowDpi = Helper_Layout.IsLowDpi(true);

            // Set text color
            widgetView.SetTextColor(Resource.Id.widget_bar_upcoming_header_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            // Every text here uses the default style; there is no transparency or translucency
            // branch in this layout.
            widgetView.SetTextColor(Resource.Id.widget_bar_upcoming_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));

            widgetView.SetTextColor(Resource.Id.widget_bar_upcoming_temp_info_one, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_upcoming_temp_info_two, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_upcoming_temp_info_three, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_upcoming_temp_info_four, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));
            widgetView.SetTextColor(Resource.Id.widget_bar_upcoming_temp_info_five, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true)));

            // Custom settings
            widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_layout, ViewStates.Visible);
            // The upcoming container is always shown, and its header only outside compact mode.
            if (!Settings.isWidgetCompact())
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_header_layout, ViewStates.Visible);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_header_layout, ViewStates.Gone);
            }

            // Resize all frame components and layout gravity
            if (Settings.isWidgetCompact())
            {
                // Same icon size rule as UpdateWidget_TableLayout: small icons in compact mode on
                // low-dpi screens or with supplementary data, large icons otherwise.
                if ((isLowDpi) || (Settings.isWidgetSupplementaryDataOn()))
                {
                    //Small size
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_one, ViewStates.Gone);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_one_small, ViewStates.Visible);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_two, ViewStates.Gone);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_two_small, ViewStates.Visible);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_three, ViewStates.Gone);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_three_small, ViewStates.Visible);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_four, ViewStates.Gone);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_four_small, ViewStates.Visible);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_five, ViewStates.Gone);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_five_small, ViewStates.Visible);
                }
                else
                {
                    //Large size
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_one, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_one_small, ViewStates.Gone);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_two, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_two_small, ViewStates.Gone);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_three, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_three_small, ViewStates.Gone);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_four, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_four_small, ViewStates.Gone);

                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_five, ViewStates.Visible);
                    widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_five_small, ViewStates.Gone);
                }

            }
            else
            {
                //Large size
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_one, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_one_small, ViewStates.Gone);

                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_two, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_two_small, ViewStates.Gone);

                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_three, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_three_small, ViewStates.Gone);

                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_four, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_four_small, ViewStates.Gone);

                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_five, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_icon_five_small, ViewStates.Gone);

            }

            // Summary and info texts
            if (!Settings.isWidgetCompact())
            {
                // The upcoming summary line is hidden in compact mode and shown otherwise.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_text, ViewStates.Visible);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_text, ViewStates.Gone);
            }
            // The per-row info texts are always hidden in this layout, even though
            // UpdateWidget_DTableData still fills them.
            widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_info_one, ViewStates.Gone);
            widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_info_two, ViewStates.Gone);
            widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_info_three, ViewStates.Gone);
            widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_info_four, ViewStates.Gone);
            widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_info_five, ViewStates.Gone);

            // Dates and low temperatures
            if (widgetType.StartsWith("upcoming"))
            {
                // Types starting with "upcoming" show a date and low temperature on all five rows.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_one, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_two, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_three, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_four, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_five, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_one_low, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_two_low, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_three_low, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_four_low, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_five_low, ViewStates.Visible);
            }
            else if (widgetType.StartsWith("timeline"))
            {
                // Types starting with "timeline" show them only on rows four and five.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_one, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_two, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_three, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_four, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_five, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_one_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_two_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_three_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_four_low, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_five_low, ViewStates.Visible);
            }
            else
            {
                // Any other type hides every date and low temperature.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_one, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_two, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_three, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_four, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_date_five, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_one_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_two_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_three_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_four_low, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_temp_five_low, ViewStates.Gone);
            }

            // Supplementary data
            if (Settings.isWidgetSupplementaryDataOn())
            {
                // Supplementary rows follow the setting on all five rows.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_supplementary_one_layout, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_supplementary_two_layout, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_supplementary_three_layout, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_supplementary_four_layout, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_supplementary_five_layout, ViewStates.Visible);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_supplementary_one_layout, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_supplementary_two_layout, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_supplementary_three_layout, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_supplementary_four_layout, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_supplementary_five_layout, ViewStates.Gone);
            }

            // Number of rows
            if (Helper_Layout.IsLowDpi(true))
            {
                // Low-dpi screens always lose the fifth row here, with the weight sum cut from 100
                // to 80 to match.
                widgetView.SetFloat(Resource.Id.widget_bar_upcoming_linearlayout_children, "setWeightSum", 80F);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_five, ViewStates.Gone);
            }
            else
            {
                // Other screens keep all five rows with a weight sum of 100.
                widgetView.SetFloat(Resource.Id.widget_bar_upcoming_linearlayout_children, "setWeightSum", 100F);
                widgetView.SetViewVisibility(Resource.Id.widget_bar_upcoming_temp_five, ViewStates.Visible);
            }

            // Set layout "paddings"
            if (Settings.isWidgetCompact())
            {
                // Container side padding: 8 pixels for "_s" types, 24 otherwise, in compact mode.
                if (widgetType.EndsWith("_s"))
                {
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_linearlayout_children, 8, 0, 8, 0);
                }
                else
                {
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_linearlayout_children, 24, 0, 24, 0);
                }

                // Low-dpi compact rows get 4 pixels of bottom padding instead of 8.
                if (isLowDpi)
                {
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_one, 0, 0, 0, 4);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_two, 0, 0, 0, 4);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_three, 0, 0, 0, 4);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_four, 0, 0, 0, 4);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_five, 0, 0, 0, 4);
                }
                else
                {
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_one, 0, 0, 0, 8);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_two, 0, 0, 0, 8);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_three, 0, 0, 0, 8);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_four, 0, 0, 0, 8);
                    widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_five, 0, 0, 0, 8);
                }

                // The same four padding sets as UpdateWidget_TableLayout, applied to the
                // upcoming-table ids.
                if (Settings.isWidgetSupplementaryDataOn())
                {
                    if (isLowDpi)
                    {
                        //Small size
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_one, 16, 2, 0, 2);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_two, 16, 2, 0, 2);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_three, 16, 2, 0, 2);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_four, 16, 2, 0, 2);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_five, 16, 2, 0, 2);

                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_one_low, 0, 0, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_two_low, 0, 0, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_three_low, 0, 0, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_four_low, 0, 0, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_five_low, 0, 0, 0, 0);
                    }
                    else
                    {
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_one, 16, 4, 0, 4);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_two, 16, 4, 0, 4);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_three, 16, 4, 0, 4);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_four, 16, 4, 0, 4);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_five, 16, 4, 0, 4);

                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_one_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_two_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_three_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_four_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_five_low, 0, 4, 0, 0);
                    }
                }
                else
                {
                    if (isLowDpi)
                    {
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_one, 16, 8, 0, 8);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_two, 16, 8, 0, 8);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_three, 16, 8, 0, 8);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_four, 16, 8, 0, 8);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_five, 16, 8, 0, 8);

                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_one_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_two_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_three_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_four_low, 0, 4, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_five_low, 0, 4, 0, 0);
                    }
                    else
                    {
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_one, 16, 10, 0, 10);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_two, 16, 10, 0, 10);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_three, 16, 10, 0, 10);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_four, 16, 10, 0, 10);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_five, 16, 10, 0, 10);

                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_one_low, 0, 6, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_two_low, 0, 6, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_three_low, 0, 6, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_four_low, 0, 6, 0, 0);
                        widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_five_low, 0, 6, 0, 0);
                    }
                }

            }
            else
            {
                // Non-compact mode uses the same fixed paddings as the regular table, but gravity
                // is not set in this method.
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_linearlayout_children, 24, 24, 24, 24);

                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_one, 0, 0, 0, 8);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_two, 0, 0, 0, 8);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_three, 0, 0, 0, 8);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_four, 0, 0, 0, 8);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_layout_five, 0, 0, 0, 8);

                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_one, 20, 20, 0, 20);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_two, 20, 20, 0, 20);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_three, 20, 20, 0, 20);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_four, 20, 20, 0, 20);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_five, 20, 20, 0, 20);

                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_one_low, 0, 6, 0, 0);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_two_low, 0, 6, 0, 0);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_three_low, 0, 6, 0, 0);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_four_low, 0, 6, 0, 0);
                widgetView.SetViewPadding(Resource.Id.widget_bar_upcoming_temp_temp_five_low, 0, 6, 0, 0);
            }
        }





        /// <summary>
        /// Styles the "now" family. It sets text colours, shows date, clock and location by
        /// settings, and hides the info row when both date and clock are off. Icon and temperature
        /// are always shown, and supplementary rows appear only for types containing "today". The
        /// summary is shown only for types that neither end in "_s" nor contain "today".
        /// </summary>
        public static void UpdateWidget_NowLayout(ViewModel_Droid viewModel, RemoteViews widgetView, string widgetType)
        {
            // Style name for the secondary time text on types that do not contain "today".
            string colourTextSubtle = "subtle";
            // Set text color
            widgetView.SetTextColor(Resource.Id.widget_now_data_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetTextNowWidget("")));
            // Colours come from GetTextNowWidget rather than GetText, which is the same source
            // CreateNowTextBitmap uses for the bitmaps.
            widgetView.SetTextColor(Resource.Id.widget_bar_summary_day_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetTextNowWidget("")));
            // Types containing "today" draw the date text in the default style; all others use
            // "subtle".
            if (!widgetType.Contains("today"))
            {
                widgetView.SetTextColor(Resource.Id.widget_now_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetTextNowWidget(colourTextSubtle)));
            }
            else
            {
                widgetView.SetTextColor(Resource.Id.widget_now_time_text, Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetTextNowWidget("")));
            }


            // Settings: Location On?
            if (Settings.isWidgetLocationOn())
            {
                // Location follows the setting alone, for every "now" type.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_location, ViewStates.Visible);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_location, ViewStates.Gone);
            }

            // Settings: Time and Date options
            if (Settings.widgetDate())
            {
                // The date text is shown when its setting is on, and always for types containing
                // "today".
                widgetView.SetViewVisibility(Resource.Id.widget_now_time_text, ViewStates.Visible);
            }
            else if (widgetType.Contains("today"))
            {
                widgetView.SetViewVisibility(Resource.Id.widget_now_time_text, ViewStates.Visible);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_now_time_text, ViewStates.Gone);
            }

            // Settings: Time and Date options
            if (Settings.widgetClock())
            {
                // The clock text is shown when its setting is on, and always for types containing
                // "today".
                widgetView.SetViewVisibility(Resource.Id.widget_now_data_text, ViewStates.Visible);
            }
            else if (widgetType.Contains("today"))
            {
                widgetView.SetViewVisibility(Resource.Id.widget_now_data_text, ViewStates.Visible);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_now_data_text, ViewStates.Gone);
            }

            // The whole info row is hidden whenever both settings are off, even for types
            // containing "today" whose texts were made visible above. The data row then loses its
            // 16-pixel top padding.
            if ((!Settings.widgetDate()) && (!Settings.widgetClock()))
            {
                widgetView.SetViewVisibility(Resource.Id.widget_now_info_layout, ViewStates.Gone);
                widgetView.SetViewPadding(Resource.Id.widget_bar_currently_data_layout, 0, 0, 0, 8);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_now_info_layout, ViewStates.Visible);
                widgetView.SetViewPadding(Resource.Id.widget_bar_currently_data_layout, 0, 16, 0, 8);
            }


            // Always show icon and temperature
            widgetView.SetViewVisibility(Resource.Id.widget_now_temp, ViewStates.Visible);
            // These three are shown on every call, so no earlier state can leave them hidden.
            widgetView.SetViewVisibility(Resource.Id.widget_now_icon, ViewStates.Visible);
            widgetView.SetViewVisibility(Resource.Id.widget_now_temp_minmax, ViewStates.Visible);

            // Settings: Supplementary option
            if (widgetType.Contains("today") && Settings.isWidgetSupplementaryDataOn())
            {
                // Only types containing "today" have their supplementary views changed. For other
                // types these views keep their previous visibility.
                widgetView.SetViewVisibility(Resource.Id.widget_now_subdata, ViewStates.Visible);
                widgetView.SetViewVisibility(Resource.Id.widget_now_subinfo, ViewStates.Visible);
            }
            if (widgetType.Contains("today") && !Settings.isWidgetSupplementaryDataOn())
            {
                // This is the complement of the block above; the two conditions never both hold.
                widgetView.SetViewVisibility(Resource.Id.widget_now_subdata, ViewStates.Gone);
                widgetView.SetViewVisibility(Resource.Id.widget_now_subinfo, ViewStates.Gone);
            }



            // Always hide "Upgrade" and Refresh Buttons on Today type (we don't have one yet for Today)
            if (!widgetType.EndsWith("_s") && !widgetType.Contains("today"))
            {
                // Example: "now" shows the summary, while "now_s" and "now_today" hide it.
                widgetView.SetViewVisibility(Resource.Id.widget_bar_summary_day_text, ViewStates.Visible);
            }
            else
            {
                widgetView.SetViewVisibility(Resource.Id.widget_bar_summary_day_text, ViewStates.Gone);
            }

            // For types containing "today", the upgraded layout is hidden whatever the location
            // setting.
            if (widgetType.Contains("today"))
            {
                if (Settings.isWidgetLocationOn())
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_now_upgraded_layout, ViewStates.Gone); // TODAY does not have one yet
                }
                else
                {
                    widgetView.SetViewVisibility(Resource.Id.widget_now_upgraded_layout, ViewStates.Gone); // TODAY does not have one yet
                }
            }
        }

        public static void UpdateWidget_NowXSLayout(RemoteViews widgetView, string widgetType)
        {

        }





        // Update views
        public static Bitmap getBitmapFromView(Android.Views.View view)
        {
            // Draws a view into a new fixed 400 × 400 bitmap. The view must already be measured
            // and laid out, as UpdateWidget_LChartData does, or it draws at whatever size it last
            // had.
            Bitmap returnedBitmap = Bitmap.CreateBitmap(400, 400, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(returnedBitmap);
            // Draw paints the view's current content onto the canvas; any part beyond 400 pixels
            // is clipped.
            view.Draw(canvas);
            return returnedBitmap;
        }


        /// <summary>
        /// Fills the bar widget with data. It checks data availability, computes the starting hour,
        /// and draws the title. Unless the type ends in "_s" it sets a 24-hour summary. It then
        /// clears and rebuilds the hourly strip through CreateBChartBasic, and sets the sun,
        /// location and refresh-time texts. Any exception is logged and stops the rest of the
        /// update.
        /// </summary>
        public static void UpdateWidget_BarData(ViewModel_Droid viewModel, RemoteViews widgetView, string widgetType)
        {
            // All work sits in one try, so an exception from any step leaves later views with
            // their previous content.
            try
            {
                // Skip update, if the data is not available
                if (!CanWidgetDataUpdate())
                {
                    // Returns with nothing changed when no response is loaded.
                    return;
                }

                //Update start date
                int indexCurHours = ResponseCityHourly.getStartingHourIndex(viewModel._http.Response.Hourly._indexStartFrom);
                // The daily start index is read here, while the starting hour comes from
                // ResponseCityHourly.getStartingHourIndex applied to Hourly._indexStartFrom. The
                // sun block below reads Hourly._indexStartFrom directly instead.
                int indexCurDays = viewModel._http.Response.Daily._indexStartFrom;

                // Not used in this method.
                bool isLowDpi = Helper_Layout.IsLowDpi(true);

                // Title
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_hourly_summary_title, Helper_Widget.CreateTextBitmap(Helper_Widget.Font.title, 16, "", Android.App.Application.Context.GetString(Resource.String.widget_trends_title), false));

                // Summary Data
                if (Settings.language() == "pl")
                {
                    // For Polish, summaries are shortened on the response held by
                    // ViewModel_HttpRequestor.Instance() before any summary text is read.
                    ViewModel_HttpRequestor.Instance().Response.shortenSummaries();
                }

                // "_s" types skip the summary, which UpdateWidget_BarLayout also hides for them.
                if (!widgetType.EndsWith("_s"))
                {
                    CultureInfo MyCultureInfo = new CultureInfo(Settings.language());

                    // The card spans the starting hour and the one 23 after it, for example hours
                    // 5 and 28 when the start is 5.
                    View_Card_Range_Hour viewCardHourly = new View_Card_Range_Hour(indexCurHours, indexCurHours + 23, true, "temperature");
                    string intro = viewCardHourly.Summary;
                    // Newlines become spaces, then a single pass turns each pair of spaces into
                    // one. Three spaces in a row therefore end up as two.
                    intro = intro.Replace(System.Environment.NewLine, " ");
                    intro = intro.Replace("  ", " ");
                    // The cleaned summary becomes the day text; the cell strip is rebuilt from
                    // scratch right after it.
                    widgetView.SetTextViewText(Resource.Id.widget_bar_summary_day_text, intro);
                }

                // Clear if exists
                widgetView.RemoveAllViews(Resource.Id.widget_bar_daily_linearlayout_children);

                // Insert Cells
                CreateBChartBasic(widgetView, indexCurHours);

                // Daily Sun
                if (ResponseCityDaily.Instance().Data[0].isSunriseNull() == false)
                {
                    // Right after midnight DAY
                    if (Helper_Time.isAfterSunset(viewModel._http.Response.Hourly.Data[viewModel._http.Response.Hourly._indexStartFrom].TimeHour))
                    {
                        // If the starting hour is after sunset, the first view shows the "sunrise"
                        // label and the second shows tomorrow's Sunrise (daily start index + 1).
                        // This is the raw value, not the formatted one used in the other branches.
                        // The two views act as label and value, whatever their ids say.
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunrise_text, ralvetor.Strings.str_Weather.sunrise());
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunset_text, viewModel._http.Response.Daily.Data[viewModel._http.Response.Daily._indexStartFrom + 1].Sunrise);
                    }
                    else if (Helper_Time.isAfterSunrise(viewModel._http.Response.Hourly.Data[viewModel._http.Response.Hourly._indexStartFrom].TimeHour))
                    {
                        // Between sunrise and sunset, the label reads "sunset" and the value is
                        // today's SunsetFormatted.
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunrise_text, ralvetor.Strings.str_Weather.sunset());
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunset_text, viewModel._http.Response.Daily.Data[viewModel._http.Response.Daily._indexStartFrom].SunsetFormatted);
                    }
                    // RIGHT AFTER SUNRISE
                    else
                    {
                        // Before sunrise, the label reads "sunrise" and the value is today's
                        // SunriseFormatted.
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunrise_text, ralvetor.Strings.str_Weather.sunrise());
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunset_text, viewModel._http.Response.Daily.Data[viewModel._http.Response.Daily._indexStartFrom].SunriseFormatted);
                    }
                }


                // The comparison ignores case, so a stored city equal to the current-location
                // string in any casing is shown as that localised string. An empty city leaves the
                // previous text.
                if (viewModel._locator._defaultLocation.City.ToLower() == ralvetor.Strings.str_Location.currentLocation().ToLower())
                {
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location, ralvetor.Strings.str_Location.currentLocation());
                }
                else if (viewModel._locator._defaultLocation.City != "")
                {
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location, viewModel._locator._defaultLocation.City);
                }

                // REFRESH TEXT
                // Current time
                if (Settings.time() == "24")
                {
                    // With the "24" setting the time reads like "17:05"; otherwise "h:mm tt" gives
                    // "5:05 PM", with the AM/PM marker taken from the current culture.
                    // DateTime.Now is device-local time.
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location_time_text, string.Format("{0:HH:mm}", DateTime.Now));
                }
                else
                {
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location_time_text, string.Format("{0:h:mm tt}", DateTime.Now));
                }


            }
            catch (System.Exception e)
            {
                Helper_Log.add("Helper_Widget.UpdateWidget_BarData", e);
            }
        }

        /// <summary>
        /// Fills the line-chart widget. It works like UpdateWidget_BarData, but always sets the
        /// 24-hour summary and renders a Chart_Range_Hour_Droid into a 400 × 400 bitmap instead of
        /// building cells. Sun, location and time texts follow the same rules.
        /// </summary>
        public static void UpdateWidget_LChartData(ViewModel_Droid viewModel, RemoteViews widgetView, string widgetType)
        {
            // As in the bar version, every step shares one try, and a failure is logged and stops
            // the update.
            try
            {
                // Skip update, if the data is not available
                if (!CanWidgetDataUpdate())
                {
                    return;
                }


                //Update start date
                int indexCurHours = ResponseCityHourly.getStartingHourIndex(viewModel._http.Response.Hourly._indexStartFrom);
                // The daily start index is read but only the sun block's separate reads use the
                // daily data.
                int indexCurDays = viewModel._http.Response.Daily._indexStartFrom;

                bool isLowDpi = Helper_Layout.IsLowDpi(true);

                // Title
                widgetView.SetTextViewText(Resource.Id.widget_bar_hourly_summary_title, Android.App.Application.Context.GetString(Resource.String.widget_trends_title));

                // Summary Data
                if (Settings.language() == "pl")
                {
                    ViewModel_HttpRequestor.Instance().Response.shortenSummaries();
                }

                CultureInfo MyCultureInfo = new CultureInfo(Settings.language());

                // The same 24-hour card is used for the summary text and for the chart, so both
                // describe the same span.
                View_Card_Range_Hour viewCardHourly = new View_Card_Range_Hour(indexCurHours, indexCurHours + 23, true, "temperature");
                string intro = viewCardHourly.Summary;
                intro = intro.Replace(System.Environment.NewLine, " ");
                intro = intro.Replace("  ", " ");
                // The summary is set for every type here, with no "_s" check.
                widgetView.SetTextViewText(Resource.Id.widget_bar_summary_day_text, intro);

                //Insert Chart
                Chart_Range_Hour_Droid lineChart = new Chart_Range_Hour_Droid(Android.App.Application.Context, viewCardHourly, "temperature");
                // The chart view is not attached to any window, so it is measured at exactly 400 ×
                // 400 before drawing; otherwise it would have no size.
                lineChart._chart.Measure(Android.Views.View.MeasureSpec.MakeMeasureSpec(400, Android.Views.MeasureSpecMode.Exactly), Android.Views.View.MeasureSpec.MakeMeasureSpec(400, Android.Views.MeasureSpecMode.Exactly));
                // Layout gives the view its bounds at the origin, matching the bitmap that
                // getBitmapFromView creates.
                lineChart._chart.Layout(0, 0, 400, 400);

                // Create cache
                Bitmap chartBitmap = null;
                // The using statement captures the DrawingCache value at entry and disposes only
                // that object, and does nothing when it is null. The bitmap assigned inside is a
                // separate object handed to the RemoteViews.
                using (chartBitmap = lineChart._chart.DrawingCache)
                {
                    try
                    {
                        // RemoteViews carries the bitmap to the widget host, so its size matters;
                        // here it is always 400 × 400 ARGB.
                        chartBitmap = getBitmapFromView(lineChart._chart);
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_chart, chartBitmap);
                    }
                    finally
                    {
                        // Runs even when drawing or SetImageViewBitmap throws, leaving the drawing
                        // cache off.
                        lineChart._chart.DrawingCacheEnabled = false;
                    }
                }


                // Daily Sun
                if (ResponseCityDaily.Instance().Data[0].isSunriseNull() == false)
                {
                    // Right after midnight DAY
                    if (Helper_Time.isAfterSunset(viewModel._http.Response.Hourly.Data[viewModel._http.Response.Hourly._indexStartFrom].TimeHour))
                    {
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunrise_text, ralvetor.Strings.str_Weather.sunrise());
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunset_text, viewModel._http.Response.Daily.Data[viewModel._http.Response.Daily._indexStartFrom + 1].Sunrise);
                    }
                    else if (Helper_Time.isAfterSunrise(viewModel._http.Response.Hourly.Data[viewModel._http.Response.Hourly._indexStartFrom].TimeHour))
                    {
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunrise_text, ralvetor.Strings.str_Weather.sunset());
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunset_text, viewModel._http.Response.Daily.Data[viewModel._http.Response.Daily._indexStartFrom].SunsetFormatted);
                    }
                    // RIGHT AFTER SUNRISE
                    else
                    {
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunrise_text, ralvetor.Strings.str_Weather.sunrise());
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunset_text, viewModel._http.Response.Daily.Data[viewModel._http.Response.Daily._indexStartFrom].SunriseFormatted);
                    }
                }


                // Same location rule as UpdateWidget_BarData: a case-insensitive match shows the
                // localised current-location string, an empty city keeps the previous text.
                if (viewModel._locator._defaultLocation.City.ToLower() == ralvetor.Strings.str_Location.currentLocation().ToLower())
                {
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location, ralvetor.Strings.str_Location.currentLocation());
                }
                else if (viewModel._locator._defaultLocation.City != "")
                {
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location, viewModel._locator._defaultLocation.City);
                }

                // Same refresh-time formats as the bar widget.
                if (Settings.time() == "24")
                {
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location_time_text, string.Format("{0:HH:mm}", DateTime.Now));
                }
                else
                {
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location_time_text, string.Format("{0:h:mm tt}", DateTime.Now));
                }
            }
            catch (System.Exception e)
            {
                // Logged under the bar method's tag, so log entries from both methods share one
                // name.
                Helper_Log.add("Helper_Widget.UpdateWidget_BarData", e);
            }
        }

        /// <summary>
        /// Fills the five-row table. "timeline" and "today" types show hour rows and then later
        /// periods. "upcoming" types show one day per row, with the fifth row only for Plus users
        /// on normal-dpi screens. Sun, location and refresh-time texts follow as in
        /// UpdateWidget_BarData. Any exception is logged, leaving the remaining views as they were.
        /// </summary>
        public static void UpdateWidget_TableData(ViewModel_Droid viewModel, RemoteViews widgetView, string widgetType)
        {
            try
            {
                // Skip update, if the data is not available
                if (!CanWidgetDataUpdate())
                {
                    return;
                }

                // indexCurHours and indexCurDays are advanced as rows are filled, so each row
                // reads the next hour or day. There is no bounds check; an index past the end
                // throws and is caught below.
                int indexCurHours = ResponseCityHourly.getStartingHourIndex(viewModel._http.Response.Hourly._indexStartFrom);
                int indexCurDays = viewModel._http.Response.Daily._indexStartFrom;
                bool isLowDpi = Helper_Layout.IsLowDpi(true);

                // Title
                if (widgetType.StartsWith("timeline") || widgetType.StartsWith("today"))
                {
                    // The time-of-day value is computed from the starting hour and the start day's
                    // data.
                    int indexTempTimeOfDay = Convertor_Time.getTimeOfDayInt(viewModel._http.Response.Hourly.Data[indexCurHours].TimeHour,
                                                                                viewModel._http.Response.Daily.Data[indexCurDays]);

                    string titleTimeOfDay = "";
                    // Value 0 gives the overnight title, 7 or more gives "tonight", and 1 to 6
                    // give "today". Example: 3 gives "today".
                    if (indexTempTimeOfDay == 0)
                    {
                        titleTimeOfDay = ralvetor.Strings.str_Time.overnightCapitalised();
                    }
                    else if (indexTempTimeOfDay >= 7)
                    {
                        titleTimeOfDay = ralvetor.Strings.str_Time.tonight();
                    }
                    else
                    {
                        titleTimeOfDay = ralvetor.Strings.str_Time.today();
                    }
                    // Only types starting with "timeline", "today" or "upcoming" get a title; any
                    // other type keeps the one it had.
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_hourly_summary_title, Helper_Widget.CreateTextBitmap(Helper_Widget.Font.title, 16, "", titleTimeOfDay));

                }
                else if (widgetType.StartsWith("upcoming"))
                {
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_hourly_summary_title, Helper_Widget.CreateTextBitmap(Helper_Widget.Font.title, 16, "", ralvetor.Strings.str_Time.upcoming()));
                }



                // Summary Data
                if (Settings.language() == "pl")
                {
                    // For Polish, summaries are shortened before any summary text is read, as in
                    // the other data methods.
                    ViewModel_HttpRequestor.Instance().Response.shortenSummaries();
                }

                // "_s" types skip the summary; their layout hides it as well.
                if (!widgetType.EndsWith("_s"))
                {
                    if (widgetType.StartsWith("timeline") || widgetType.StartsWith("today"))
                    {
                        CultureInfo MyCultureInfo = new CultureInfo(Settings.language());

                        // For timeline and today types, the day text comes from an hourly card
                        // starting at the current hour.
                        View_Card_Range_Hour viewCardHourly = new View_Card_Range_Hour(indexCurHours, 0, false, "temperature");
                        string intro = viewCardHourly.Summary;
                        intro = intro.Replace(System.Environment.NewLine, " ");
                        intro = intro.Replace("  ", " ");
                        widgetView.SetTextViewText(Resource.Id.widget_bar_summary_day_text, intro);
                    }
                    else if (widgetType.StartsWith("upcoming"))
                    {
                        try
                        {
                            // For upcoming types, the summary covers a daily card built with the
                            // start day and 5. A failure here is caught locally so the rows below
                            // are still filled.
                            View_Card_Range_Day viewCardDaily = new View_Card_Range_Day(indexCurDays, 5);
                            string intro = viewCardDaily.Summary;
                            intro = intro.Replace(System.Environment.NewLine, " ");
                            intro = intro.Replace("  ", " ");
                            // Summaries of 10 characters or fewer are not shown, and the previous
                            // text is kept.
                            if (intro.Length > 10)
                            {
                                widgetView.SetTextViewText(Resource.Id.widget_bar_summary_day_text, intro);
                            }
                        }
                        catch (System.Exception e)
                        {

                        }
                    }
                }






                // ----------------------------------------
                // Insert Cells
                String temp;
                // temp holds each row's supplementary text just long enough to size and draw it,
                // then is reused for the next row.
                if (widgetType.StartsWith("timeline") || widgetType.StartsWith("today"))
                {
                    // Hi: 5:00 PM xx°
                    if (Settings.isWidgetTransparencyOn())
                    {
                        // With transparency the row background is cleared; otherwise parseBg picks
                        // a colour from the hour's IconDuo, given the translucency flag.
                        widgetView.SetInt(Resource.Id.widget_bar_temp_one, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_temp_one, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true));
                    }
                    // The time gets a trailing space (insertSpace true), which widens its bitmap
                    // by one space.
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_one, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Hourly.Data[indexCurHours].Time, true));
                    // Temperatures are drawn at 16 dp in condensed_medium; the date and low-value
                    // bitmaps elsewhere use 14 and 12 dp.
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_one, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Hourly.Data[indexCurHours].DTemperature));
                    // The info text is a plain TextView string, not a bitmap, so it uses the
                    // colour set by the layout method.
                    widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_one, viewModel._http.Response.Hourly.Data[indexCurHours].Summary);
                    temp = GetSupplementaryData(viewModel._http.Response.Hourly.Data[indexCurHours]);
                    // Supplementary text of 9 or more characters is drawn at 10 dp, shorter text
                    // at 12 dp. A null value also gets 12 dp and draws as an empty bitmap.
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_one, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                    // The separator line takes the default text colour so it matches the row text.
                    widgetView.SetInt(Resource.Id.widget_bar_temp_separator_one, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                    if (Settings.isWidgetCompact())
                    {
                        if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                        {
                            // Compact mode on low dpi or with supplementary data writes the
                            // extra-small icon into the small image view; otherwise the small-size
                            // icon goes into the large view. This matches which view
                            // UpdateWidget_TableLayout made visible.
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_one_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                        }
                        else
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_one, Convertor_Icon_Droid.parseS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                        }

                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_one, Convertor_Icon_Droid.parseS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                    }

                    // Moves to the next hour for row two.
                    indexCurHours++;

                    // Hi: 5:00PM xx°
                    if (Settings.isWidgetTransparencyOn())
                    {
                        // Row two repeats row one's steps for the following hour.
                        widgetView.SetInt(Resource.Id.widget_bar_temp_two, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_temp_two, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true));
                    }
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_two, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Hourly.Data[indexCurHours].Time, true));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_two, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Hourly.Data[indexCurHours].DTemperature));
                    widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_two, viewModel._http.Response.Hourly.Data[indexCurHours].Summary);
                    temp = GetSupplementaryData(viewModel._http.Response.Hourly.Data[indexCurHours]);
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_two, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                    widgetView.SetInt(Resource.Id.widget_bar_temp_separator_two, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                    if (Settings.isWidgetCompact())
                    {
                        if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_two_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                        }
                        else
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_two, Convertor_Icon_Droid.parseS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                        }

                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_two, Convertor_Icon_Droid.parseS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                    }

                    // After two hour rows, indexCurHours points at the third hour, which the
                    // "today" and "timeline" branches use differently.
                    indexCurHours++;

                    // "today" types fill row three with another hour; "timeline" types jump to a
                    // summary and then to days.
                    if (widgetType.StartsWith("today"))
                    {
                        if (Settings.isWidgetTransparencyOn())
                        {
                            // Row three for "today": the third hour, with the same colour and icon
                            // rules as rows one and two.
                            widgetView.SetInt(Resource.Id.widget_bar_temp_three, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                        }
                        else
                        {
                            widgetView.SetInt(Resource.Id.widget_bar_temp_three, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true));
                        }
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_three, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Hourly.Data[indexCurHours].Time, true));
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_three, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Hourly.Data[indexCurHours].DTemperature));
                        widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_three, viewModel._http.Response.Hourly.Data[indexCurHours].Summary);
                        temp = GetSupplementaryData(viewModel._http.Response.Hourly.Data[indexCurHours]);
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_three, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                        widgetView.SetInt(Resource.Id.widget_bar_temp_separator_three, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                        if (Settings.isWidgetCompact())
                        {
                            if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                            {
                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_three_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                            }
                            else
                            {
                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_three, Convertor_Icon_Droid.parseS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                            }

                        }
                        else
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_three, Convertor_Icon_Droid.parseS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                        }

                        // indexCurHours now points at the fourth hour.
                        indexCurHours++;

                        // Temperature
                        if (!isLowDpi)
                        {
                            // Row four gets the fourth hour only on normal-dpi screens, and only
                            // then does indexCurHours advance again.
                            if (Settings.isWidgetTransparencyOn())
                            {
                                widgetView.SetInt(Resource.Id.widget_bar_temp_four, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                            }
                            else
                            {
                                widgetView.SetInt(Resource.Id.widget_bar_temp_four, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true));
                            }
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_four, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Hourly.Data[indexCurHours].Time, true));
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_four, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Hourly.Data[indexCurHours].DTemperature));
                            widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_four, viewModel._http.Response.Hourly.Data[indexCurHours].Summary);
                            temp = GetSupplementaryData(viewModel._http.Response.Hourly.Data[indexCurHours]);
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_four, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                            widgetView.SetInt(Resource.Id.widget_bar_temp_separator_four, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                            if (Settings.isWidgetCompact())
                            {
                                if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                                {
                                    widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_four_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                                }
                                else
                                {
                                    widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_four, Convertor_Icon_Droid.parseS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                                }

                            }
                            else
                            {
                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_four, Convertor_Icon_Droid.parseS(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, ""));
                            }

                            indexCurHours++;
                        }
                        else
                        {
                            // On low-dpi screens row four is hidden and row five shown in its
                            // place. UpdateWidget_TableLayout hides row five for Plus users on
                            // low-dpi screens, so what remains visible depends on which of the two
                            // runs last.
                            widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_four, ViewStates.Gone);
                            widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_five, ViewStates.Visible);
                        }

                        // Upsell
                        if (User_Droid.isPlus())
                        {

                            // For Plus users, row five summarises the hours after the last hour
                            // row. It starts at the fourth hour on low-dpi screens and the fifth
                            // hour otherwise.
                            View_Card_Range_Hour viewCardSummary2day = new View_Card_Range_Hour(indexCurHours, 0, false, "temperature");
                            if (Settings.isWidgetTransparencyOn())
                            {
                                widgetView.SetInt(Resource.Id.widget_bar_temp_five, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                            }
                            else
                            {
                                // The background comes from the single hour at indexCurHours,
                                // while the icon below comes from the summary card's IconDuo.
                                widgetView.SetInt(Resource.Id.widget_bar_temp_five, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true));
                            }
                            // The row is labelled with the "later" string instead of a time.
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_five, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", ralvetor.Strings.str_View_Card.later(), true));
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_five, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewCardSummary2day.Temperature));
                            // summaryMulti(true) supplies the multi-period summary text for this
                            // row.
                            widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_five, viewCardSummary2day.summaryMulti(true));
                            // This uses the View_Card_Range_Hour overload, which returns the
                            // card's precomputed fields without null checks.
                            temp = GetSupplementaryData(viewCardSummary2day);
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_five, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                            widgetView.SetInt(Resource.Id.widget_bar_temp_separator_five, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                            if (Settings.isWidgetCompact())
                            {
                                if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                                {
                                    widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five_small, Convertor_Icon_Droid.parseXS(viewCardSummary2day.IconDuo, true, ""));
                                }
                                else
                                {
                                    widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five, Convertor_Icon_Droid.parseS(viewCardSummary2day.IconDuo, true, ""));
                                }

                            }
                            else
                            {
                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five, Convertor_Icon_Droid.parseS(viewCardSummary2day.IconDuo, true, ""));
                            }
                        }
                    }
                    else
                    {
                        // For "timeline" types, row three is a summary card starting at the third
                        // hour and labelled "later".
                        View_Card_Range_Hour viewCardSummary = new View_Card_Range_Hour(indexCurHours, 0, false, "temperature");
                        if (Settings.isWidgetTransparencyOn())
                        {
                            widgetView.SetInt(Resource.Id.widget_bar_temp_three, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                        }
                        else
                        {
                            // The background comes from the third hour's icon, while the row's
                            // icon comes from the card.
                            widgetView.SetInt(Resource.Id.widget_bar_temp_three, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true));
                        }
                        // The label is the "later" string instead of a time.
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_three, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", ralvetor.Strings.str_View_Card.later(), true));
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_three, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewCardSummary.Temperature));
                        widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_three, viewCardSummary.summaryMulti(true));
                        // The supplementary text comes from the single hourly record at
                        // indexCurHours, not from the card, unlike the Plus summary row in the
                        // "today" branch.
                        temp = GetSupplementaryData(viewModel._http.Response.Hourly.Data[indexCurHours]);
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_three, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                        widgetView.SetInt(Resource.Id.widget_bar_temp_separator_three, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                        if (Settings.isWidgetCompact())
                        {
                            if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                            {
                                // The icon is the card's IconDuo, routed to the small or large
                                // view by the same compact rule as the other rows.
                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_three_small, Convertor_Icon_Droid.parseXS(viewCardSummary.IconDuo, true, ""));
                            }
                            else
                            {
                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_three, Convertor_Icon_Droid.parseS(viewCardSummary.IconDuo, true, ""));
                            }

                        }
                        else
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_three, Convertor_Icon_Droid.parseS(viewCardSummary.IconDuo, true, ""));
                        }

                        // Insert 4
                        indexCurDays++;
                        // indexCurDays was advanced once just before this, so row four shows the
                        // day after the start day. With a start index of 0 it reads Daily.Data[1].
                        if (Settings.isWidgetTransparencyOn())
                        {
                            widgetView.SetInt(Resource.Id.widget_bar_temp_four, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                        }
                        else
                        {
                            widgetView.SetInt(Resource.Id.widget_bar_temp_four, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                        }
                        // Day rows show DayShort as the label and, just below, the day of the
                        // month in the "subtle" style.
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_four, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                        // DateInMonth is converted with ToString(), so it uses the current
                        // culture's number formatting.
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_date_four, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_four, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                        // Day rows draw the high at 16 dp and the low at 12 dp.
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_four_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                        // Daily rows use Summary_Short, which is shorter than the hourly Summary
                        // used in hour rows.
                        widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_four, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                        temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_four, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                        widgetView.SetInt(Resource.Id.widget_bar_temp_separator_four, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                        if (Settings.isWidgetCompact())
                        {
                            if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                            {
                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_four_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                            }
                            else
                            {
                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_four, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                            }

                        }
                        else
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_four, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                        }

                        // After this, indexCurDays points two days past the start day, which row
                        // five uses.
                        indexCurDays++;

                        // Upsell
                        if (User_Droid.isPlus())
                        {
                            // Row five is filled only for Plus users on normal-dpi screens;
                            // otherwise it keeps whatever it held.
                            if (!isLowDpi)
                            {
                                // When numDaysToWeekend() is 1, row five shows the single day two
                                // after the start day, with its date and low temperature.
                                if (Helper_Time.numDaysToWeekend() == 1)
                                {
                                    if (Settings.isWidgetTransparencyOn())
                                    {
                                        widgetView.SetInt(Resource.Id.widget_bar_temp_five, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                                    }
                                    else
                                    {
                                        widgetView.SetInt(Resource.Id.widget_bar_temp_five, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                                    }
                                    // Same day-row steps as row four, applied to the day at
                                    // indexCurDays.
                                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_five, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_date_five, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_five, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_five_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                                    widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_five, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                                    temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_five, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                                    // indexCurDays is incremented after the icon is set, so the
                                    // icon below comes from the same day whose text is shown.
                                    widgetView.SetInt(Resource.Id.widget_bar_temp_separator_five, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                                    if (Settings.isWidgetCompact())
                                    {
                                        if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                                        {
                                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                                        }
                                        else
                                        {
                                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                                        }

                                    }
                                    else
                                    {
                                        widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                                    }
                                    // This advance happens after the row is filled and nothing
                                    // reads indexCurDays afterwards.
                                    indexCurDays++;
                                }
                                else
                                {
                                    // Otherwise row five summarises a range of days, and its date
                                    // view is hidden.
                                    View_Card_Range_Day viewCardSummary2day;
                                    if (Helper_Time.isWeekendDay1() || Helper_Time.isWeekendDay2())
                                    {
                                        // On weekend day 1 or day 2 the range runs from absolute
                                        // index 2 to the last daily entry. It does not start from
                                        // Daily._indexStartFrom.
                                        viewCardSummary2day = new View_Card_Range_Day(2, (ViewModel_Droid.InstanceBg()._http.Response.Daily.Data.Length - 1));
                                        if (Helper_Time.isWeekendDay1())
                                        {
                                            // On weekend day 1 the label is the short "next week"
                                            // string; on weekend day 2 it is the short "rest of
                                            // week" string.
                                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_five, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", ralvetor.Strings.str_View_Card.nextweek_short(), true));
                                        }
                                        else
                                        {
                                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_five, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", ralvetor.Strings.str_View_Card.restofweek_short(), true));
                                        }
                                    }
                                    else
                                    {
                                        // On other days a View_Card_Range_Day_Weekend covers
                                        // numDaysToWeekend() and the day after, labelled with the
                                        // short "weekend" string. Example: with a result of 3,
                                        // days 3 and 4.
                                        viewCardSummary2day = new View_Card_Range_Day_Weekend(Helper_Time.numDaysToWeekend(), Helper_Time.numDaysToWeekend() + 1);
                                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_five, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", ralvetor.Strings.str_View_Card.weekend_short(), true));
                                    }
                                    // A range has no single date, so the date view is hidden.
                                    widgetView.SetViewVisibility(Resource.Id.widget_bar_temp_date_five, ViewStates.Gone);
                                    if (Settings.isWidgetTransparencyOn())
                                    {
                                        widgetView.SetInt(Resource.Id.widget_bar_temp_five, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                                    }
                                    else
                                    {
                                        // The background comes from the range card's IconDuo
                                        // rather than from a single day.
                                        widgetView.SetInt(Resource.Id.widget_bar_temp_five, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewCardSummary2day.IconDuo, true));
                                    }
                                    // The big value is the high temperature of the card's hottest
                                    // day, at _index_tempHigh.
                                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_five, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewCardSummary2day.Data[viewCardSummary2day._index_tempHigh].DTemperatureHigh));
                                    // The second value is drawn only when the hottest and coolest
                                    // days' highs differ as integers. It shows the coolest day's
                                    // high, not a daily low. When they match, the low view keeps
                                    // its previous bitmap.
                                    if (viewCardSummary2day.Data[viewCardSummary2day._index_tempHigh].DTemperatureHighInt != viewCardSummary2day.Data[viewCardSummary2day._index_tempLow].DTemperatureHighInt)
                                    {
                                        widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_five_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewCardSummary2day.Data[viewCardSummary2day._index_tempLow].DTemperatureHigh));
                                    }
                                    // The text is the range card's own Summary_Short.
                                    widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_five, viewCardSummary2day.Summary_Short);
                                    temp = GetSupplementaryData(viewCardSummary2day);
                                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_five, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                                    widgetView.SetInt(Resource.Id.widget_bar_temp_separator_five, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                                    // A mixed range sets the icon only when it is also
                                    // precipitating; a mixed dry range leaves the previous icon. A
                                    // range that is not mixed always sets it.
                                    if (viewCardSummary2day.isMixed())
                                    {
                                        if (viewCardSummary2day.isPrecip())
                                        {
                                            if (Settings.isWidgetCompact())
                                            {
                                                if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                                                {
                                                    widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five_small, Convertor_Icon_Droid.parseXS(viewCardSummary2day.IconDuo, true, ""));
                                                }
                                                else
                                                {
                                                    widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five, Convertor_Icon_Droid.parseS(viewCardSummary2day.IconDuo, true, ""));
                                                }

                                            }
                                            else
                                            {
                                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five, Convertor_Icon_Droid.parseS(viewCardSummary2day.IconDuo, true, ""));
                                            }
                                        }
                                    }
                                    else
                                    {

                                        // Non-mixed range: the icon is written with the same
                                        // compact and size rule as every other row.
                                        if (Settings.isWidgetCompact())
                                        {
                                            if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                                            {
                                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five_small, Convertor_Icon_Droid.parseXS(viewCardSummary2day.IconDuo, true, ""));
                                            }
                                            else
                                            {
                                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five, Convertor_Icon_Droid.parseS(viewCardSummary2day.IconDuo, true, ""));
                                            }

                                        }
                                        else
                                        {
                                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five, Convertor_Icon_Droid.parseS(viewCardSummary2day.IconDuo, true, ""));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (widgetType.StartsWith("upcoming"))
                {
                    // Hi: 5:00 PM xx°
                    if (Settings.isWidgetTransparencyOn())
                    {
                        // "upcoming" types start at the daily start index and use one day per row.
                        widgetView.SetInt(Resource.Id.widget_bar_temp_one, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_temp_one, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                    }
                    // Each day row shows DayShort, the subtle date, high, low, Summary_Short and
                    // the daily supplementary value.
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_one, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                    // Dates use the "subtle" style so they read as secondary to the day name.
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_date_one, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_one, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_one_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                    widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_one, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                    temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_one, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                    widgetView.SetInt(Resource.Id.widget_bar_temp_separator_one, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                    if (Settings.isWidgetCompact())
                    {
                        if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_one_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                        }
                        else
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_one, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                        }

                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_one, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }

                    // Row two shows the day after the start day.
                    indexCurDays++;

                    // Hi: 5:00PM xx°
                    if (Settings.isWidgetTransparencyOn())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_temp_two, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_temp_two, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                    }
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_two, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_date_two, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_two, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_two_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                    widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_two, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                    temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_two, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                    widgetView.SetInt(Resource.Id.widget_bar_temp_separator_two, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                    if (Settings.isWidgetCompact())
                    {
                        if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_two_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                        }
                        else
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_two, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                        }

                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_two, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }

                    // Row three shows the start day + 2.
                    indexCurDays++;

                    if (Settings.isWidgetTransparencyOn())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_temp_three, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_temp_three, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                    }
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_three, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_date_three, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_three, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_three_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                    widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_three, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                    temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_three, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                    widgetView.SetInt(Resource.Id.widget_bar_temp_separator_three, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                    if (Settings.isWidgetCompact())
                    {
                        if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_three_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                        }
                        else
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_three, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                        }

                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_three, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }

                    // Row four shows the start day + 3.
                    indexCurDays++;

                    if (Settings.isWidgetTransparencyOn())
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_temp_four, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                    }
                    else
                    {
                        widgetView.SetInt(Resource.Id.widget_bar_temp_four, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                    }
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_four, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_date_four, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_four, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_four_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                    widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_four, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                    temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                    widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_four, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                    widgetView.SetInt(Resource.Id.widget_bar_temp_separator_four, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                    if (Settings.isWidgetCompact())
                    {
                        if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_four_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                        }
                        else
                        {
                            widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_four, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                        }

                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_four, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }

                    // indexCurDays now points at the start day + 4, used only by the Plus fifth
                    // row.
                    indexCurDays++;

                    // Upsell
                    if (User_Droid.isPlus())
                    {
                        // The fifth day is filled only for Plus users on normal-dpi screens,
                        // matching the layout that hides row five on low-dpi screens.
                        if (!isLowDpi)
                        {
                            if (Settings.isWidgetTransparencyOn())
                            {
                                widgetView.SetInt(Resource.Id.widget_bar_temp_five, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                            }
                            else
                            {
                                widgetView.SetInt(Resource.Id.widget_bar_temp_five, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                            }
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_time_five, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_date_five, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_five, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_temp_five_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                            widgetView.SetTextViewText(Resource.Id.widget_bar_temp_info_five, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                            temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                            widgetView.SetImageViewBitmap(Resource.Id.widget_bar_temp_supplementary_five, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                            widgetView.SetInt(Resource.Id.widget_bar_temp_separator_five, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                            if (Settings.isWidgetCompact())
                            {
                                if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                                {
                                    widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                                }
                                else
                                {
                                    widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                                }

                            }
                            else
                            {
                                widgetView.SetImageViewResource(Resource.Id.widget_bar_temp_image_five, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                            }
                        }
                    }
                }

                // Daily Sun
                if (ResponseCityDaily.Instance().Data[0].isSunriseNull() == false)
                {
                    // Right after midnight DAY
                    if (Helper_Time.isAfterSunset(viewModel._http.Response.Hourly.Data[viewModel._http.Response.Hourly._indexStartFrom].TimeHour))
                    {
                        // Same sun rule as UpdateWidget_BarData: after sunset tomorrow's raw
                        // Sunrise, after sunrise today's SunsetFormatted, otherwise today's
                        // SunriseFormatted. The label goes in the first view and the value in the
                        // second.
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunrise_text, ralvetor.Strings.str_Weather.sunrise());
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunset_text, viewModel._http.Response.Daily.Data[viewModel._http.Response.Daily._indexStartFrom + 1].Sunrise);
                    }
                    else if (Helper_Time.isAfterSunrise(viewModel._http.Response.Hourly.Data[viewModel._http.Response.Hourly._indexStartFrom].TimeHour))
                    {
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunrise_text, ralvetor.Strings.str_Weather.sunset());
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunset_text, viewModel._http.Response.Daily.Data[viewModel._http.Response.Daily._indexStartFrom].SunsetFormatted);
                    }
                    // RIGHT AFTER SUNRISE
                    else
                    {
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunrise_text, ralvetor.Strings.str_Weather.sunrise());
                        widgetView.SetTextViewText(Resource.Id.widget_bar_location_sunset_text, viewModel._http.Response.Daily.Data[viewModel._http.Response.Daily._indexStartFrom].SunriseFormatted);
                    }
                }

                // A case-insensitive match with the current-location string shows that localised
                // string; an empty city leaves the previous text.
                if (viewModel._locator._defaultLocation.City.ToLower() == ralvetor.Strings.str_Location.currentLocation().ToLower())
                {
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location, ralvetor.Strings.str_Location.currentLocation());
                }
                else if (viewModel._locator._defaultLocation.City != "")
                {
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location, viewModel._locator._defaultLocation.City);
                }

                // REFRESH TEXT
                // Current time
                if (Settings.time() == "24")
                {
                    // Refresh time in 24-hour "HH:mm" or 12-hour "h:mm tt" form, from the device
                    // clock.
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location_time_text, string.Format("{0:HH:mm}", DateTime.Now));
                }
                else
                {
                    widgetView.SetTextViewText(Resource.Id.widget_bar_location_time_text, string.Format("{0:h:mm tt}", DateTime.Now));
                }


            }
            catch (System.Exception e)
            {
                // Failures are logged under this method's own tag.
                Helper_Log.add("Helper_Widget.UpdateWidget_TableData", e);
            }
        }

        /// <summary>
        /// Fills the daily "upcoming" table with five consecutive days from the daily start index,
        /// always five, with no Plus or dpi checks. It also sets the title and a 5-day summary.
        /// Exceptions are caught without logging, so a failure silently leaves the later rows
        /// unchanged.
        /// </summary>
        public static void UpdateWidget_DTableData(ViewModel_Droid viewModel, RemoteViews widgetView, string widgetType)
        {
            // Everything after the data check shares one catch that discards the exception.
            try
            {
                // Skip update, if the data is not available
                if (!CanWidgetDataUpdate())
                {
                    return;
                }

                // The only index used here; it advances by one per row, from the start day to
                // start + 4.
                int indexCurDays = viewModel._http.Response.Daily._indexStartFrom;
                bool isLowDpi = Helper_Layout.IsLowDpi(true);

                // Title
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_title, CreateTextBitmap(Helper_Widget.Font.title, 16, "", ralvetor.Strings.str_Time.upcoming()));




                // Summary Data
                if (Settings.language() == "pl")
                {
                    // For Polish, summaries are shortened before the card below reads them.
                    ViewModel_HttpRequestor.Instance().Response.shortenSummaries();
                }

                // A failure while building the summary is caught on its own so the rows are still
                // filled.
                try
                {
                    View_Card_Range_Day viewCardDaily = new View_Card_Range_Day(indexCurDays, 5);
                    string intro = viewCardDaily.Summary;
                    intro = intro.Replace(System.Environment.NewLine, " ");
                    intro = intro.Replace("  ", " ");
                    // A summary of 10 characters or fewer is not shown, leaving the previous text.
                    if (intro.Length > 10)
                    {
                        widgetView.SetTextViewText(Resource.Id.widget_bar_upcoming_text, intro);
                    }
                }
                catch (System.Exception e)
                {

                }








                // ----------------------------------------
                // Insert Cells
                String temp;

                // Hi: 5:00 PM xx°
                if (Settings.isWidgetTransparencyOn())
                {
                    // With transparency the row background is cleared; otherwise parseBg picks it
                    // from the day's IconDuo and the translucency flag.
                    widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_one, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                }
                else
                {
                    // The same per-day steps as the upcoming rows of UpdateWidget_TableData,
                    // written to the upcoming-table ids.
                    widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_one, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                }
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_time_one, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_date_one, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_temp_one, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_temp_one_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                widgetView.SetTextViewText(Resource.Id.widget_bar_upcoming_temp_info_one, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_supplementary_one, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_separator_one, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                if (Settings.isWidgetCompact())
                {
                    if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_one_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_one, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }

                }
                else
                {
                    widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_one, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                }

                // Row two shows the day after the start day.
                indexCurDays++;

                // Hi: 5:00PM xx°
                if (Settings.isWidgetTransparencyOn())
                {
                    widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_two, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                }
                else
                {
                    widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_two, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                }
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_time_two, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_date_two, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_temp_two, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_temp_two_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                widgetView.SetTextViewText(Resource.Id.widget_bar_upcoming_temp_info_two, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_supplementary_two, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_separator_two, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                if (Settings.isWidgetCompact())
                {
                    if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_two_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_two, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }

                }
                else
                {
                    widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_two, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                }

                // Row three shows the start day + 2.
                indexCurDays++;

                if (Settings.isWidgetTransparencyOn())
                {
                    widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_three, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                }
                else
                {
                    widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_three, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                }
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_time_three, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_date_three, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_temp_three, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_temp_three_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                widgetView.SetTextViewText(Resource.Id.widget_bar_upcoming_temp_info_three, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_supplementary_three, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_separator_three, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                if (Settings.isWidgetCompact())
                {
                    if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_three_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_three, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }

                }
                else
                {
                    widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_three, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                }

                indexCurDays++;

                if (Settings.isWidgetTransparencyOn())
                {
                    widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_four, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                }
                else
                {
                    widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_four, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                }
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_time_four, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_date_four, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_temp_four, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_temp_four_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                widgetView.SetTextViewText(Resource.Id.widget_bar_upcoming_temp_info_four, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_supplementary_four, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_separator_four, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                if (Settings.isWidgetCompact())
                {
                    if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_four_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_four, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }

                }
                else
                {
                    widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_four, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                }

                // Row five shows the start day + 4, so Daily.Data must have at least start + 5
                // entries or the catch ends the update here.
                indexCurDays++;

                // Unlike the regular table, the fifth row here is always filled;
                // UpdateWidget_DTableLayout hides it on low-dpi screens.
                if (Settings.isWidgetTransparencyOn())
                {
                    widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_five, "setBackgroundColor", (int)Android.Graphics.Color.Transparent);
                }
                else
                {
                    widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_five, "setBackgroundColor", (int)Convertor_Colour_Droid.parseBg(Settings.isWidgetTranslucencyOn(), viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true));
                }
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_time_five, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "", viewModel._http.Response.Daily.Data[indexCurDays].DayShort, true));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_date_five, CreateTextBitmap(Helper_Widget.Font.condensed_title, 14, "subtle", viewModel._http.Response.Daily.Data[indexCurDays].DateInMonth.ToString(), true));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_temp_five, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 16, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureHigh));
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_temp_five_low, CreateTextBitmap(Helper_Widget.Font.condensed_medium, 12, "", viewModel._http.Response.Daily.Data[indexCurDays].DTemperatureLow));
                widgetView.SetTextViewText(Resource.Id.widget_bar_upcoming_temp_info_five, viewModel._http.Response.Daily.Data[indexCurDays].Summary_Short);
                temp = GetSupplementaryData(viewModel._http.Response.Daily.Data[indexCurDays]);
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_upcoming_temp_supplementary_five, CreateTextBitmap(Helper_Widget.Font.condensed_medium, (temp != null && temp.Length >= 9 ? 10 : 12), "", temp));
                // The separator takes the default text colour, as in every other row.
                widgetView.SetInt(Resource.Id.widget_bar_upcoming_temp_separator_five, "setBackgroundColor", (int)(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("", true))));

                if (Settings.isWidgetCompact())
                {
                    if ((isLowDpi) || Settings.isWidgetSupplementaryDataOn())
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_five_small, Convertor_Icon_Droid.parseXS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }
                    else
                    {
                        widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_five, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                    }

                }
                else
                {
                    widgetView.SetImageViewResource(Resource.Id.widget_bar_upcoming_temp_image_five, Convertor_Icon_Droid.parseS(viewModel._http.Response.Daily.Data[indexCurDays].IconDuo, true, ""));
                }
            }
            catch (System.Exception e)
            {

            }

        }

        /// <summary>
        /// Fills a "now" widget: a date line, current temperature, icon, location and description,
        /// plus high/low and supplementary lines for "now_today". There is no try/catch here, so
        /// any exception reaches the caller.
        /// </summary>
        public static void UpdateWidget_NowData(ViewModel_Droid viewModel, RemoteViews widgetView, string widgetType)
        {
            // Skip update, if the data is not available
            if (!CanWidgetDataUpdate())
            {
                // Returns with nothing changed when no response is loaded.
                return;
            }

            //Update start date
            int indexCurHours = ResponseCityHourly.getStartingHourIndex(viewModel._http.Response.Hourly._indexStartFrom);
            // The start day used for high/low and daily supplementary data on "now_today".
            int indexCurDays = viewModel._http.Response.Daily._indexStartFrom;

            bool isLowDpi = Helper_Layout.IsLowDpi(true);
            // Style name for the secondary texts: min/max and daily supplementary data.
            string colourText = "subtle";

            // DATE
            CultureInfo MyCultureInfo = new CultureInfo(Settings.language());
            // 19 SAT, 20 SUN
            if (widgetType.Contains("today"))
            {
                // For types containing "today" the line is DayShort and DayInMonthShort in upper
                // case, like "SAT, 19 ", with a trailing space that widens the text.
                widgetView.SetTextViewText(Resource.Id.widget_now_time_text, ViewModel_Droid.InstanceBg()._http.Response.Daily.Data[ViewModel_Droid.InstanceBg()._http.Response.Daily._indexStartFrom].DayShort.ToUpper() + ", " + ViewModel_Droid.InstanceBg()._http.Response.Daily.Data[ViewModel_Droid.InstanceBg()._http.Response.Daily._indexStartFrom].DayInMonthShort.ToUpper() + " ");
            }
            else
            {
                // Other types use the longer DayInWeek and DayInMonth forms, also upper-cased with
                // a trailing space.
                widgetView.SetTextViewText(Resource.Id.widget_now_time_text, ViewModel_Droid.InstanceBg()._http.Response.Daily.Data[ViewModel_Droid.InstanceBg()._http.Response.Daily._indexStartFrom].DayInWeek.ToUpper() + ", " + ViewModel_Droid.InstanceBg()._http.Response.Daily.Data[ViewModel_Droid.InstanceBg()._http.Response.Daily._indexStartFrom].DayInMonth.ToUpper() + " ");
            }

            string temp = "";
            // The shown temperature prefers the earlier reading when it differs from the starting
            // hour. With Hourly._indexStartFrom at 0 that is Currently; with a later start it is
            // the hour at _indexStartFrom. Example: start 0, hourly 21°, current 20° gives 20°.
            if (ViewModel_Droid.InstanceBg()._http.Response.Hourly._indexStartFrom == 0 && ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[indexCurHours].DTemperatureInt != ViewModel_Droid.InstanceBg()._http.Response.Currently.DTemperatureInt)
            {
                // Currently is only consulted when the hourly start index is 0.
                temp = ViewModel_Droid.InstanceBg()._http.Response.Currently.DTemperature;
            }
            else if (ViewModel_Droid.InstanceBg()._http.Response.Hourly._indexStartFrom > 0 && ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[indexCurHours].DTemperatureInt != ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[ViewModel_Droid.InstanceBg()._http.Response.Hourly._indexStartFrom].DTemperatureInt)
            {
                // With a later start, the hour at _indexStartFrom wins when its integer
                // temperature differs from the hour at indexCurHours.
                temp = ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[ViewModel_Droid.InstanceBg()._http.Response.Hourly._indexStartFrom].DTemperature;
            }
            else
            {
                // When the readings agree, the hourly string at indexCurHours is shown.
                temp = ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[indexCurHours].DTemperature;
            }

            // The icon always comes from the hour at indexCurHours, whichever temperature was
            // chosen, in the medium size with the "dark" variant argument.
            widgetView.SetImageViewResource(Resource.Id.widget_now_icon, Convertor_Icon_Droid.parseM(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, "dark"));


            // An exact match on "now_today" is required here, unlike the Contains("today") checks
            // in the layout method.
            if (widgetType == "now_today")
            {
                // "now_today" draws the temperature at 30 dp; other types at 18 dp.
                widgetView.SetImageViewBitmap(Resource.Id.widget_now_temp, CreateNowTextBitmap(Helper_Widget.Font.headline, 30, "", temp));
                // High and low of the start day are joined with "/", and the trailing space is
                // removed from the high so the two sit together.
                widgetView.SetImageViewBitmap(Resource.Id.widget_now_temp_minmax, CreateNowTextBitmap(Helper_Widget.Font.headline, 14, colourText, Convertor_String.removeTrailingSpace(ViewModel_Droid.InstanceBg()._http.Response.Daily.Data[indexCurDays].DTemperatureHigh) + "/" + Convertor_String.removeTrailingSpace(ViewModel_Droid.InstanceBg()._http.Response.Daily.Data[indexCurDays].DTemperatureLow)));
                if (Settings.isWidgetSupplementaryDataOn())
                {
                    // The daily supplementary value uses the one-argument daily overload and the
                    // "subtle" style.
                    widgetView.SetImageViewBitmap(Resource.Id.widget_now_subdata, CreateNowTextBitmap(Helper_Widget.Font.headline, 14, colourText, GetSupplementaryData(ViewModel_Droid.InstanceBg()._http.Response.Daily.Data[indexCurDays])));
                    // The hourly value is passed multiple true and shortened false, so with the
                    // default setting it can combine probability and intensity.
                    widgetView.SetImageViewBitmap(Resource.Id.widget_now_subinfo, CreateNowTextBitmap(Helper_Widget.Font.headline, 14, "", GetSupplementaryData(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[indexCurHours], true, false)));
                }
            }
            else
            {
                // Other "now" types show only the temperature; the min/max and supplementary views
                // are left untouched.
                widgetView.SetImageViewBitmap(Resource.Id.widget_now_temp, CreateNowTextBitmap(Helper_Widget.Font.headline, 18, "", temp));
            }


            // Set Location
            // Default: Current Location
            if ((viewModel._locator._defaultLocation.City != "") && (viewModel._locator._defaultLocation.City != ralvetor.Strings.str_Location.currentLocation()))
            {
                // The location is drawn only when the city is non-empty and not exactly the
                // current-location string. This comparison is case-sensitive, unlike the bar and
                // table widgets. Otherwise the view keeps its previous bitmap.
                string text = viewModel._locator._defaultLocation.City.ToUpper();

                // ADD SPACE AT THE END IN ORDER TO FIX THE END OF THE WORD
                if (Settings.language() == "zh")
                {
                    // For Chinese the upper-cased name gets a trailing space so the last glyph is
                    // not clipped by the tight measured width.
                    text += " ";
                }

                // Sizes come from the length of the stored city, not of text: 30 or more
                // characters gives 12 dp, 25–29 gives 14, 15–24 gives 16, and shorter names 18.
                // Example: a 22-character name is drawn at 16 dp.
                float textSize = 18F;
                if (viewModel._locator._defaultLocation.City.Length >= 30)
                {
                    textSize = 12F;
                }
                else if (viewModel._locator._defaultLocation.City.Length >= 25)
                {
                    textSize = 14F;
                }
                else if (viewModel._locator._defaultLocation.City.Length >= 20)
                {
                    textSize = 16F;
                }
                else if (viewModel._locator._defaultLocation.City.Length >= 15)
                {
                    textSize = 16F;
                }


                // "now_today" draws the name in condensed_medium; other types use headline.
                widgetView.SetImageViewBitmap(Resource.Id.widget_bar_location, CreateNowTextBitmap(widgetType == "now_today" ? Helper_Widget.Font.condensed_medium : Helper_Widget.Font.headline, textSize, "", text));
            }

            // Desc
            string textDescription;
            if (widgetType == "now_today")
            {
                // "now_today" uses the hour's Summary_RefTemp directly, with no supplementary
                // insertion or temperature change appended.
                textDescription = viewModel._http.Response.Hourly.Data[indexCurHours].Summary_RefTemp;
            }
            else
            {
                // Other types build an hourly card from the current hour and take its shortened
                // summary.
                View_Card_Range_Hour overallSummary = new View_Card_Range_Hour(indexCurHours, 0, false, "temperature");
                textDescription = overallSummary.GetSummaryShortened(false);

                // The supplementary note is inserted only when the setting is on and not
                // "feels_like".
                if (Settings.isWidgetSupplementaryDataOn() && Settings.widgetSupplementaryData() != "feels_like")
                {
                    // Returns an "also …" phrase for the chosen field, or "" when that value is
                    // missing; an empty phrase skips the insertion.
                    string template = GetSupplementarySummaryData(viewModel._http.Response.Hourly.Data[indexCurHours]);
                    if (template.Length > 0)
                    {
                        // The note goes before the first period, or at the end when there is none.
                        // Example: "Cloudy. Rain later." with note N becomes "Cloudy (N). Rain
                        // later.".
                        var period = textDescription.IndexOf('.');
                        if (period < 0)
                        {
                            period = textDescription.Length;
                        }
                        // Insert keeps everything after the period, so only the first sentence
                        // gains the note.
                        textDescription = textDescription.Insert(period, " (" + template + ")");
                        // Any "()" anywhere in the resulting text is removed.
                        if (textDescription.Contains("()"))
                        {
                            textDescription = textDescription.Replace("()", "");
                        }
                    }

                }

                // The card's temperature-change sentence is appended after a space for every type
                // except "now_today".
                textDescription = textDescription + " " + overallSummary.GetSummaryTempChange();
            }
            // The summary view receives the final description for both paths.
            widgetView.SetTextViewText(Resource.Id.widget_bar_summary_day_text, textDescription);
        }

        /// <summary>
        /// Fills the extra-small "now" widget with only the starting hour's temperature at 18 dp
        /// and its medium icon. There is no try/catch, so errors reach the caller.
        /// </summary>
        public static void UpdateWidget_NowXSData(ViewModel_Droid viewModel, RemoteViews widgetView, string widgetType)
        {
            // Skip update, if the data is not available
            if (!CanWidgetDataUpdate())
            {
                return;
            }

            //Update start date
            int indexCurHours = ResponseCityHourly.getStartingHourIndex(viewModel._http.Response.Hourly._indexStartFrom);

            bool isLowDpi = Helper_Layout.IsLowDpi(true);

            // Unlike UpdateWidget_NowData, this always shows the hourly temperature, never the
            // Currently value.
            widgetView.SetImageViewBitmap(Resource.Id.widget_now_temp, CreateNowTextBitmap(Helper_Widget.Font.headline, 18, "", viewModel._http.Response.Hourly.Data[indexCurHours].DTemperature));
            // The icon uses the same "dark" variant argument as the larger "now" widget.
            widgetView.SetImageViewResource(Resource.Id.widget_now_icon, Convertor_Icon_Droid.parseM(viewModel._http.Response.Hourly.Data[indexCurHours].IconDuo, true, "dark"));
        }

        /// <summary>
        /// Estimates a column count from a size: 30 units are set aside and each column takes 70.
        /// </summary>
        public static int GetNumCols(int size)
        {
            // Floor after dividing by 70.0. Example: 250 gives 220 / 70 = 3.14, so 3; 100 gives 1.
            // Sizes below 30 give negative results, such as -1 for 20.
            return (int)Math.Floor((size - 30) / 70.0);
        }

        /// <summary>
        /// Returns the supplementary text for one hourly record according to
        /// Settings.widgetSupplementaryData(). Each named field returns "" when its value is null.
        /// shortened swaps gust, pressure, visibility and wind for bare numbers. Any other setting
        /// value falls to the default precipitation rule.
        /// </summary>
        public static string GetSupplementaryData(ResponseCityHourlyData data, bool multiple = true, bool shortened = false)
        {
            // Unknown or unset values fall to the default case, so a new setting value shows
            // precipitation until a case is added here.
            switch (Settings.widgetSupplementaryData())
            {
                case "cloud_cover":
                    if (data.isCloudCoverNull())
                    {
                        return "";
                    }
                    return data.CloudCover;
                case "dew_point":
                    if (data.isDewPointNull())
                    {
                        return "";
                    }
                    return data.DewPoint;
                case "feels_like":
                    if (data.isApparentTemperatureNull())
                    {
                        return "";
                    }
                    return data.ApparentTemperature;
                case "gust":
                    if (data.isWindGustNull())
                    {
                        return "";
                    }
                    // Shortened gust is the raw double's ToString(), so the decimal separator
                    // follows the current culture and no unit or bearing is shown.
                    if (shortened)
                    {
                        // Example: a gust of 12.5 becomes "12.5" in an English culture and "12,5"
                        // in a German one.
                        return (data.WindGustDouble).ToString();
                    }
                    return data.WindGustBearing;
                case "humidity":
                    if (data.isHumidityNull())
                    {
                        return "";
                    }
                    return data.Humidity;
                case "pressure":
                    if (data.isPressureNull())
                    {
                        return "";
                    }
                    // Shortened pressure is the integer value only, without units.
                    if (shortened)
                    {
                        return data.PressureInt.ToString();
                    }
                    return data.Pressure;
                case "uv":
                    if (data.isUvIndexNull())
                    {
                        return "";
                    }
                    // The UV value is formatted through the shared UV string helper from the raw
                    // index.
                    return ralvetor.Strings.str_ResponseCity.uv(data.UVIndexRaw);
                case "visibility":
                    if (data.isVisibilityNull())
                    {
                        return "";
                    }
                    // Shortened visibility is the integer value only.
                    if (shortened)
                    {
                        return data.VisibilityInt.ToString();
                    }
                    return data.Visibility;
                case "wind":
                    if (data.isWindSpeedNull())
                    {
                        return "";
                    }
                    // Shortened wind is the raw speed as a double; the full form includes the
                    // bearing.
                    if (shortened)
                    {
                        return (data.WindSpeedDouble).ToString();
                    }
                    return data.WindSpeedBearing;

                    // Hourly intensity uses its numeric form, unlike the daily overloads which use
                    // the per-hour form.
                    case "precipitation_intensity":
                    if (data.isPrecipIntensityNull())
                    {
                        return "";
                    }
                    return data.PrecipIntensityNumeric;
                case "precipitation_probability":
                    if (data.isPrecipProbabilityNull())
                    {
                        return "";
                    }
                    return data.PrecipProbability;
                default:
                    // With multiple, probability and intensity are combined. Both give
                    // "probability/shortened intensity", intensity alone gives the full numeric
                    // intensity, probability alone gives just the probability, and neither gives
                    // "".
                    if (multiple)
                    {
                        string dataSupplementaryTemp = "";
                        // Probability is placed first so the combined form always reads
                        // probability before intensity.
                        if (!data.isPrecipProbabilityNull())
                        {
                            dataSupplementaryTemp = data.PrecipProbability;
                        }
                        // Intensity is added after probability or used alone.
                        if (!data.isPrecipIntensityNull())
                        {
                            if (dataSupplementaryTemp != "")
                            {
                                dataSupplementaryTemp += "/";
                                // Next to a probability the shortened intensity is used to keep
                                // the string compact.
                                dataSupplementaryTemp += data.PrecipIntensityNumericShortened;
                            }
                            else
                            {
                                // Without a probability there is room for the full numeric
                                // intensity.
                                dataSupplementaryTemp += data.PrecipIntensityNumeric;
                            }
                        }
                        return dataSupplementaryTemp;
                    }
                    // Without multiple, only probability is returned, or "" when it is missing.
                    if (data.isPrecipProbabilityNull())
                    {
                        return "";
                    }
                    return data.PrecipProbability;
            }
        }

        /// <summary>
        /// Daily counterpart of the hourly method above. A call passing only the data value binds
        /// to the one-parameter daily overload further down, because C# prefers a candidate that
        /// needs no default arguments. This one is chosen only when multiple or shortened is given.
        /// </summary>
        public static string GetSupplementaryData(ResponseCityDailyData data, bool multiple = true, bool shortened = false)
        {
            switch (Settings.widgetSupplementaryData())
            {
                case "cloud_cover":
                    if (data.isCloudCoverNull())
                    {
                        return "";
                    }
                    return data.CloudCover;
                case "dew_point":
                    if (data.isDewPointNull())
                    {
                        return "";
                    }
                    return data.DewPoint;
                case "feels_like":
                    if (data.isApparentTemperatureNull())
                    {
                        return "";
                    }
                    // Daily "feels like" joins the apparent high, with its trailing space removed,
                    // and the apparent low with "/".
                    return Convertor_String.removeTrailingSpace(data.ApparentTemperatureHigh) + "/" + data.ApparentTemperatureLow;
                case "gust":
                    if (data.isWindGustNull())
                    {
                        return "";
                    }
                    if (shortened)
                    {
                        return (data.WindGustDouble).ToString();
                    }
                    return data.WindGustBearing;
                case "humidity":
                    if (data.isHumidityNull())
                    {
                        return "";
                    }
                    return data.Humidity;
                case "pressure":
                    if (data.isPressureNull())
                    {
                        return "";
                    }
                    if (shortened)
                    {
                        return data.PressureInt.ToString();
                    }
                    return data.Pressure;
                case "uv":
                    if (data.isUvIndexNull())
                    {
                        return "";
                    }
                    return ralvetor.Strings.str_ResponseCity.uv(data.UVIndexRaw);
                case "visibility":
                    if (data.isVisibilityNull())
                    {
                        return "";
                    }
                    if (shortened)
                    {
                        return data.VisibilityInt.ToString();
                    }
                    return data.Visibility;
                case "wind":
                    if (data.isWindSpeedNull())
                    {
                        return "";
                    }
                    if (shortened)
                    {
                        return (data.WindSpeedDouble).ToString();
                    }
                    return data.WindSpeedBearing;
                    
                case "precipitation_intensity":
                    if (data.isPrecipIntensityNull())
                    {
                        return "";
                    }
                    // Daily intensity uses the per-hour form.
                    return data.PrecipIntensityPerHour;
                case "precipitation_probability":
                    if (data.isPrecipProbabilityNull())
                    {
                        return "";
                    }
                    return data.PrecipProbability;
                default:
                    // With multiple, probability comes first, then either the snow accumulation or
                    // the intensity.
                    if (multiple)
                    {
                        string dataSupplementaryTemp = "";
                        if (!data.isPrecipProbabilityNull())
                        {
                            dataSupplementaryTemp = data.PrecipProbability;
                        }
                        // On a snowing day with a known accumulation, the accumulation is appended
                        // in full after "/", and intensity is skipped even when present.
                        if (data.isSnowing() && (!data.isPrecipAccumulationNull()))
                        {
                            if (dataSupplementaryTemp != "")
                            {
                                dataSupplementaryTemp += "/";
                            }
                            dataSupplementaryTemp += data.PrecipAccumulation;
                        }
                        else if (!data.isPrecipIntensityNull())
                        {
                            // Otherwise intensity behaves as in the hourly method: shortened after
                            // a probability, full per-hour form on its own.
                            if (dataSupplementaryTemp != "")
                            {
                                dataSupplementaryTemp += "/";
                                dataSupplementaryTemp += data.PrecipIntensityPerHourShortened;
                            }
                            else
                            {
                                dataSupplementaryTemp += data.PrecipIntensityPerHour;
                            }
                        }
                        return dataSupplementaryTemp;
                    }
                    // Without multiple, only the probability or "" is returned.
                    if (data.isPrecipProbabilityNull())
                    {
                        return "";
                    }
                    return data.PrecipProbability;
            }
        }





        // Upcoming
        public static string GetSupplementarySummaryData(ResponseCityHourlyData data)
        {
            // Builds the phrase inserted into the "now" description for one hourly record. Most
            // fields are wrapped by a Strings.str_Widget "also" helper; "feels like", "wind" and
            // intensity are returned as raw values. Missing values give "", which makes
            // UpdateWidget_NowData skip the insertion.
            switch (Settings.widgetSupplementaryData())
            {
                case "cloud_cover":
                    if (data.isCloudCoverNull())
                    {
                        return "";
                    }
                    return Strings.str_Widget.also_cloudCover(data.CloudCover);
                case "dew_point":
                    if (data.isDewPointNull())
                    {
                        return "";
                    }
                    return Strings.str_Widget.also_dewPoint(data.DewPoint);
                case "feels_like":
                    if (data.isApparentTemperatureNull())
                    {
                        return "";
                    }
                    // The "feels like" value is returned without a phrase, but
                    // UpdateWidget_NowData never asks for it in that case.
                    return data.ApparentTemperature;
                case "gust":
                    if (data.isWindGustNull())
                    {
                        return "";
                    }
                    return Strings.str_Widget.also_gust(data.WindGustBearing);
                case "humidity":
                    if (data.isHumidityNull())
                    {
                        return "";
                    }
                    return Strings.str_Widget.also_humidity(data.Humidity);
                case "pressure":
                    if (data.isPressureNull())
                    {
                        return "";
                    }
                    return Strings.str_Widget.also_pressure(data.Pressure);
                case "uv":
                    if (data.isUvIndexNull())
                    {
                        return "";
                    }
                    return Strings.str_Widget.also_uv(data.UVIndexRaw);
                case "visibility":
                    if (data.isVisibilityNull())
                    {
                        return "";
                    }
                    return Strings.str_Widget.also_visibility(data.Visibility);
                case "wind":
                    if (data.isWindSpeedNull())
                    {
                        return "";
                    }
                    // Wind joins the speed-and-bearing text and the Wind text with a space,
                    // without an "also" phrase.
                    return data.WindSpeedBearing + " " + data.Wind;
                    
                case "precipitation_intensity":
                    if (data.isPrecipIntensityNull())
                    {
                        return "";
                    }
                    // Intensity alone is returned as its numeric form without a phrase.
                    return data.PrecipIntensityNumeric;
                case "precipitation_probability":
                    if (data.isPrecipProbabilityNull())
                    {
                        return "";
                    }
                    return Strings.str_Widget.also_precipitation(data.PrecipProbability);
                default:
                    // Default with both values present gives "also_precipitation(probability),
                    // intensity".
                    if ((!data.isPrecipProbabilityNull()) && (!data.isPrecipIntensityNull()))
                    {
                        return Strings.str_Widget.also_precipitation(data.PrecipProbability) + ", " + data.PrecipIntensityNumeric;
                    }
                    else
                    {
                        // With only one value present, probability gives its phrase and intensity
                        // gives the bare numeric value; with neither the result is "".
                        string template = "";
                        if (!data.isPrecipProbabilityNull())
                        {
                            template = Strings.str_Widget.also_precipitation(data.PrecipProbability);
                        }
                        if (!data.isPrecipIntensityNull())
                        {
                            if (template != "")
                            {
                                template += ", ";
                                template += data.PrecipIntensityNumeric;
                            }
                            else
                            {
                                template += data.PrecipIntensityNumeric;
                            }
                        }
                        return template;
                    }
            }
        }

        /// <summary>
        /// One-parameter daily overload, the one chosen by every single-argument call with daily
        /// data. There are no shortened forms, and the default always builds the combined
        /// precipitation text.
        /// </summary>
        public static string GetSupplementaryData(ResponseCityDailyData data)
        {
            switch (Settings.widgetSupplementaryData())
            {
                case "cloud_cover":
                    if (data.isCloudCoverNull())
                    {
                        return "";
                    }
                    return data.CloudCover;
                case "dew_point":
                    if (data.isDewPointNull())
                    {
                        return "";
                    }
                    return data.DewPoint;
                case "feels_like":
                    if (data.isApparentTemperatureNull())
                    {
                        return "";
                    }
                    return Convertor_String.removeTrailingSpace(data.ApparentTemperatureHigh) + "/" + data.ApparentTemperatureLow;
                case "gust":
                    if (data.isWindGustNull())
                    {
                        return "";
                    }
                    // Gust, pressure, visibility and wind always return their full forms here.
                    return data.WindGustBearing;
                case "humidity":
                    if (data.isHumidityNull())
                    {
                        return "";
                    }
                    return data.Humidity;
                case "pressure":
                    if (data.isPressureNull())
                    {
                        return "";
                    }
                    return data.Pressure;
                case "uv":
                    if (data.isUvIndexNull())
                    {
                        return "";
                    }
                    return ralvetor.Strings.str_ResponseCity.uv(data.UVIndexRaw);
                case "visibility":
                    if (data.isVisibilityNull())
                    {
                        return "";
                    }
                    return data.Visibility;
                case "wind":
                    if (data.isWindSpeedNull())
                    {
                        return "";
                    }
                    return data.WindSpeedBearing;
                case "precipitation_intensity":
                    if (data.isPrecipIntensityNull())
                    {
                        return "";
                    }
                    return data.PrecipIntensityPerHour;
                case "precipitation_probability":
                    if (data.isPrecipProbabilityNull())
                    {
                        return "";
                    }
                    return data.PrecipProbability;
                default:
                    {
                        // Probability first, then snow accumulation on snowing days when known,
                        // otherwise intensity. Intensity is shortened after a probability and
                        // given in full per-hour form on its own. Example: both probability and
                        // intensity give "probability/shortened intensity".
                        string template = "";
                        if (!data.isPrecipProbabilityNull())
                        {
                            template = data.PrecipProbability;
                        }
                        // Snow accumulation takes precedence over intensity, as in the other daily
                        // overload.
                        if (data.isSnowing() && (!data.isPrecipAccumulationNull()))
                        {
                            if (template != "")
                            {
                                template += "/";
                            }
                            template += data.PrecipAccumulation;
                        }
                        else if (!data.isPrecipIntensityNull())
                        {
                            if (template != "")
                            {
                                template += "/";
                                template += data.PrecipIntensityPerHourShortened;
                            }
                            else
                            {
                                template += data.PrecipIntensityPerHour;
                            }
                        }
                        return template;
                    }
            }
        }

        /// <summary>
        /// Supplementary text for an hourly range card. It returns the card's precomputed fields
        /// directly, with no null checks, so a null field reaches CreateTextBitmap, which draws it
        /// as an empty bitmap.
        /// </summary>
        public static string GetSupplementaryData(View_Card_Range_Hour data)
        {
            // A setting value with no case here falls to the combined precipitation text.
            switch (Settings.widgetSupplementaryData())
            {
                case "cloud_cover":
                    return data._cloudCover;
                case "dew_point":
                    return data._dewPoint;
                case "gust":
                    return data._gust;
                case "feels_like":
                    return data._feelsLike;
                case "humidity":
                    return data._humidity;
                case "pressure":
                    return data._pressure;
                case "uv":
                    return data._uv;
                case "visibility":
                    return data._visibility;
                case "wind":
                    return data._wind;
                case "precipitation_intensity":
                    return data._precipitation_intensity;
                case "precipitation_probability":
                    return data._precipitation;
                default:
                    {
                        // Starts from the card's precipitation when not null. The intensity is
                        // added unless the card's shortened intensity is the string "-1":
                        // shortened after a probability, full on its own.
                        string template = "";
                        // Only null is tested here; an empty precipitation string leaves template
                        // empty, so the full intensity is used alone.
                        if (data._precipitation != null)
                        {
                            template = data._precipitation;
                        }
                        // The shortened field is compared as a string, so only exactly "-1"
                        // suppresses the intensity.
                        if (data._precipitation_intensity_shortened != "-1")
                        {
                            if (template != "")
                            {
                                template += "/";
                                template += data._precipitation_intensity_shortened;
                            }
                            else
                            {
                                // With no probability text, the full intensity field is used
                                // instead of the shortened one.
                                template += data._precipitation_intensity;
                            }
                        }
                        return template;
                    }
            }
        }

        /// <summary>
        /// Supplementary text for a daily range card. Most settings return precomputed card fields.
        /// "feels like" reads the apparent highs of the card's hottest and coolest days from
        /// ResponseCityDaily.Instance(), and the default builds combined precipitation text like
        /// the hourly card overload.
        /// </summary>
        public static string GetSupplementaryData(View_Card_Range_Day data)
        {
            switch (Settings.widgetSupplementaryData())
            {
                case "cloud_cover":
                    return data._cloudCover;
                case "dew_point":
                    return data._dewPoint;
                case "feels_like":
                    // When the card reports a constant temperature, only the hottest day's
                    // apparent high is shown.
                    if (data.isTempConst())
                    {
                        // _index_tempHigh indexes ResponseCityDaily.Instance().Data directly, so
                        // it is treated as an index into that array.
                        return ResponseCityDaily.Instance().Data[data._index_tempHigh].ApparentTemperatureHigh;
                    }
                    // Otherwise the hottest and coolest days' apparent highs are joined with "/",
                    // the first with its trailing space removed. The second value is the coolest
                    // day's apparent high, not an apparent low.
                    return Convertor_String.removeTrailingSpace(ResponseCityDaily.Instance().Data[data._index_tempHigh].ApparentTemperatureHigh) + "/" + ResponseCityDaily.Instance().Data[data._index_tempLow].ApparentTemperatureHigh;
                case "gust":
                    return data._gust;
                case "humidity":
                    return data._humidity;
                case "pressure":
                    return data._pressure;
                case "uv":
                    return data._uv;
                case "visibility":
                    return data._visibility;
                case "wind":
                    return data._wind;
                case "precipitation_intensity":
                    return data._precipitation_intensity;
                case "precipitation_probability":
                    return data._precipitation;
                default:
                    {
                        // Same rule as the hourly card overload: precipitation first when not
                        // null, then intensity unless the shortened field is "-1", shortened after
                        // a probability and full on its own.
                        string template = "";
                        if (data._precipitation != null)
                        {
                            template = data._precipitation;
                        }
                        if (data._precipitation_intensity_shortened != "-1")
                        {
                            if (template != "")
                            {
                                template += "/";
                                template += data._precipitation_intensity_shortened;
                            }
                            else
                            {
                                template += data._precipitation_intensity;
                            }
                        }
                        return template;
                    }
            }
        }
    }
}
