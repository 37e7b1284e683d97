/*
 * Holds the shared logic for the app's home-screen widget providers; each subclass sets a type,
 * layout, name and three request codes, then calls OnUpdate. OnUpdate creates a store model; for
 * Plus users it also refreshes the view model and, when the main activity isn't active, runs job
 * and notification checks. It then builds the RemoteViews and pushes them through the widget
 * manager. BuildRemoteViews fills the views through UpdateLayout, which picks helpers by widget
 * type, and wires tap targets in RegisterClicks. OnReceive handles the "expand" action by opening
 * either the store or the main activity.
 */
using System;

using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;

using ralvetor.Classes;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.Droid.Services;
using ralvetor.Models;
using ralvetor.ViewModels;
using System.Globalization;

namespace ralvetor.Droid
{
    public abstract class Widget_Base : AppWidgetProvider
    {
        /// <summary>
        /// Set by each subclass before it calls base OnUpdate. _type selects the fill and click
        /// branches, _layout the layout to inflate, and _name the key passed to the helpers.
        /// </summary>
        protected Type _type;
        protected int _layout;
        protected string _name;
        /// <summary>
        /// Request codes for the store, main and settings taps, in that order; the array holds
        /// three zeros until a subclass replaces it.
        /// </summary>
        protected int[] _requestCodes = new int[3];

        protected ViewModel_Droid_Store _store;
        /// <summary>
        /// Set by Initialise: the shared view model if one exists, otherwise a widget-owned one
        /// created once.
        /// </summary>
        protected ViewModel_Droid _viewModel;

        /// <summary>
        /// Being async void, this returns to the framework at the first await, and the widget
        /// update finishes later.
        /// </summary>
        public override async void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            try
            {
                _store = new ViewModel_Droid_Store(false);

                // Non-Plus users skip the data refresh; the widget is still built, and its taps
                // lead to the store.
                if (User_Droid.isPlus())
                {
                    // Reads _viewModel, so the subclass must call Initialise first.
                    await _viewModel.init(true, false, false, true);



                    try
                    {
                        // Background checks run only while the main activity isn't active.
                        // Notifications are checked when the stored time is empty or at least 5
                        // minutes old: a check 4 minutes ago is skipped, and one 6 minutes ago
                        // runs.
                        if (!Activity_Main.isActive())
                        {
                            Helper_Job.Check(context);

                            if (LocalStorage.lastNotificationCheck() == "" || Convertor_Time.nowInvariantCulture().Subtract(Convert.ToDateTime(LocalStorage.lastNotificationCheck(), CultureInfo.InvariantCulture)).TotalMinutes >= 5)
                            {
                                Helper_Notification.Check();
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }

                // The ComponentName is built from the Java class name of _type, so the update
                // reaches every instance of this provider, not only appWidgetIds.
                var thisWidget = new ComponentName(context, Java.Lang.Class.FromType(_type).Name);
                appWidgetManager.UpdateAppWidget(thisWidget, BuildRemoteViews(context, appWidgetIds));
            }
            catch (Exception ex)
            {
                Helper_Log.add("Widget_Base", ex);
            }
        }

        /// <summary>
        /// Only the "expand" action is handled here; every other intent goes through the base
        /// receiver alone.
        /// </summary>
        public override void OnReceive(Context context, Intent intent)
        {
            base.OnReceive(context, intent);

            try
            {
                if (intent.Action == "expand")
                {
                    if (_store == null)
                    {
                        _store = new ViewModel_Droid_Store(false);
                    }

                    // Set Activity
                    if (User_Droid.isPlus() == false)
                    {
                        Intent main = new Intent(context, typeof(Activity_Store));
                        // NewTask is required to start an activity from a receiver context, and
                        // ClearTask makes that task start fresh.
                        main.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                        context.StartActivity(main);
                    }
                    else
                    {
                        Intent main = new Intent(context, typeof(Activity_Main));
                        main.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                        context.StartActivity(main);
                    }
                }
            }
            catch (Exception ex)
            {
                Helper_Log.add(this.Class.Name, ex);
            }
        }

        /// <summary>
        /// Creates the RemoteViews from _layout, fills them and wires their clicks, and returns
        /// null after logging if either step throws. UpdateLayout returns at its first await, so it
        /// also pushes the views itself once they are filled.
        /// </summary>
        RemoteViews BuildRemoteViews(Context context, int[] appWidgetIds)
        {
            try
            {
                // Retrieve the widget layout. 
                RemoteViews widgetView = new RemoteViews(context.PackageName, _layout);


                UpdateLayout(widgetView);
                RegisterClicks(context, appWidgetIds, widgetView);

                return widgetView;
            }
            catch (Exception ex)
            {
                Helper_Log.add(_type.Name, ex);

                return null;
            }
        }

        /// <summary>
        /// Uses the shared view model when the app has one; otherwise it creates a widget-owned one
        /// only once and tags it with _type.
        /// </summary>
        protected void Initialise()
        {
            if (ViewModel_Droid.Instance() != null)
            {
                _viewModel = ViewModel_Droid.Instance();
            }
            else
            {
                if (_viewModel == null)
                {
                    _viewModel = new ViewModel_Droid(false);
                    _viewModel.SetCreator(_type);
                }
            }
        }

        /// <summary>
        /// Attaches PendingIntents to view ids; the ids differ by widget family, so each branch
        /// targets ids from that family's layout. UpdateCurrent replaces the extras of an existing
        /// matching PendingIntent.
        /// </summary>
        void RegisterClicks(Context context, int[] appWidgetIds, RemoteViews widgetView)
        {
            try
            {
                if (_store == null)
                {
                    _store = new ViewModel_Droid_Store(false);
                }

                // Set Activity
                if (User_Droid.isPlus() == false)
                {
                    // For non-Plus users, the main container carries an intent with "widget_store"
                    // set to true; later registrations on inner ids still apply on top of it.
                    Intent storeIntent = new Intent(context, typeof(Activity_Main));
                    Bundle extras = new Bundle();
                    extras.PutBoolean("widget_store", true);
                    storeIntent.PutExtras(extras);

                    PendingIntent storePendingIntent = PendingIntent.GetActivity(context, _requestCodes[0], storeIntent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
                    if (_type == typeof(Widget_Now) || _type == typeof(Widget_NowS))
                    {
                        widgetView.SetOnClickPendingIntent(Resource.Id.relativeLayout_Content, storePendingIntent);
                    }
                    else if (_type == typeof(Widget_Hourly) || _type == typeof(Widget_HourlyS))
                    {
                        widgetView.SetOnClickPendingIntent(Resource.Id.linearLayout_Container, storePendingIntent);
                    }
                    else
                    {
                        widgetView.SetOnClickPendingIntent(Resource.Id.LinearLayout_Main, storePendingIntent);
                    }
                }

                // Register Open Main
                if (_type == typeof(Widget_Now) || _type == typeof(Widget_NowS) || _type == typeof(Widget_Now_Today))
                {
                    try
                    {
                        // Intent Open Project
                        Intent intent_main = new Intent(context, typeof(Activity_Main));
                        intent_main.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        PendingIntent pendingIntent_main = PendingIntent.GetActivity(context, _requestCodes[1], intent_main, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
                        if (_type == typeof(Widget_Now_Today))
                        {
                            widgetView.SetOnClickPendingIntent(Resource.Id.table, pendingIntent_main);
                        }
                        else
                        {
                            widgetView.SetOnClickPendingIntent(Resource.Id.titlebar, pendingIntent_main);
                        }

                        // Intent open clock
                        Intent intent_clock = new Intent("android.intent.action.SHOW_ALARMS");
                        // The alarms and calendar PendingIntents both use request code 0, but
                        // their intents differ, so they stay separate.
                        PendingIntent pendingIntent_clock = PendingIntent.GetActivity(context, 0,
                                                                                     new Intent("android.intent.action.SHOW_ALARMS"),
                                                                                     PendingIntentFlags.Immutable);
                        intent_clock.SetFlags(ActivityFlags.NewTask);
                        widgetView.SetOnClickPendingIntent(Resource.Id.LinearLayout_Clock, pendingIntent_clock);

                        // Intent open calendar
                        Intent intent_calendar = new Intent();
                        ComponentName cn_calendar = new ComponentName("com.google.android.calendar", "com.android.calendar.LaunchActivity");
                        intent_calendar.SetComponent(cn_calendar);
                        PendingIntent pendingIntent_calendar = PendingIntent.GetActivity(context, 0, intent_calendar, PendingIntentFlags.Immutable);
                        widgetView.SetOnClickPendingIntent(Resource.Id.LinearLayout_Calendar, pendingIntent_calendar);

                    }
                    catch (Exception ex)
                    {
                        Helper_Log.add(this.Class.Name, ex);
                    }
                }
                else if (_type == typeof(Widget_NowXS))
                {
                    try
                    {
                        // Intent Open Project
                        Intent intent_main = new Intent(context, typeof(Activity_Main));
                        intent_main.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        PendingIntent pendingIntent_main = PendingIntent.GetActivity(context, _requestCodes[1], intent_main, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
                        widgetView.SetOnClickPendingIntent(Resource.Id.titlebar, pendingIntent_main);
                    }
                    catch (Exception ex)
                    {
                        Helper_Log.add(this.Class.Name, ex);
                    }
                }
                else
                {
                    // Intent Open Project
                    Intent intent_main = new Intent(context, typeof(Activity_Main));
                    intent_main.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                    PendingIntent pendingIntent_main = PendingIntent.GetActivity(context, _requestCodes[1], intent_main, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
                    widgetView.SetOnClickPendingIntent(Resource.Id.title, pendingIntent_main);

                    widgetView.SetOnClickPendingIntent(Resource.Id.expand, pendingIntent_main);

                    widgetView.SetOnClickPendingIntent(Resource.Id.summary, pendingIntent_main);
                    // For Plus users, the hourly widgets let the whole bar container open the app.
                    // Other types add only title1; the XL widget also adds its temperature fields
                    // and chart.
                    if (User_Droid.isPlus() && (_type == typeof(Widget_Hourly) || _type == typeof(Widget_HourlyS)))
                    {
                        widgetView.SetOnClickPendingIntent(Resource.Id.title1, pendingIntent_main);
                        widgetView.SetOnClickPendingIntent(Resource.Id.linearLayout_Container, pendingIntent_main);

                    }
                    else
                    {
                        widgetView.SetOnClickPendingIntent(Resource.Id.title1, pendingIntent_main);

                        if (_type == typeof(Widget_XL))
                        {
                            widgetView.SetOnClickPendingIntent(Resource.Id.temp, pendingIntent_main);
                            widgetView.SetOnClickPendingIntent(Resource.Id.temp1, pendingIntent_main);
                            widgetView.SetOnClickPendingIntent(Resource.Id.temp2, pendingIntent_main);
                            widgetView.SetOnClickPendingIntent(Resource.Id.chart, pendingIntent_main);
                        }
                    }

                    // Register Open Settings
                    Intent intent_settings = new Intent(context, typeof(Activity_Main));
                    intent_settings.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                    Bundle extrasSettings = new Bundle();
                    extrasSettings.PutBoolean("widget_settings", true);
                    intent_settings.PutExtras(extrasSettings);

                    // This intent targets the same activity as the main intent, so the third
                    // request code keeps it from replacing the main PendingIntent.
                    PendingIntent pendingIntent_settings = PendingIntent.GetActivity(context, _requestCodes[2], intent_settings, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
                    widgetView.SetOnClickPendingIntent(Resource.Id.imageView_OpenSettings, pendingIntent_settings);
                }
            }
            catch (Exception ex)
            {
                Helper_Log.add(_type.Name, ex);
            }
        }

        /// <summary>
        /// Initialises the layout for the widget family, then fills its layout and data; each pair
        /// runs only if initialisation returns true. XL fills a "today" table and an "upcoming"
        /// daily table and ignores _name. The final else covers every other type, including the
        /// daily widgets.
        /// </summary>
        protected async void UpdateLayout(RemoteViews widgetView)
        {
            try
            {
                if (_type == typeof(Widget_XL))
                {
                    // Initialise Widget
                    if (await Helper_Widget.InitaliseWidget_TableLayout(widgetView, _name))
                    {
                        // Update Layout
                        Helper_Widget.UpdateWidget_TableLayout(widgetView, "today");
                        Helper_Widget.UpdateWidget_TableData(_viewModel, widgetView, "today");

                        Helper_Widget.UpdateWidget_DTableLayout(widgetView, "upcoming");
                        Helper_Widget.UpdateWidget_DTableData(_viewModel, widgetView, "upcoming");
                    }
                }
                else if (_type == typeof(Widget_Now) || _type == typeof(Widget_NowS) || _type == typeof(Widget_Now_Today))
                {
                    // Initialise Widget
                    if (await Helper_Widget.InitaliseWidget_NowLayout(widgetView))
                    {
                        // Update
                        Helper_Widget.UpdateWidget_NowLayout(_viewModel, widgetView, _name);
                        Helper_Widget.UpdateWidget_NowData(_viewModel, widgetView, _name);
                    }
                }
                else if (_type == typeof(Widget_NowXS))
                {
                    // Initialise Widget
                    if (await Helper_Widget.InitaliseWidget_NowXSLayout(widgetView))
                    {
                        // Update
                        Helper_Widget.UpdateWidget_NowXSLayout(widgetView, _name);
                        Helper_Widget.UpdateWidget_NowXSData(_viewModel, widgetView, _name);
                    }
                }
                else if (_type == typeof(Widget_Hourly) || _type == typeof(Widget_HourlyS))
                {
                    // Initialise Widget
                    if (await Helper_Widget.InitaliseWidget_BarLayout(widgetView, _name))
                    {
                        // Update Layout
                        Helper_Widget.UpdateWidget_BarLayout(widgetView, _name);
                        Helper_Widget.UpdateWidget_BarData(_viewModel, widgetView, _name);
                    }
                }
                else if (_type == typeof(Widget_Chart_Hourly))
                {
                    // Initialise Widget
                    if (await Helper_Widget.InitaliseWidget_ChartLayout(widgetView, _name))
                    {
                        // Update Layout
                        Helper_Widget.UpdateWidget_ChartLayout(widgetView, _name);
                        Helper_Widget.UpdateWidget_LChartData(_viewModel, widgetView, _name);
                    }
                }
                else
                {
                    // Initialise Widget
                    if (await Helper_Widget.InitaliseWidget_TableLayout(widgetView, _name))
                    {
                        // Update Layout
                        Helper_Widget.UpdateWidget_TableLayout(widgetView, _name);
                        Helper_Widget.UpdateWidget_TableData(_viewModel, widgetView, _name);
                    }
                }

                // Push the filled views to every instance of this provider
                Context appContext = Application.Context;
                AppWidgetManager.GetInstance(appContext).UpdateAppWidget(new ComponentName(appContext, Java.Lang.Class.FromType(_type).Name), widgetView);

                // Update request counter
                ViewModel_Droid.Http().Post();

                // Update other widgets if needed 
                if (LocalStorage.lastForceWidgetUpdate() == "" || (int)Convertor_Time.nowInvariantCulture().Subtract(Convert.ToDateTime(LocalStorage.lastForceWidgetUpdate(), CultureInfo.InvariantCulture)).TotalMinutes > 1)
                {
                    // Runs only when no time is stored or more than one whole minute has passed.
                    // The int cast truncates, so 1.9 minutes becomes 1 and is skipped, while 2.0
                    // runs.
                    Helper_Widget.UpdateAll(_type);
                }


            }
            catch (Exception ex)
            {
                Helper_Log.add(this.Class.Name, ex);
            }
        }

        /// <summary>
        /// Builds a broadcast PendingIntent addressed to this provider class with the given action,
        /// using request code 0 and no flags.
        /// </summary>
        PendingIntent GetPendingSelfIntent(Context context, string action)
        {
            try
            {
                Intent intent = new Intent(context, _type);
                intent.SetAction(action);
                return PendingIntent.GetBroadcast(context, 0, intent, 0);
            }
            catch (Exception ex)
            {
                Helper_Log.add(_type.Name, ex);

                return null;
            }
        }

    }
}
