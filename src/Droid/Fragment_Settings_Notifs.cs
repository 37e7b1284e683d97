/*
 * Builds the notification settings page. It inflates the layout, copies the stored notification
 * settings into switches, checkboxes and value labels, and attaches handlers that write each
 * change back through Settings_Droid.Instance().Update. Where a scheduled job depends on a value,
 * the handlers also set, unset or reset that job. OnCreateView stores the fragment in a static
 * field, because the nested popup and time-picker listeners reach its private widgets through
 * Instance(). Setup runs in a fixed order: bind widgets, load values, then attach handlers, so
 * setting the chart checkbox while loading does not trigger its change handler. The feature
 * switches are gated on User_Droid.isPlus(), and a recycler view lists user-created notifications.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.CardView.Widget;
using AndroidX.RecyclerView.Widget;
using ralvetor.Droid.Adapters;
using static ralvetor.Droid.Adapters.RecyclerAdapter_Notifications_Items;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.Droid.Services;
using ralvetor.Classes;
using ralvetor.Models;
using Newtonsoft.Json;
using PopupMenu = AndroidX.AppCompat.Widget.PopupMenu;

namespace ralvetor.Droid
{
    /// <summary>
    /// Notification settings section hosted by Activity_Settings. Every handler and listener here
    /// uses Activity_Settings.Instance() as its context and string source rather than the fragment
    /// itself.
    /// </summary>
    [Activity(MainLauncher = false, Theme = "@style/LightTheme")]
    public class Fragment_Settings_Notifs : Activity_Settings.PreferenceSection
    {
        /// <summary>
        /// The last instance whose OnCreateView ran. The nested listener classes read it through
        /// Instance() to reach private widgets such as _temp_toggle and _view. It stays null until
        /// a view has been created.
        /// </summary>
        private static Fragment_Settings_Notifs _instance;

        /// <summary>
        /// Root layout returned by Root(). It is null until SetBindings has run.
        /// </summary>
        private LinearLayout                                _root;
        /// <summary>
        /// Adapter for the list of user-created notifications. ResetAdapter replaces it with a
        /// fresh instance each time it runs.
        /// </summary>
        private RecyclerAdapter_Notifications               _adapter;
        private RecyclerView.LayoutManager                  _layoutManager;
        private RecyclerView                                _recyclerView;
        private Settings_Notifs_Droid                       _model;

        //----------------------------------------------------------------------------------------

        private CardView         _createYourOwn;

        /// <summary>
        /// Checkbox stored under notificationCurrentTemp_inclChart. It is visible only for the low
        /// and high temperature levels.
        /// </summary>
        private CheckBox         _temp_inclChart;

        private CardView         _custom_sendCriteria;
        /// <summary>
        /// Checkbox that flips the notificationCustomSendWhenTrue setting. SetValues gives it its
        /// initial state from that same setting.
        /// </summary>
        private CheckBox         _custom_sendCriteria_checkbox;

        /// <summary>
        /// Feature switches. Their click handlers decide the new state from the stored setting, not
        /// from Checked, so each switch must start in step with its setting.
        /// </summary>
        private Switch           _alerts_toggle,            _reportAm_toggle,            _reportPm_toggle,           _temp_toggle;
        /// <summary>
        /// Value labels. Each shows the current choice as localized text, is underlined in SetFont,
        /// and opens a popup menu or time picker when tapped.
        /// </summary>
        private TextView                                    _alerts_type,              _alerts_precipProbability, _alerts_precipIntensity, _reportAm_sendAt, _reportPm_sendAt, _temp_type, _temp_lockscreen;

        /// <summary>
        /// Inflated page layout. PopupMenuListener_Temp also uses it, through Instance(), to find
        /// temp_desc3.
        /// </summary>
        private View           _view;

        /// <summary>
        /// Cached send times as arrays with the hour at index 0 and the minute at index 1, used to
        /// preset the time pickers. TimePickerListener refreshes them after each pick, so the next
        /// picker opens at the new time.
        /// </summary>
        private int[] _reportAm, _reportPm;

        private int _alertType;

        //----------------------------------------------------------------------------------------

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Creates the page view in this order: bind widgets, load stored values, attach
            // handlers, apply fonts, then fill the list. An exception at any step is caught, the
            // remaining steps are skipped and _view is still returned.
            try
            {
                // Registered first so the nested listeners, which call Instance(), reach this
                // fragment and its widgets.
                _instance = this;

                // Inflated without attaching to the container; the returned view is handed back to
                // the caller.
                _view = inflater.Inflate(Resource.Layout.page_settings_notifs, container, false);

                SetBindings();
                SetValues();
                SetEventHandlers();
                SetFont();

                _model = new Settings_Notifs_Droid();
                // Needs _recyclerView, which SetBindings has already found and given a vertical
                // linear layout manager.
                SetAdapter();
            }
            catch (Exception)
            {
            }

            return _view;
        }

        /// <summary>
        /// Opens the store activity, started from the settings activity rather than from this
        /// fragment. The feature switches call it when the user is not Plus.
        /// </summary>
        private void Redirect()
        {
            var _intent = new Intent(Activity_Settings.Instance(), typeof(Activity_Store));
            Activity_Settings.Instance().StartActivity(_intent);
        }

        /// <summary>
        /// This page does not react to section updates, so the string is ignored.
        /// </summary>
        public override void Update(string s)
        {
        }

        //----------------------------------------------------------------------------------------//

        public void ResetAdapter()
        {
            // Builds a new adapter over the same recycler view, passing false where the first
            // build in SetAdapter passes true. The list is therefore refilled from scratch, for
            // example after a new notification is inserted.
            _adapter = new RecyclerAdapter_Notifications(_recyclerView, false);
            _recyclerView.SetAdapter(_adapter);
        }

        private void SetAdapter()
        {
            // Only the first call builds the adapter with the clean-up. Later calls, for a new
            // recycler view, reset the adapter onto it.
            if (_adapter != null)
            {
                ResetAdapter();
                return;
            }

            // Only this first build passes true; ResetAdapter always passes false.
            _adapter = new RecyclerAdapter_Notifications(_recyclerView, true);
            _recyclerView.SetAdapter(_adapter);
        }

        /// <summary>
        /// Looks up every widget from _view. It must run after inflation and before SetValues,
        /// SetEventHandlers and SetFont, which all use these fields.
        /// </summary>
        private void SetBindings()
        {
            _root              = _view.FindViewById<LinearLayout>      (Resource.Id.root);
            _recyclerView      = _view.FindViewById<RecyclerView>      (Resource.Id.customNotifications_recyclerView);
            // Nested scrolling is switched off for the list, which sits inside the page's own
            // layout.
            _recyclerView.NestedScrollingEnabled = false;
            _layoutManager     = new LinearLayoutManager(Activity_Settings.Instance(), RecyclerView.Vertical, false);
            _recyclerView.SetLayoutManager(_layoutManager);

            _alerts_toggle                  = _view.FindViewById<Switch>            (Resource.Id.alerts_toggle);
            _alerts_type                    = _view.FindViewById<TextView>          (Resource.Id.alerts_type);
            _alerts_precipIntensity         = _view.FindViewById<TextView>          (Resource.Id.alerts_precipIntensity);
            _alerts_precipProbability       = _view.FindViewById<TextView>          (Resource.Id.alerts_precipProbability);

            _createYourOwn                  = _view.FindViewById<CardView>          (Resource.Id.settings_notifs_createYourOwn);

            _custom_sendCriteria            = _view.FindViewById<CardView>          (Resource.Id.settings_notifs_customNotification_sendCriteria);
            _custom_sendCriteria_checkbox   = _view.FindViewById<CheckBox>          (Resource.Id.settings_notifs_customNotification_sendCriteria_checkbox);

            _reportAm_toggle                = _view.FindViewById<Switch>            (Resource.Id.report_am_toggle);
            _reportAm_sendAt                = _view.FindViewById<TextView>          (Resource.Id.report_am_sendAt);
            _reportPm_sendAt                = _view.FindViewById<TextView>          (Resource.Id.report_pm_sendAt);
            _reportPm_toggle                = _view.FindViewById<Switch>            (Resource.Id.report_pm_toggle);

            _temp_type                      = _view.FindViewById<TextView>          (Resource.Id.temp_type);
            _temp_lockscreen                = _view.FindViewById<TextView>          (Resource.Id.temp_lockscreen);
            _temp_toggle                    = _view.FindViewById<Switch>            (Resource.Id.temp_toggle);
            _temp_inclChart                 = _view.FindViewById<CheckBox>          (Resource.Id.temp_inclChart);

            // When the configured font name does not contain fira, the padding of the five section
            // icons is cleared to zero. With a fira font the layout's padding is kept.
            if (!Settings.font().Contains("fira"))
            {
                _view.FindViewById<ImageView>(Resource.Id.settings_notifs_createYourOwn_img).SetPadding(0, 0, 0, 0);
                _view.FindViewById<ImageView>(Resource.Id.report_am_clock_img).SetPadding(0, 0, 0, 0);
                _view.FindViewById<ImageView>(Resource.Id.report_pm_clock_img).SetPadding(0, 0, 0, 0);
                _view.FindViewById<ImageView>(Resource.Id.alerts_alert_img).SetPadding(0, 0, 0, 0);
                _view.FindViewById<ImageView>(Resource.Id.temp_thermometer_img).SetPadding(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Attaches every click and change handler. Each one persists its value and, where a
        /// scheduled job depends on it, sets, unsets or resets that job.
        /// </summary>
        private void SetEventHandlers()
        {
            //Alerts
            _alerts_toggle.Click += (a, b) =>
            {
                // For non-Plus users this opens the store and turns the switch, already toggled by
                // the click, back off. Nothing is stored and no job is touched.
                if (!User_Droid.isPlus())
                {
                    Redirect();
                    _alerts_toggle.Checked = false;

                    return;
                }

                // The new state is the inverse of the stored one. Example: stored true leads to
                // the alert job being unset and false being stored, which matches the switch the
                // click just turned off.
                if (Settings.notificationAlert())
                {
                    JobManager.Instance().Scheduler().unsetJobAlert();
                    Settings_Droid.Instance().Update("notificationAlert", false);
                }
                else
                {
                    JobManager.Instance().Scheduler().setJobAlert(30);
                    Settings_Droid.Instance().Update("notificationAlert", true);
                }
            };

            _alerts_type.Click += (a, b) =>
            {
                // The items come from menu_alertType. PopupMenuListener_Alerts maps their ids to
                // the stored types 1, 2 or 0.
                var popupMenu = new PopupMenu(Activity_Settings.Instance(), _alerts_type);
                popupMenu.Gravity = (int)GravityFlags.Start;
                popupMenu.Inflate(Resource.Menu.menu_alertType); //load menu from xml
                popupMenu.SetOnMenuItemClickListener(new PopupMenuListener_Alerts(_alerts_type));
                Helper_Layout.ChangePopupTypeface(popupMenu);
                popupMenu.Show();
            };

            // Item ids double as the stored values, so the item with id 60 is saved as 60. The 100
            // item has no chance-of-rain suffix, which matches the text SetValues builds for a
            // stored 100.
            _alerts_precipProbability.Click += async (a, b) =>
            {
                var _popup = new PopupMenu(Activity_Settings.Instance(), _alerts_precipProbability);
                _popup.Gravity = (int)GravityFlags.Start;
                _popup.Menu.Add(0, 25, 0, "25% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain));
                _popup.Menu.Add(0, 40, 0, "40% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain));
                _popup.Menu.Add(0, 50, 0, "50% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain));

                _popup.Menu.Add(0, 60, 0, "60% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain));
                _popup.Menu.Add(0, 70, 0, "70% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain));
                _popup.Menu.Add(0, 80, 0, "80% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain));
                _popup.Menu.Add(0, 90, 0, "90% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain));
                _popup.Menu.Add(0, 100, 0, "100%");
                // The ids added above must stay in step with the cases in
                // PopupMenuListener_Alerts_PrecipProbability.
                _popup.SetOnMenuItemClickListener(new PopupMenuListener_Alerts_PrecipProbability(_alerts_precipProbability));
                Helper_Layout.ChangePopupTypeface(_popup, true);

                // Because the lambda is async, the click handler returns at this await and the
                // menu appears after a 50 ms wait.
                await Task.Delay(50);
                _popup.Show();
            };

            // Ids 1 to 4 are the stored intensity levels, from light to extreme.
            // PopupMenuListener_Alerts_PrecipIntensity saves the chosen id.
            _alerts_precipIntensity.Click += async (a, b) =>
            {
                var _popup = new PopupMenu(Activity_Settings.Instance(), _alerts_precipIntensity);
                _popup.Gravity = (int)GravityFlags.Start;
                _popup.Menu.Add(0, 1, 0, Activity_Settings.Instance().GetString(Resource.String.precip_intensity_light));
                _popup.Menu.Add(0, 2, 0, Activity_Settings.Instance().GetString(Resource.String.precip_intensity_moderate));
                _popup.Menu.Add(0, 3, 0, Activity_Settings.Instance().GetString(Resource.String.precip_intensity_heavy));
                _popup.Menu.Add(0, 4, 0, Activity_Settings.Instance().GetString(Resource.String.precip_intensity_extreme));
                _popup.SetOnMenuItemClickListener(new PopupMenuListener_Alerts_PrecipIntensity(_alerts_precipIntensity));
                Helper_Layout.ChangePopupTypeface(_popup, true);

                await Task.Delay(50);
                _popup.Show();
            };

            // Inserts a blank custom notification and rebuilds the list. After a 250 ms wait it
            // focuses the first view's title and opens the keyboard on it. This relies on the new
            // entry being the first view in RecyclerAdapter_Notifications.Views() and on that view
            // being a Card_Notification_Custom.
            _createYourOwn.Click += async (a, b) =>
            {
                Db_Notifs.Instance().insert();
                ResetAdapter();

                await Task.Delay(250);
                ((RecyclerAdapter_Notifications_Items.Card_Notification_Custom)RecyclerAdapter_Notifications.Views()[0])._title.RequestFocus();
                Helper_Keyboard.Show(Activity_Settings.Instance(), ((RecyclerAdapter_Notifications_Items.Card_Notification_Custom)RecyclerAdapter_Notifications.Views()[0])._title);
            };

            _custom_sendCriteria_checkbox.Click += (a, b) =>
            {
                // Writes the negation of the stored value rather than the checkbox state. The box
                // and the setting therefore must agree from the start, which SetValues arranges.
                Settings_Droid.Instance().Update("notificationCustomSendWhenTrue", !Settings.notificationCustomSendWhenTrue());
            };

            _reportAm_sendAt.Click += (a, b) =>
            {
                // Opens a picker preset from _reportAm, hour then minute, in 24-hour mode when
                // Settings.isTime24hr() is true. TimePickerListener tagged am handles the result.
                var _timePicker = new TimePickerDialog(Activity_Settings.Instance(), new TimePickerListener(this, "am"), _reportAm[0], _reportAm[1], Settings.isTime24hr());
                _timePicker.Show();
            };

            _reportAm_toggle.Click += (a, b) =>
            {
                if (!User_Droid.isPlus())
                {
                    Redirect();
                    _reportAm_toggle.Checked = false;

                    return;
                }

                // Uses the same inverse-of-stored rule as the alerts switch. The setting is
                // written before the morning job is created or removed.
                if (Settings.notificationAm())
                {
                    Settings_Droid.Instance().Update("notificationAm", false);
                    JobManager.Instance().Scheduler().unsetJobSummaryAm();
                }
                else
                {
                    Settings_Droid.Instance().Update("notificationAm", true);
                    JobManager.Instance().Scheduler().setJobCreatorSummaryAm();
                }
            };

            _reportPm_sendAt.Click += (a, b) =>
            {
                // Evening picker, preset from _reportPm and handled by TimePickerListener tagged
                // pm.
                var _timePicker = new TimePickerDialog(Activity_Settings.Instance(), new TimePickerListener(this, "pm"), _reportPm[0], _reportPm[1], Settings.isTime24hr());
                _timePicker.Show();
            };

            // Works like the morning switch, with the notificationPm setting and the evening
            // summary job.
            _reportPm_toggle.Click += (a, b) =>
            {
                if (!User_Droid.isPlus())
                {
                    Redirect();
                    _reportPm_toggle.Checked = false;

                    return;
                }

                if (Settings.notificationPm())
                {
                    Settings_Droid.Instance().Update("notificationPm", false);
                    JobManager.Instance().Scheduler().unsetJobSummaryPm();
                }
                else
                {
                    Settings_Droid.Instance().Update("notificationPm", true);
                    JobManager.Instance().Scheduler().setJobCreatorSummaryPm();
                }
            };

            // This switch stores a level string instead of a boolean: low, medium, high or off.
            _temp_toggle.Click += (a, b) =>
            {
                if (!User_Droid.isPlus())
                {
                    Redirect();
                    _temp_toggle.Checked = false;

                    return;
                }

                // On or off is decided by whether Settings_Droid.CurrentTemperature(true) returns
                // off, not by the switch state.
                if (Settings_Droid.CurrentTemperature(true) == "off")
                {
                    // Turning on restores the level from the label text by comparing it with the
                    // localized low and medium strings. Any other text is stored as high,
                    // including a label that kept its layout text because the feature was off at
                    // load. Example: a label showing the temp_medium string stores medium.
                    if (_temp_type.Text == GetString(Resource.String.temp_low))
                        Settings_Droid.Instance().Update("notificationCurrentTemp", "low");
                    else if (_temp_type.Text == GetString(Resource.String.temp_medium))
                        Settings_Droid.Instance().Update("notificationCurrentTemp", "medium");
                    else
                        Settings_Droid.Instance().Update("notificationCurrentTemp", "high");

                    // The job is set only after the level has been stored.
                    JobManager.Instance().Scheduler().setJobTemp();
                }
                else
                {
                    // Turning off stores off, removes the temperature job and then calls
                    // Helper_Notification.CancelAll.
                    Settings_Droid.Instance().Update("notificationCurrentTemp", "off");
                    JobManager.Instance().Scheduler().unsetJobTemp();
                    Helper_Notification.CancelAll();
                }
            };

            _temp_type.Click += (a, b) =>
            {
                // The level menu does nothing while the temperature switch is off.
                if (!_temp_toggle.Checked)
                    return;

                var popupMenu = new PopupMenu(Activity_Settings.Instance(), _temp_type);
                popupMenu.Gravity = (int)GravityFlags.Start;
                popupMenu.Inflate(Resource.Menu.menu_tempType);
                popupMenu.SetOnMenuItemClickListener(new PopupMenuListener_Temp(_temp_type));
                Helper_Layout.ChangePopupTypeface(popupMenu, true);
                popupMenu.Show();
            };

            _temp_lockscreen.Click += (a, b) =>
            {
                // The lock-screen menu likewise does nothing while the temperature switch is off.
                if (!_temp_toggle.Checked)
                    return;

                var popupMenu = new PopupMenu(Activity_Settings.Instance(), _temp_lockscreen);
                popupMenu.Gravity = (int)GravityFlags.Start;
                popupMenu.Inflate(Resource.Menu.menu_tempLockScreen);
                popupMenu.SetOnMenuItemClickListener(new PopupMenuListener_TempLockscreen(_temp_lockscreen));
                Helper_Layout.ChangePopupTypeface(popupMenu, true);
                popupMenu.Show();
            };

            // CheckedChange also fires when code sets Checked. Because it is attached after
            // SetValues sets the initial state, loading the page does not store the value or
            // reschedule the job.
            _temp_inclChart.CheckedChange += (a, b) =>
            {
                Settings_Droid.Instance().Update("notificationCurrentTemp_inclChart", _temp_inclChart.Checked);
                // The value is stored either way, but the temperature job is reset only while the
                // feature is on.
                if (Fragment_Settings_Notifs.Instance()._temp_toggle.Checked)
                    Scheduler_Job.Instance().resetJobTemp();
            };
        }

        /// <summary>
        /// Applies the shared text styles and underlines the tappable value labels. Assigning
        /// PaintFlags replaces each label's existing paint flags with UnderlineText alone.
        /// </summary>
        private void SetFont()
        {
            Helper_Text.SetFont_Title2(_view.FindViewById<TextView>(Resource.Id.settings_notifs_createYourOwn_title));
            Helper_Text.SetFont_Body_Light(_custom_sendCriteria_checkbox);
            Helper_Text.SetFont_Title2(_view.FindViewById<TextView>(Resource.Id.report_am_title));
            Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.report_am_desc1));
            Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.report_am_desc2));
            Helper_Text.SetFont_Value(_reportAm_sendAt);
            _reportAm_sendAt.PaintFlags = PaintFlags.UnderlineText;

            Helper_Text.SetFont_Title2(_view.FindViewById<TextView>(Resource.Id.report_pm_title));
            Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.report_pm_desc1));
            Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.report_pm_desc2));
            Helper_Text.SetFont_Value(_reportPm_sendAt);
            _reportPm_sendAt.PaintFlags = PaintFlags.UnderlineText;

            Helper_Text.SetFont_Title2(_view.FindViewById<TextView>(Resource.Id.alerts_title));
            Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.alerts_desc));
            Helper_Text.SetFont_Value(_alerts_type);
            _alerts_type.PaintFlags = PaintFlags.UnderlineText;
            Helper_Text.SetFont_Title4(_view.FindViewById<TextView>(Resource.Id.alerts_minSeverity_title));
            Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.alerts_timelineItem_type));
            Helper_Text.SetFont_Value(_alerts_precipProbability);
            Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.alerts_minSeverity_type));
            Helper_Text.SetFont_Value(_alerts_precipIntensity);
            _alerts_precipProbability.PaintFlags = PaintFlags.UnderlineText;
            _alerts_precipIntensity.PaintFlags = PaintFlags.UnderlineText;

            Helper_Text.SetFont_Title2(_view.FindViewById<TextView>(Resource.Id.temp_title));
            Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.temp_desc1));
            Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.temp_desc3));
            Helper_Text.SetFont_Value(_temp_type);
            _temp_type.PaintFlags = PaintFlags.UnderlineText;
            Helper_Text.SetFont_Value(_temp_lockscreen);
            _temp_lockscreen.PaintFlags = PaintFlags.UnderlineText;
            Helper_Text.SetFont_Body_Light(_temp_inclChart);
        }

        /// <summary>
        /// Copies stored settings into the widgets. Switches are set with Toggle, which flips the
        /// current state, so this expects them unchecked as inflated. It runs before handlers are
        /// attached.
        /// </summary>
        private void SetValues()
        {
            //--Created Notifs
            if (Settings.notificationCustomSendWhenTrue()) _custom_sendCriteria_checkbox.Toggle();

            //--Alerts
            if (Settings.notificationAlert())
                _alerts_toggle.Toggle();

            // Stored alert type 1 shows severe and 2 shows weather alert; any other value,
            // including 0, shows both. PopupMenuListener_Alerts writes the same mapping.
            switch (Settings.notificationAlertType())
            {
                case 1: _alerts_type.Text = Activity_Settings.Instance().GetString(Resource.String.alerts_severe); break;
                case 2: _alerts_type.Text = Activity_Settings.Instance().GetString(Resource.String.weather_alert); break;
                default: _alerts_type.Text = Activity_Settings.Instance().GetString(Resource.String.alerts_both); break;
            }

            // Example: a stored 60 shows as 60% followed by the chance-of-rain string, while 100
            // shows as 100% alone.
            if (Settings.notificationAlertMinPrecipProbability() == 100)
                _alerts_precipProbability.Text = "100%";
            else
                _alerts_precipProbability.Text = Settings.notificationAlertMinPrecipProbability()+"% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain);

            // Levels 2 to 4 show moderate, heavy and extreme. A stored 1 or any other value shows
            // light.
            switch (Settings.notificationAlertMinPrecipIntensity())
            {
                case 2: _alerts_precipIntensity.Text = Activity_Settings.Instance().GetString(Resource.String.precip_intensity_moderate); break;
                case 3: _alerts_precipIntensity.Text = Activity_Settings.Instance().GetString(Resource.String.precip_intensity_heavy); break;
                case 4: _alerts_precipIntensity.Text = Activity_Settings.Instance().GetString(Resource.String.precip_intensity_extreme); break;
                default: _alerts_precipIntensity.Text = Activity_Settings.Instance().GetString(Resource.String.precip_intensity_light); break;
            }

            //--Reports
            if (Settings.notificationAm())
                _reportAm_toggle.Toggle();
            // Cached for the morning time picker; index 0 is read as the hour and index 1 as the
            // minute.
            _reportAm = Settings.notificationAmSendAt();
            _reportAm_sendAt.Text = Convertor_Time.toString(_reportAm[0], _reportAm[1]);

            if (Settings.notificationPm())
                _reportPm_toggle.Toggle();
            _reportPm = Settings.notificationPmSendAt();
            _reportPm_sendAt.Text = Convertor_Time.toString(_reportPm[0], _reportPm[1]);

            //--Current Temp
            if (Settings.notificationCurrentTemp() != "off")
            {
                // Any stored value other than off counts as on.
                _temp_toggle.Toggle(); //set switch

                //Chosen temp
                switch (Settings.notificationCurrentTemp())
                {
                    // Visibility per level: low shows only the chart option; medium hides the
                    // chart option, the lock-screen option and temp_desc3; high or any unknown
                    // value shows all three. PopupMenuListener_Temp applies the same table, so the
                    // two must be changed together.
                    case "low":
                        _temp_type.Text = GetString(Resource.String.temp_low);
                        _temp_lockscreen.Visibility = ViewStates.Gone;
                        _temp_inclChart.Visibility = ViewStates.Visible;
                        _view.FindViewById<TextView>(Resource.Id.temp_desc3).Visibility = ViewStates.Gone;
                        break;
                    case "medium":
                        _temp_type.Text = GetString(Resource.String.temp_medium);
                        _temp_lockscreen.Visibility = ViewStates.Gone;
                        _temp_inclChart.Visibility = ViewStates.Gone;
                        _view.FindViewById<TextView>(Resource.Id.temp_desc3).Visibility = ViewStates.Gone;
                        break;
                    default:
                        _temp_type.Text = GetString(Resource.String.temp_high);
                        _temp_lockscreen.Visibility = ViewStates.Visible;
                        _temp_inclChart.Visibility = ViewStates.Visible;
                        _view.FindViewById<TextView>(Resource.Id.temp_desc3).Visibility = ViewStates.Visible;
                        break;
                }
            }
            else
            {
                // While the feature is off, the three dependent views are hidden and the level
                // label keeps its layout text.
                _temp_lockscreen.Visibility = ViewStates.Gone;
                _temp_inclChart.Visibility = ViewStates.Gone;
                _view.FindViewById<TextView>(Resource.Id.temp_desc3).Visibility = ViewStates.Gone;
            }

            //--Show lockscreen
            if (Settings.isNotificationCurrentTempOnLockScreen())
                _temp_lockscreen.Text = GetString(Resource.String.lock_screen_shown);
            else
                _temp_lockscreen.Text = GetString(Resource.String.lock_screen_hidden);

            //--Include weather report in expanded notification
            if (Settings.isNotificationCurrentTempInclChart())
                _temp_inclChart.Checked = true;
            else
                _temp_inclChart.Checked = false;
        }

        //----------------------------------------------
        //-----Listeners

        public class TimePickerListener : Java.Lang.Object, TimePickerDialog.IOnTimeSetListener
        {
            /// <summary>
            /// Fragment whose cached time, label and switch state the listener reads and updates
            /// after a pick.
            /// </summary>
            private Fragment_Settings_Notifs _fragment;
            /// <summary>
            /// Selects which report the picker serves: am means morning, and any other value is
            /// treated as the evening report.
            /// </summary>
            private string                   _time;

            public TimePickerListener(Fragment_Settings_Notifs fragment, string time)
            {
                _fragment = fragment;
                _time = time;
            }

            /// <summary>
            /// Persists the picked time, shows it, and re-reads it into the fragment's cache so the
            /// next picker opens there. Example: picking 7:30 on the am picker stores [7, 30] and
            /// sets the label from Convertor_Time.toString(7, 30). It then resets the morning job
            /// if the morning switch is on.
            /// </summary>
            public void OnTimeSet(TimePicker view, int hourOfDay, int minute)
            {
                if (_time == "am")
                {
                    Settings_Droid.Instance().Update("notificationAmSendAt", new int[]{ hourOfDay, minute});
                    _fragment._reportAm_sendAt.Text = Convertor_Time.toString(hourOfDay, minute);
                    _fragment._reportAm = Settings.notificationAmSendAt();

                    // The morning job is rescheduled only while the report is switched on.
                    if (_fragment._reportAm_toggle.Checked)
                        Scheduler_Job.Instance().resetJobSummaryAm();
                }
                else
                {
                    Settings_Droid.Instance().Update("notificationPmSendAt", new int[]{ hourOfDay, minute});
                    _fragment._reportPm_sendAt.Text = Convertor_Time.toString(hourOfDay, minute);
                    _fragment._reportPm = Settings.notificationPmSendAt();

                    if (_fragment._reportPm_toggle.Checked)
                        Scheduler_Job.Instance().resetJobSummaryPm();
                }
            }
        }

        /// <summary>
        /// Handles the alert type menu. Each menu id is stored as a number that SetValues maps back
        /// to the same label.
        /// </summary>
        private class PopupMenuListener_Alerts : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
        {
            private TextView _alerts_type;

            public PopupMenuListener_Alerts(TextView alerts_type)
            {
                _alerts_type = alerts_type;
            }


            public bool OnMenuItemClick(IMenuItem item)
            {
                // Any id other than alerts_severe and weather_alerts falls to the default, which
                // is stored as 0 and shown as both.
                switch (item.ItemId)
                {
                    case Resource.Id.alerts_severe:
                        Settings_Droid.Instance().Update("notificationAlertType", 1);
                        _alerts_type.Text = Activity_Settings.Instance().GetString(Resource.String.alerts_severe);
                        break;
                    case Resource.Id.weather_alerts:
                        Settings_Droid.Instance().Update("notificationAlertType", 2);
                        _alerts_type.Text = Activity_Settings.Instance().GetString(Resource.String.weather_alert);
                        break;
                    default:
                        Settings_Droid.Instance().Update("notificationAlertType", 0);
                        _alerts_type.Text = Activity_Settings.Instance().GetString(Resource.String.alerts_both);
                        break;
                }

                // The alert job is reset only while alerts are on. The switch is read through
                // Instance() because this listener holds only the label.
                if (Fragment_Settings_Notifs.Instance()._alerts_toggle.Checked)
                    Scheduler_Job.Instance().resetJobAlert();

                // Returning true marks the menu click as handled.
                return true;
            }
        }

        /// <summary>
        /// Stores the chosen minimum rain probability. Ids equal the percentages the menu was built
        /// with, and any id other than the listed cases is stored as 100.
        /// </summary>
        private class PopupMenuListener_Alerts_PrecipProbability : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
        {
            private TextView _textview;

            public PopupMenuListener_Alerts_PrecipProbability(TextView textview)
            {
                _textview = textview;
            }


            public bool OnMenuItemClick(IMenuItem item)
            {
                switch (item.ItemId)
                {
                    case 25:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipProbability", 25);
                        _textview.Text = "25% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain);
                        break;
                    case 40:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipProbability", 40);
                        _textview.Text = "40% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain);
                        break;
                    case 50:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipProbability", 50);
                        _textview.Text = "50% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain);
                        break;
                    case 60:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipProbability", 60);
                        _textview.Text = "60% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain);
                        break;
                    case 70:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipProbability", 70);
                        _textview.Text = "70% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain);
                        break;
                    case 80:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipProbability", 80);
                        _textview.Text = "80% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain);
                        break;
                    case 90:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipProbability", 90);
                        _textview.Text = "90% " + Activity_Settings.Instance().GetString(Resource.String.chance_of_rain);
                        break;
                    default:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipProbability", 100);
                        _textview.Text = "100%";
                        break;
                }

                return true;
            }
        }

        /// <summary>
        /// Stores the minimum precipitation intensity. The default branch covers id 1 and any
        /// unexpected id by storing 1.
        /// </summary>
        private class PopupMenuListener_Alerts_PrecipIntensity : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
        {
            private TextView _textview;

            public PopupMenuListener_Alerts_PrecipIntensity(TextView textview)
            {
                _textview = textview;
            }


            public bool OnMenuItemClick(IMenuItem item)
            {
                switch (item.ItemId)
                {
                    case 2:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipIntensity", 2);
                        _textview.Text = Activity_Settings.Instance().GetString(Resource.String.precip_intensity_moderate);
                        break;
                    case 3:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipIntensity", 3);
                        _textview.Text = Activity_Settings.Instance().GetString(Resource.String.precip_intensity_heavy);
                        break;
                    case 4:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipIntensity", 4);
                        _textview.Text = Activity_Settings.Instance().GetString(Resource.String.precip_intensity_extreme);
                        break;
                    default:
                        Settings_Droid.Instance().Update("notificationAlertMinPrecipIntensity", 1);
                        _textview.Text = Activity_Settings.Instance().GetString(Resource.String.precip_intensity_light);
                        break;
                }

                return true;
            }
        }

        /// <summary>
        /// Stores the chosen temperature level and updates the dependent views with the same
        /// visibility table as SetValues. It reaches those views through Instance() because only
        /// the level label is passed in.
        /// </summary>
        private class PopupMenuListener_Temp : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
        {
            private TextView _temp_type;

            public PopupMenuListener_Temp(TextView temp_type)
            {
                _temp_type = temp_type;
            }

            public bool OnMenuItemClick(IMenuItem item)
            {
                switch (item.ItemId)
                {
                    case Resource.Id.temp_low:
                        Settings_Droid.Instance().Update("notificationCurrentTemp", "low");
                        _temp_type.Text = Activity_Settings.Instance().GetString(Resource.String.temp_low);
                        Fragment_Settings_Notifs.Instance()._temp_lockscreen.Visibility = ViewStates.Gone;
                        Fragment_Settings_Notifs.Instance()._temp_inclChart.Visibility = ViewStates.Visible;
                        Fragment_Settings_Notifs.Instance()._view.FindViewById<TextView>(Resource.Id.temp_desc3).Visibility = ViewStates.Gone;
                        break;
                    case Resource.Id.temp_high:
                        Settings_Droid.Instance().Update("notificationCurrentTemp", "high");
                        _temp_type.Text = Activity_Settings.Instance().GetString(Resource.String.temp_high);
                        Fragment_Settings_Notifs.Instance()._temp_lockscreen.Visibility = ViewStates.Visible;
                        Fragment_Settings_Notifs.Instance()._temp_inclChart.Visibility = ViewStates.Visible;
                        Fragment_Settings_Notifs.Instance()._view.FindViewById<TextView>(Resource.Id.temp_desc3).Visibility = ViewStates.Visible;
                        break;
                    // Any id other than temp_low and temp_high is stored as medium.
                    default:
                        Settings_Droid.Instance().Update("notificationCurrentTemp", "medium");
                        _temp_type.Text = Activity_Settings.Instance().GetString(Resource.String.temp_medium);
                        Fragment_Settings_Notifs.Instance()._temp_lockscreen.Visibility = ViewStates.Gone;
                        Fragment_Settings_Notifs.Instance()._temp_inclChart.Visibility = ViewStates.Gone;
                        Fragment_Settings_Notifs.Instance()._view.FindViewById<TextView>(Resource.Id.temp_desc3).Visibility = ViewStates.Gone;
                        break;
                }

                // A level change reschedules the temperature job only while the feature is on.
                if (Fragment_Settings_Notifs.Instance()._temp_toggle.Checked)
                    Scheduler_Job.Instance().resetJobTemp();

                return true;
            }
        }

        /// <summary>
        /// Stores whether the temperature notification is shown on the lock screen: the shown id
        /// means true and any other id means false. The temperature job is then reset if the
        /// feature is on.
        /// </summary>
        private class PopupMenuListener_TempLockscreen : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
        {
            private TextView _temp_lockscreen;

            public PopupMenuListener_TempLockscreen(TextView temp_lockscreen)
            {
                _temp_lockscreen = temp_lockscreen;
            }

            public bool OnMenuItemClick(IMenuItem item)
            {
                if (item.ItemId == Resource.Id.shown)
                {
                    Settings_Droid.Instance().Update("notificationCurrentTemp_lockScreen", true);
                    _temp_lockscreen.Text = Activity_Settings.Instance().GetString(Resource.String.lock_screen_shown);
                }
                else
                {
                    Settings_Droid.Instance().Update("notificationCurrentTemp_lockScreen", false);
                    _temp_lockscreen.Text = Activity_Settings.Instance().GetString(Resource.String.lock_screen_hidden);
                }

                if (Fragment_Settings_Notifs.Instance()._temp_toggle.Checked)
                    Scheduler_Job.Instance().resetJobTemp();

                return true;
            }
        }

        //----------------------------------------------------------------------------------------//

        public static Fragment_Settings_Notifs Instance()
        {
            // Null until the first OnCreateView; after that it returns the most recently created
            // instance.
            return _instance;
        }

        /// <summary>
        /// Returns the page's root layout, which is null before SetBindings runs.
        /// </summary>
        public LinearLayout Root()
        {
            return _root;
        }
    }
}
