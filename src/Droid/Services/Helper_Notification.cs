/*
 * Builds and posts the app's Android notifications and the hourly chart strips shown inside them.
 * Check runs the precipitation, severe-weather and AM/PM summary checks when Activity_Main is not
 * active, and sends summaries through Push. Push, PushSilent and PushChart each wrap an Intent to
 * the given activity in a PendingIntent, build a NotificationCompat notification and post it under
 * notificationId. Each then calls ViewModel_Droid.Http().Post() and refreshes widgets when
 * lastForceWidgetUpdate is empty or at least two whole minutes old. CreateBChart fills a
 * RemoteViews container with cells from AddBCell and AddBCellSeparator, each coloured from one
 * hour of the hourly data. The ID and channel constants tie posted notifications to the channels
 * JobManager creates.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using AndroidX.Core.App;
using ralvetor.ViewModels;
using ralvetor.Droid.Classes;
using Newtonsoft.Json;
using ralvetor.Models;
using ralvetor.Droid.Models;
using ralvetor.Classes;
using System.Collections.Generic;
using Android.Widget;
using ralvetor.Views;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace ralvetor.Droid.Services
{
    public class Helper_Notification
    {
        /// <summary>
        /// Appends one chart cell for Hourly.Data[hour] to both cells and the layoutB container of
        /// views. A non-empty cell shows the hour's time and DTemperature in foreground colours
        /// taken from the hour's icon, plus supplementary data when that setting is on. An empty
        /// cell carries only the background colour. Any exception, such as an hour past the end of
        /// Hourly.Data, is swallowed, and one thrown before cells.Add leaves both the list and
        /// views unchanged.
        /// </summary>
        public static void AddBCell(Boolean basic, Int32 hour, List<RemoteViews> cells, RemoteViews views, Boolean isEmpty = true, Boolean showTimeOfDay = true)
        {
            try
            {
                RemoteViews cell;

                // The basic layout is used only for a non-empty cell with basic set; every other
                // combination uses widget_temp_Cell_Empty.
                if (isEmpty)
                {
                    cell = new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.widget_temp_Cell_Empty);
                }
                else if (basic)
                {
                    cell = new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.widget_temp_Cell_Basic);
                }
                else
                {
                    cell = new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.widget_temp_Cell_Empty);
                }

                // The background is set for empty and full cells alike, so an empty cell still
                // shows the colour for its hour's weather icon.
                cell.SetInt(Resource.Id.layoutWrapper, "setBackgroundColor", (Int32)Convertor_Colour_Droid.parseBg(ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[hour].Icon, true, true));

                if (!isEmpty)
                {
                    cell.SetTextColor(Resource.Id.content2, Convertor_Colour_Droid.parseFg(ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[hour].Icon, true, true));
                    cell.SetTextColor(Resource.Id.content3, Convertor_Colour_Droid.parseFg(ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[hour].Icon, true, true));
                    cell.SetTextViewText(Resource.Id.content2, ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[hour].Time + " ");
                    cell.SetTextViewText(Resource.Id.content3, ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[hour].DTemperature);

                    if (Settings.isWidgetSupplementaryDataOn())
                    {
                        String supplementaryData = Helper_Widget.GetSupplementaryData(ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[hour], false, true);
                        cell.SetTextViewText(Resource.Id.content4, supplementaryData);

                        // Text longer than four characters is shrunk to size 10 in unit 2, which
                        // Android's TypedValue defines as scaled pixels (sp). For example, a
                        // five-character string gets the smaller size, while a four-character one
                        // keeps the layout's size.
                        if (supplementaryData.Length > 4)
                        {
                            cell.SetTextViewTextSize(Resource.Id.content4, 2, 10);
                        }
                    }
                }
                else
                {
                    cell.SetTextViewText(Resource.Id.content2, "");
                    cell.SetTextViewText(Resource.Id.content3, "");
                    // Empty cells get 12 pixels of padding on every side in place of text.
                    cell.SetViewPadding(Resource.Id.layoutWrapper, 12, 12, 12, 12);
                }

                // content4 is shown only for non-basic cells with the supplementary-data setting
                // on; basic cells still get the text set above, but it stays hidden.
                if (!basic && Settings.isWidgetSupplementaryDataOn())
                {
                    cell.SetViewVisibility(Resource.Id.content4, ViewStates.Visible);
                }
                else
                {
                    cell.SetViewVisibility(Resource.Id.content4, ViewStates.Gone);
                }

                cells.Add(cell);
                views.AddView(Resource.Id.layoutB, cell);
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Notification IDs passed to NotificationManager.Notify; posting again with the same ID
        /// replaces the earlier notification. Push adds 50 and PushSilent/PushChart add 60 to get
        /// the PendingIntent request code, so _NOTIFICATION_ID_TEMP 4 becomes 54 or 64.
        /// </summary>
        public static readonly int _NOTIFICATION_ID_ALERT           = 1;
        public static readonly int _NOTIFICATION_ID_WARNING_ALERT   = 10;
        public static readonly int _NOTIFICATION_ID_PRECIP_ALERT    = 11;
        public static readonly int _NOTIFICATION_ID_SUMMARY_AM      = 2;
        public static readonly int _NOTIFICATION_ID_SUMMARY_AM_TRIGGER = 22;
        public static readonly int _NOTIFICATION_ID_SUMMARY_PM      = 3;
        public static readonly int _NOTIFICATION_ID_SUMMARY_PM_TRIGGER = 33;
        public static readonly int _NOTIFICATION_ID_TEMP            = 4;
        public static readonly int _NOTIFICATION_ID_CUSTOM          = 5;

        /// <summary>
        /// Channel IDs used when building notifications; JobManager.CreateNotificationChannels
        /// creates channels under these same IDs on Android 8.0 and later.
        /// </summary>
        public static readonly string _CHANNEL_ID_ALERT             = "alert";
        public static readonly string _CHANNEL_ID_SUMMARY           = "summary";
        public static readonly string _CHANNEL_ID_TEMP              = "temp";
        public static readonly string _CHANNEL_ID_TEMP_HIGHPRIORITY = "tempPriorityHigh";
        public static readonly string _CHANNEL_ID_CUSTOM            = "custom";

        /// <summary>
        /// Removes every notification this app has posted, whatever its ID or channel.
        /// </summary>
        public static void CancelAll()
        {
            NotificationManager notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
            notificationManager.CancelAll();
        }

        /// <summary>
        /// Runs all enabled notification checks in turn. Because it is async void, callers can't
        /// await it, and exceptions are caught here rather than passed up. Each check has its own
        /// try block, so a failure in one doesn't stop the later ones.
        /// </summary>
        public static async void Check()
        {
            try
            {
                // Checks run only while Activity_Main is not active and the loaded Http data comes
                // from the source chosen in Settings.
                if (!Activity_Main.isActive() && ViewModel.Http().Source() == Settings.source())
                {
                    // The precipitation and severe-weather checks both sit under the master alert
                    // setting; the summaries below don't.
                    if (Settings.isNotificationAlertOn())
                    {
                        //precip alert
                        if (Settings.isNotificationPrecipitationOn())
                        {
                            try
                            {
                                Message_Alert_Precip message = new Message_Alert_Precip();
                                // init runs before isNotificationPending, the same order Job_Alert
                                // uses.
                                message.ViewModel().init();
                                if (message.ViewModel().isNotificationPending())
                                {
                                    message.ViewModel().Push();
                                }
                            }
                            catch (Exception e) { }
                        }

                        //severe weather alert
                        if (Settings.isNotificationSevereWeatherOn())
                        {
                            try
                            {
                                Message_Alert_Warning message = new Message_Alert_Warning();
                                if (ViewModel.Http().Response.Alert != null)
                                {
                                    // Each alert in the response is checked and pushed on its own,
                                    // so several warnings can be posted in one pass.
                                    foreach (ResponseCityAlert alert in ViewModel.Http().Response.Alert)
                                    {
                                        if (message.ViewModel().isNotificationPending(alert))
                                        {
                                            message.ViewModel().Push(alert);
                                        }
                                    }
                                }
                            }
                            catch (Exception e) { }
                        }
                    }

                    //summary alert - AM
                    if (Settings.isNotificationAmOn())
                    {
                        try
                        {
                            // Skips when a summary was already sent today. Otherwise the condition
                            // below accepts the send hour at or after the send minute, or any time
                            // in the following hour, since && binds tighter than ||. With a send
                            // time of 7:30, the times 7:45 and 8:59 qualify, while 7:10 and 9:00
                            // don't.
                            if (!Message_Summary_Am.wasSentToday())
                            {
                                //account for skipping past the alarm if scheduling wasn't fired
                                if (DateTime.Now.Hour > Settings.notificationAmSendAt()[0] && DateTime.Now.Hour - Settings.notificationAmSendAt()[0] == 1 ||
                                    DateTime.Now.Hour == Settings.notificationAmSendAt()[0] && DateTime.Now.Minute >= Settings.notificationAmSendAt()[1])
                                {
                                    Message_Summary_Am message = new Message_Summary_Am();
                                    // Nothing is posted when Pull returns false, but the AM job is
                                    // still reset below.
                                    if (await message.Pull())
                                    {
                                        String channelId        = _CHANNEL_ID_SUMMARY;
                                        int    notificationId   = _NOTIFICATION_ID_SUMMARY_AM;

                                        Bundle bundle = new Bundle();
                                        // The day extra reaches Activity_Main through the intent
                                        // Push builds; the AM summary passes 0 and the PM summary
                                        // passes 1.
                                        bundle.PutInt("day", 0);

                                        if (Push(null, typeof(Activity_Main), bundle, notificationId, channelId, message.GetTitle(), message.GetSummary(), Resource.Drawable.icon_status, false))
                                        {
                                            // The send time is recorded only when Push returns
                                            // true, that is, when the notification was posted and
                                            // its follow-up steps finished.
                                            LocalStorage_Droid.Instance().Update("notificationLastSummaryAm", Convertor_Time.nowInvariantCultureStr());
                                        }
                                    }

                                    // The reset runs whether or not a summary was posted, as soon
                                    // as the send window has been reached.
                                    Scheduler_Job.Instance().resetJobSummaryAm();
                                }
                            }
                        }
                        catch (Exception e) { }
                    }

                    //summary alert - PM
                    if (Settings.isNotificationPmOn())
                    {
                        try
                        {
                            // Uses the same send-window rule as the AM summary, based on
                            // notificationPmSendAt.
                            if (!Message_Summary_Pm.wasSentToday())
                            {
                                //account for skipping past the alarm if scheduling wasn't fired
                                if (DateTime.Now.Hour > Settings.notificationPmSendAt()[0] && DateTime.Now.Hour - Settings.notificationPmSendAt()[0] == 1 ||
                                    DateTime.Now.Hour == Settings.notificationPmSendAt()[0] && DateTime.Now.Minute >= Settings.notificationPmSendAt()[1])
                                {
                                    Message_Summary_Pm message = new Message_Summary_Pm();
                                    if (await message.Pull())
                                    {
                                        String channelId        = _CHANNEL_ID_SUMMARY;
                                        int    notificationId   = _NOTIFICATION_ID_SUMMARY_PM;

                                        Bundle bundle = new Bundle();
                                        bundle.PutInt("day", 1);

                                        if (Push(null, typeof(Activity_Main), bundle, notificationId, channelId, message.GetTitle(), message.GetSummary(), Resource.Drawable.icon_status, false))
                                        {
                                            LocalStorage_Droid.Instance().Update("notificationLastSummaryPm", Convertor_Time.nowInvariantCultureStr());
                                        }
                                    }

                                    Scheduler_Job.Instance().resetJobSummaryPm();
                                }
                            }
                        }
                        catch (Exception e) { }
                    }
                }
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Appends a separator cell with the background colour of the given hour's icon, to both
        /// cells and views. Exceptions are swallowed as in AddBCell.
        /// </summary>
        public static void AddBCellSeparator(Int32 hour, List<RemoteViews> cells, RemoteViews views)
        {
            try
            {
                RemoteViews cell = new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.widget_temp_Cell_Separator);
                cell.SetInt(Resource.Id.layoutWrapper, "setBackgroundColor", (Int32)Convertor_Colour_Droid.parseBg(ralvetor.ViewModels.ViewModel.Http().Response.Hourly.Data[hour].Icon, true, true));
                cells.Add(cell);
                views.AddView(Resource.Id.layoutB, cell);
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Walks numHours consecutive hours from indexStartFrom, adding a cell and then a separator
        /// for each. A full cell with time and temperature goes on the first hour, and again when
        /// four hours have passed since the last full cell or precipitation starts (hour j wet,
        /// hour j-1 dry). Full cells are added only while i &lt; 18 and at most seven exist so far;
        /// every other hour gets an empty coloured cell. Example with indexStartFrom 10 and no
        /// rain: full cells at j 10, 14, 18, 22 and 26, empty ones elsewhere.
        /// </summary>
        public static void CreateBChart(RemoteViews views, Int32 indexStartFrom, Int32 numHours = 20, Boolean basic = false)
        {
            List<RemoteViews> cells = new List<RemoteViews>();

            // lastHourWithTemp is an absolute index into Hourly.Data like j, not an offset like i.
            // The first pass sets it, because i == 0 always takes the full-cell branch.
            Int32 lastHourWithTemp = 0, numHoursListed = 0;
            for (Int32 i = 0, j = indexStartFrom; i < numHours; i++, j++)
            {
                //VIEW CURRENT TEMP
                if ((numHoursListed <= 6) && i < 18)
                {
                    // Precipitation and time checks read ViewModel_Droid.InstanceBg()._http, while
                    // AddBCell reads ViewModel.Http(). When i == 0 the || short-circuits, so
                    // Data[j - 1] isn't read and an indexStartFrom of 0 never indexes -1.
                    if (i == 0 || j - lastHourWithTemp == 4 ||
                                                                ralvetor.Classes.Helper_Weather.isPrecip(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[j].Icon) &&
                                                               !ralvetor.Classes.Helper_Weather.isPrecip(ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[j - 1].Icon))
                    {
                        if (!Settings.isTime24hr())
                        {
                            // In 12-hour mode, a full cell exactly one hour after the previous
                            // one, with the same TimeOfDay, passes false for showTimeOfDay; this
                            // happens when rain starts the hour after a full cell. All other full
                            // cells pass true.
                            if (i > 0 && ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[j].TimeOfDay == ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[lastHourWithTemp].TimeOfDay &&
                                         ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[j].TimeHour - ViewModel_Droid.InstanceBg()._http.Response.Hourly.Data[lastHourWithTemp].TimeHour == 1)
                            {
                                AddBCell(basic, j, cells, views, false, false);
                            }
                            else
                            {
                                AddBCell(basic, j, cells, views, false, true);
                            }
                        }
                        else
                        {
                            AddBCell(basic, j, cells, views, false, true);
                        }

                        AddBCellSeparator(j, cells, views);

                        // Recording j here makes the next four-hour gap count from this cell,
                        // including one added because rain started.
                        lastHourWithTemp = j;
                        numHoursListed++;
                    }
                    else
                    {
                        if (i > 0)
                        {
                            AddBCell(basic, j, cells, views);
                            AddBCellSeparator(j, cells, views);
                        }
                    }
                }
                else
                {
                    if (i > 0)
                    {
                        AddBCell(basic, j, cells, views);
                        AddBCellSeparator(j, cells, views);
                    }
                }
            }
        }

        /// <summary>
        /// Posts a standard text notification that opens activity with bundle as its extras.
        /// Returns true only if the notification was posted and the follow-up steps finished.
        /// Returns false for an empty title, a text of one character or less, or any exception,
        /// including a null text, whose Length throws.
        /// </summary>
        public static bool Push(Context context, System.Type activity, Bundle bundle, int notificationId, string channelId, string title, string text, int icon, bool ongoing = false)
        {
            try
            {
                if (title == "" || text == "" || text.Length <= 1)
                {
                    return false; 
                }

                if (context == null)
                {
                    context = Android.App.Application.Context;
                }

                Intent intent = new Intent(context, activity);

                if (bundle != null)
                {
                    intent.PutExtras(bundle);
                }

                // Two PendingIntents whose intents differ only in extras are treated as the same
                // when the request code matches, so the code is derived from notificationId to
                // keep each ID's extras separate; ID 2 uses 52.
                int requestId = notificationId + 50; //unique notificationId is needed for each notification to come with its own payload data
                PendingIntent pendingIntent = PendingIntent.GetActivity(context, requestId, intent, PendingIntentFlags.Immutable);

                // BigTextStyle shows the full text when the notification is expanded; the
                // collapsed view shows the content text.
                NotificationCompat.BigTextStyle bigTextStyle = new NotificationCompat.BigTextStyle();
                bigTextStyle.BigText(text);

                NotificationCompat.Builder notification = new NotificationCompat.Builder(context, channelId)
                    .SetContentIntent(pendingIntent)
                    .SetContentTitle(title)
                    .SetContentText(text)
                    .SetStyle(bigTextStyle)
                    .SetSmallIcon(icon)
                    .SetAutoCancel(true);
                // Ongoing notifications can't be swiped away. They alert only on the first post,
                // so later updates under the same ID stay quiet, and their vibration pattern is
                // cleared.
                if (ongoing)
                {
                    notification.SetOngoing(true);
                    notification.SetPriority((int)NotificationPriority.High);
                    notification.SetOnlyAlertOnce(true); //helps stop sound from firing from each update - the best we can do with 'silent' flag]
                    try { notification.SetVibrate(null); } catch (System.Exception e) { } //[2023-03-09: fixes weird bug where 1kb vibrate value present in persistent cold notif]

                    //handle setting 'Secret' option LockScreen visibility so only the "On High Shows On Lock Screen" is the only option that works
                    if (Settings.notificationCurrentTemp() == "high" && Settings.isNotificationCurrentTempOnLockScreen())
                    {
                        notification.SetVisibility(NotificationCompat.VisibilityPublic);
                    }
                    else
                    {
                        notification.SetVisibility(NotificationCompat.VisibilitySecret);
                    }
                }

                Android.App.Notification builtNotification = notification.Build();
                NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
                notificationManager.Notify(notificationId, builtNotification);

                //App functions can now use this data
                ViewModel_Droid.Http().Post();
                // PushSilent and PushChart don't write lastNotificationCheck.
                LocalStorage_Droid.Instance().Update("lastNotificationCheck", Convertor_Time.nowInvariantCultureStr());

                // Widgets refresh when lastForceWidgetUpdate is empty or more than one whole
                // minute old. The (Int32) cast truncates, so 1.9 minutes gives 1 and no refresh,
                // while 2.0 gives 2 and refreshes. If the stored value can't be parsed,
                // Convert.ToDateTime throws, and Push returns false even though the notification
                // is already shown.
                if (LocalStorage.lastForceWidgetUpdate() == "" || (Int32)Convertor_Time.nowInvariantCulture().Subtract(Convert.ToDateTime(LocalStorage.lastForceWidgetUpdate(), System.Globalization.CultureInfo.InvariantCulture)).TotalMinutes > 1)
                {
                    Helper_Widget.UpdateAll(null);
                }

                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }

       /// <summary>
       /// Posts an ongoing notification that the user can't swipe away and that shows the fixed
       /// notification_simple layout instead of a title and text, so no text check is made. Unlike
       /// Push, the PendingIntent is OneShot, so it works for a single tap, and the request-code
       /// offset is 60, the same as PushChart's.
       /// </summary>
       public static bool PushSilent(Context context, System.Type activity, Bundle bundle, int notificationId, string channelId, int icon)
       {
           try
           {
                if (context == null)
                {
                    context = Android.App.Application.Context;
                }

                Intent intent = new Intent(context, activity);

                if (bundle != null)
                {
                    intent.PutExtras(bundle);
                }

                int requestId = notificationId + 60; //unique notificationId is needed for each notification to come with its own payload data
               PendingIntent pendingIntent = PendingIntent.GetActivity(context, requestId, intent, PendingIntentFlags.Immutable | PendingIntentFlags.OneShot);

               Android.App.Notification notification = new NotificationCompat.Builder(context, channelId)
                   .SetContentIntent(pendingIntent)
                   .SetContent(new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.notification_simple))
                   .SetSmallIcon(icon)
                   .SetAutoCancel(false)
                   .SetOngoing(true)
                   .SetPriority((int)NotificationPriority.High)
                   .SetOnlyAlertOnce(true) //helps stop sound from firing from each update - the best we can do with 'silent' flag]
                   .Build();

               NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
               notificationManager.Notify(notificationId, notification);

               //App functions can now use this data
               ViewModel_Droid.Http().Post();

               // Uses the same whole-minute widget refresh rule as Push.
               if (LocalStorage.lastForceWidgetUpdate() == "" || (Int32)Convertor_Time.nowInvariantCulture().Subtract(Convert.ToDateTime(LocalStorage.lastForceWidgetUpdate(), System.Globalization.CultureInfo.InvariantCulture)).TotalMinutes > 1)
               {
                   Helper_Widget.UpdateAll(null);
               }

               return true;
            }
            catch (System.Exception e)
           {
               return false;
            }
       }

        /// <summary>
        /// Posts the ongoing current-temperature notification under title. Its body is a summary of
        /// 16 hourly entries and, when the chart setting is on, a strip of hourly cells. Returns
        /// false on any exception, including one thrown while building the summary or the chart.
        /// </summary>
        public static bool PushChart(Context context, System.Type activity, Bundle bundle, int notificationId, string channelId, string title, string text, int icon, Int32 indexStartFrom)
        {
            try
            {
                if (context == null)
                {
                    context = Android.App.Application.Context;
                }

                Intent intent = new Intent(context, activity);

                if (bundle != null)
                {
                    intent.PutExtras(bundle);
                }

                int requestId = notificationId + 60; //unique notificationId is needed for each notification to come with its own payload data
                PendingIntent pendingIntent = PendingIntent.GetActivity(context, requestId, intent, PendingIntentFlags.Immutable | PendingIntentFlags.OneShot);

                NotificationCompat.Builder notification = new NotificationCompat.Builder(context, channelId)
                    .SetContentIntent(pendingIntent)
                    .SetSmallIcon(icon)
                    .SetAutoCancel(false)
                    .SetOngoing(true)
                    .SetPriority((int)NotificationPriority.High)
                    .SetOnlyAlertOnce(true) //helps stop sound from firing from each update - the best we can do with 'silent' flag]
                    .SetContentTitle(title);

                // The summary range starts at Hourly._indexStartFrom; the indexStartFrom parameter
                // only positions the chart.
                View_Card_Range_Hour card = new View_Card_Range_Hour(ViewModel.Http().Response.Hourly._indexStartFrom, ViewModel.Http().Response.Hourly._indexStartFrom + 16);
                card.prepSummary();
                card.setSummary();
                String summary = card.Summary;
                // Newlines become spaces, then each pair of spaces becomes one in a single pass,
                // so three spaces end as two.
                summary = summary.Replace(System.Environment.NewLine, " ");
                summary = summary.Replace("  ", " ");

                if (Settings.isNotificationCurrentTempInclChart())
                {
                    //build view for chart
                    RemoteViews views = new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.notification_chart_collapsed);
                    // The collapsed view uses basic cells over 24 hours and hides the summary; the
                    // expanded view below uses full cells and shows it.
                    CreateBChart(views, indexStartFrom, 24, true);
                    views.SetViewVisibility(Resource.Id.chart_summary, ViewStates.Gone);

                    //build notification with the view
                    RemoteViews viewExp = new RemoteViews(Android.App.Application.Context.PackageName, Resource.Layout.notification_chart_expanded);
                    CreateBChart(viewExp, indexStartFrom, 24, false);
                    viewExp.SetTextViewText(Resource.Id.chart_summary, summary);
                    // The summary text is black on a light system theme and white otherwise.
                    if (Classes.Helper_Colour_Droid.GetSystemTheme() == "light")
                    {
                        viewExp.SetTextColor(Resource.Id.chart_summary, Android.Graphics.Color.Black);
                    }
                    else
                    {
                        viewExp.SetTextColor(Resource.Id.chart_summary, Android.Graphics.Color.White);
                    }
                    // DecoratedCustomViewStyle keeps the system header and icon around the custom
                    // collapsed and expanded views.
                    notification.SetStyle(new NotificationCompat.DecoratedCustomViewStyle()).SetCustomContentView(views).SetCustomBigContentView(viewExp);
                    notification.SetContentText(summary);
                }
                else
                {
                    // Without the chart, only the big-text style carries the summary; no content
                    // text is set.
                    NotificationCompat.BigTextStyle bigTextStyle = new NotificationCompat.BigTextStyle();
                    bigTextStyle.BigText(summary);
                    notification.SetStyle(bigTextStyle);
                }

                //handle setting 'Secret' option LockScreen visibility so only the "On High Shows On Lock Screen" is the only option that works
                if (Settings.notificationCurrentTemp() == "high" && Settings.isNotificationCurrentTempOnLockScreen())
                {
                    notification.SetVisibility(NotificationCompat.VisibilityPublic);
                }
                else
                {
                    notification.SetVisibility(NotificationCompat.VisibilitySecret);
                }

                Android.App.Notification builtNotification      = notification.Build();
                NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
                notificationManager.Notify(notificationId, builtNotification);

                //App functions can now use this data
                ViewModel_Droid.Http().Post();

                if (LocalStorage.lastForceWidgetUpdate() == "" || (Int32)Convertor_Time.nowInvariantCulture().Subtract(Convert.ToDateTime(LocalStorage.lastForceWidgetUpdate(), System.Globalization.CultureInfo.InvariantCulture)).TotalMinutes > 1)
                {
                    Helper_Widget.UpdateAll(null);
                }

                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }
    }
}
