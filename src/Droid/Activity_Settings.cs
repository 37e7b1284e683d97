/*
 * Runs the app's settings screen as one activity that swaps a menu of section cards and one
 * preference fragment per section in and out of a single content frame. The activity can open
 * straight into one section, either when launched with a "radar" extra or when the main activity's
 * _viaWidget_settings flag is set. In that case the back action leaves the screen instead of
 * returning to the menu. Section fragments react to a changed key through Update, and several of
 * them set the shared static _unitChanged flag, which the activity checks when it is left from the
 * menu so it can refresh data. Widget checkbox listeners write their setting directly and then
 * redraw the widgets. Static instance fields let fragments and other screens reach the current
 * activity and the current fragments.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.CardView.Widget;
using ralvetor.Droid.Models;
using System;
using Android.Views;
using Android.Preferences;
using Android.Content;
using Android;
using Android.Content.PM;
using System.Threading.Tasks;
using ralvetor.Droid.Classes;
using ralvetor.ViewModels;
using ralvetor.Models;

namespace ralvetor.Droid
{
    /// <summary>
    /// Settings activity that keeps a static reference to its newest instance and static flags that
    /// outlive it, so other screens can query its state and whether a data refresh is pending.
    /// </summary>
    [Activity(Theme = "@style/SplashTheme")]
    public class Activity_Settings : Activity
    {
        public static int ACTION_MANAGE_OVERLAY_PERMISSION_REQUEST_CODE = 5469;
        /// <summary>
        /// Set in OnCreate to the newest activity. The Appearance and Interface sections clear it
        /// just before an app restart, so Instance() can return null.
        /// </summary>
        private static Activity_Settings _instance;
        /// <summary>
        /// Kept up to date by OnResume and OnPause, so it is true only while this screen is in the
        /// foreground.
        /// </summary>
        private static bool _isActive = false;
        protected static bool _themeChanged = false;
        /// <summary>
        /// Set by the unit, date/time and location sections and by SetUnitChanged. OnBackPressed
        /// reads it when the screen is left from the menu, refreshes data and then clears it. It is
        /// static, so it survives while section fragments come and go.
        /// </summary>
        protected static bool _unitChanged = false;
        private readonly string[] _permissions = { Manifest.Permission.SystemAlertWindow };
        /// <summary>
        /// Frame that holds whichever fragment is shown, and the target of the flash animations in
        /// SetSection.
        /// </summary>
        private FrameLayout _frameLayout;
        private ImageView _ic_back;
        /// <summary>
        /// Section fragment currently shown, or null while the menu is shown. OnBackPressed uses it
        /// to choose between returning to the menu and leaving the screen.
        /// </summary>
        private PreferenceSection _section;
        private TextView _title;
        /// <summary>
        /// Header text that names the open section, shown next to the main title, which acts as a
        /// back link.
        /// </summary>
        private TextView _title_section;
        /// <summary>
        /// Entry route: "radar", "widgets", or null for a normal in-app visit. It is fixed in
        /// OnCreate and changes both how SetSection animates and how back behaves.
        /// </summary>
        private string _via;

        /// <summary>
        /// Works out the entry route before anything else, because the bindings and the first
        /// section shown both depend on it. The theme is applied before base.OnCreate and
        /// SetContentView so that the inflated layout uses it.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Any exception during setup goes to the catch, which closes the screen instead of
            // leaving it half built.
            try
            {
                // get instance
                _instance = this;

                // ui check
                if (Intent.Extras != null && Intent.Extras.ContainsKey("radar"))
                {
                    // A "radar" extra takes priority over the widget flag. Only the presence of
                    // the key is checked, not its value.
                    _via = "radar";
                }
                else if (Activity_Main.Instance()._viaWidget_settings)
                {
                    // Otherwise the main activity's _viaWidget_settings flag selects the widgets
                    // section. When neither applies, _via stays null and the menu opens.
                    // Activity_Main.Instance() must be non-null here, or the catch takes over and
                    // the screen closes.
                    _via = "widgets";
                }

                // set theme
                Helper_Layout.SetTheme(_instance);

                // create instance
                base.OnCreate(savedInstanceState);

                // set view
                SetContentView(Resource.Layout.activity_settings);

                // set bindings
                SetBindings(_via);

                // set event handlers
                SetEventHandlers();
            }
            catch (Exception)
            {
                base.OnCreate(savedInstanceState);
                   
                // Leaves at once by running the default back action.
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Back has three outcomes. Example: opened from the in-app menu and inside Units after
        /// changing distance, the first back press returns to the menu because _section is
        /// non-null. The second press finds _unitChanged set, fades in the main progress bar,
        /// refreshes, clears the flag and closes the screen.
        /// </summary>
        public override void OnBackPressed()
        {
            // check if was started via something other than in-app
            if (_via != null)
            {
                // For a widget entry, FinishAffinity closes this activity together with the
                // activities below it in the same task, so the user does not return to them.
                if (Activity_Main.Instance()._viaWidget_settings)
                {
                    FinishAffinity();
                }
                else
                {
                    // For a radar entry, isUiChanged is called only when isMapChanged returns
                    // false. Either way the default back action then closes this screen, and the
                    // menu is never shown.
                    if (_via == "radar" && !Fragment_Settings_Radar.Instance().isMapChanged())
                        Fragment_Settings_Radar.Instance().isUiChanged();

                    base.OnBackPressed();
                }
            }
            else
            {
                // determine where we are in the settings menu
                if (_section != null)
                {
                    // get back to section list
                    SetSection();
                }
                else
                {
                    // check if the unit has changed
                    if (_unitChanged)
                    {
                        // fade progress bar in
                        Activity_Main.Instance().FadeInProgressBar();

                        // refresh data
                        ViewModel_Droid.Instance().refresh(true, true);

                        // reset changed unit check
                        ResetUnitChanged();
                    }

                    // Reached whether or not a refresh was started. The refresh call is made
                    // before the screen closes.
                    base.OnBackPressed();
                }
            }
        }

        /// <summary>
        /// Marks the screen inactive after the base pause runs, so isActive() turns false once it
        /// leaves the foreground.
        /// </summary>
        protected override void OnPause()
        {
            // pass
            base.OnPause();

            // set active status
            SetActive(false);
        }

        /// <summary>
        /// Marks the screen active again once it returns to the foreground.
        /// </summary>
        protected override void OnResume()
        {
            // pass
            base.OnResume();

            // set active status
            SetActive(true);
        }

        /// <summary>
        /// Static, so other screens can check whether settings is in front without holding the
        /// instance.
        /// </summary>
        public static bool isActive()
        {
            return _isActive;
        }

        /// <summary>
        /// Tells callers whether a section has asked for a data refresh that has not yet been
        /// consumed.
        /// </summary>
        public static bool unitChanged()
        {
            return _unitChanged;
        }

        public static bool themeChanged()
        {
            return _themeChanged;
        }

        /// <summary>
        /// OnBackPressed calls this after starting a refresh, so the next exit does not refresh
        /// again unless another change sets the flag.
        /// </summary>
        public static void ResetUnitChanged()
        {
            _unitChanged = false;
        }

        private void SetActive(bool active = true)
        {
            _isActive = active;
        }

        /// <summary>
        /// Must run after SetContentView, because FindViewById searches the inflated layout. It
        /// looks up the frame and header views, applies the title font, and opens the section for
        /// via when one is given, otherwise the menu.
        /// </summary>
        private void SetBindings(string via = null)
        {
            // set bindings
            _frameLayout = FindViewById<FrameLayout>(Resource.Id.settings_child_content);
            _ic_back = FindViewById<ImageView>(Resource.Id.settings_back_button);
            _title = FindViewById<TextView>(Resource.Id.settings_header);
            _title_section = FindViewById<TextView>(Resource.Id.settings_header_section);

            // set font
            Helper_Text.SetFont_Title3(_title);
            Helper_Text.SetFont_Title3(FindViewById<TextView>(Resource.Id.settings_header_section));

            // check font
            if (!Settings.font().Contains("fira"))
            {
                // When the chosen font name does not contain "fira", both header texts lose their
                // vertical offset and the back icon is moved up by 2 pixels.
                FindViewById<TextView>(Resource.Id.settings_header).TranslationY = (float)0.0;
                FindViewById<TextView>(Resource.Id.settings_header_section).TranslationY = (float)0.0;
                FindViewById<ImageView>(Resource.Id.settings_back_button_icon).TranslationY = (float)-2.0;
            }

            // check if widget is needed
            if (via != null)
            {
                // open appropriate section
                SetSection(via);
                // Shown directly here because SetSection fades in the section header only when
                // _via is null, and OnCreate has already set _via.
                _title_section.Visibility = ViewStates.Visible;
            }
            else
            {
                // open the settings menu
                SetSection();
            }
        }

        /// <summary>
        /// Both the back icon and the header title call OnBackPressed, so tapping the title inside
        /// a section returns to the menu just as the system back does.
        /// </summary>
        private void SetEventHandlers()
        {
            // back button

            _ic_back.Click += (a, b) => { OnBackPressed(); };
            _title.Click += (a, b) => { OnBackPressed(); };
        }

        /// <summary>
        /// Shows one section, or the menu for the default empty string. The argument must not be
        /// null, because its Length is read first. Each case sets the header text, replaces the
        /// fragment in the content frame and stores the new fragment in _section within the same
        /// expression. Example: SetSection("units") sets the header to the units string, puts a new
        /// Fragment_Settings_Units in the frame, dims the title to 0.8 alpha and runs the slow
        /// flash on the frame.
        /// </summary>
        public void SetSection(string section = "")
        {
            // check section
            if (section.Length > 0)
            {
                // These keys must match the ones sent by the Fragment_Sections cards and by
                // OnCreate's entry routes. A non-empty key that matches no case leaves the
                // fragment and _section as they were, but still dims the title and flashes the
                // frame.
                switch (section)
                {
                    case "appearance":

                        // set title
                        _title_section.Text = GetString(Resource.String.appearance);


                        // open section
                        FragmentManager
                            .BeginTransaction()
                            .Replace(Resource.Id.settings_child_content,
                                     _section = new Fragment_Settings_Appearance())
                            .Commit();

                        break;

                    case "datetime":

                        // set title
                        _title_section.Text = GetString(Resource.String.datetime);

                        // open section
                        FragmentManager
                            .BeginTransaction()
                            .Replace(Resource.Id.settings_child_content,
                                     _section = new Fragment_Settings_Datetime())
                            .Commit();

                        break;

                    case "interface":

                        // set title
                        _title_section.Text = GetString(Resource.String.interface2);

                        // open section
                        FragmentManager
                            .BeginTransaction()
                            .Replace(Resource.Id.settings_child_content,
                                     _section = new Fragment_Settings_Interface())
                            .Commit();

                        break;

                    case "location":

                        // set title
                        _title_section.Text = GetString(Resource.String.location2);

                        // open section
                        FragmentManager
                            .BeginTransaction()
                            .Replace(Resource.Id.settings_child_content,
                                     _section = new Fragment_Settings_Location())
                            .Commit();

                        break;

                    case "notifications":

                        // set title
                        _title_section.Text = GetString(Resource.String.notifications);

                        // open section
                        FragmentManager
                            .BeginTransaction()
                            .Replace(Resource.Id.settings_child_content,
                                     _section = new Fragment_Settings_Notifs())
                            .Commit();

                        break;

                    // The radar section is titled with the location map string rather than a radar
                    // string.
                    case "radar":

                        // set title
                        _title_section.Text = GetString(Resource.String.location_map);

                        // open section
                        FragmentManager
                            .BeginTransaction()
                            .Replace(Resource.Id.settings_child_content,
                                     _section = new Fragment_Settings_Radar())
                            .Commit();

                        break;

                    case "source":

                        // set title
                        _title_section.Text = GetString(Resource.String.source);

                        // open section
                        FragmentManager
                            .BeginTransaction()
                            .Replace(Resource.Id.settings_child_content,
                                     _section = new Fragment_Settings_Source())
                            .Commit();

                        break;

                    case "units":

                        // set title
                        _title_section.Text = GetString(Resource.String.units);

                        // open section
                        FragmentManager
                            .BeginTransaction()
                            .Replace(Resource.Id.settings_child_content,
                                     _section = new Fragment_Settings_Units())
                            .Commit();

                        break;

                    case "widgets":

                        // set title
                        _title_section.Text = GetString(Resource.String.widgets);

                        // open section
                        FragmentManager
                            .BeginTransaction()
                            .Replace(Resource.Id.settings_child_content,
                                     _section = new Fragment_Settings_Widgets())
                            .Commit();

                        break;
                }

                // modify ui
                _title.Alpha = (float)0.8;

                // fade in title
                if (_via == null)
                    Helper_Animation.fadeIn(this, base.FindViewById<Group>(Resource.Id.settings_header_section_frame));

                // flash content
                Helper_Animation.flashSlow(this, _frameLayout);
            }
            else
            {
                // modify ui
                _title.Alpha = 1;
                // Hides the whole section header group, including the section name, while the menu
                // is shown.
                FindViewById<Group>(Resource.Id.settings_header_section_frame).Visibility = ViewStates.Gone;
                // Clearing _section lets the next back press leave the activity. The menu fragment
                // is never stored in _section, so a null value always means the menu is shown.
                _section = null;

                // open sections menu
                FragmentManager
                    .BeginTransaction()
                    .Replace(Resource.Id.settings_child_content, new Fragment_Sections())
                    .Commit();

                // flash content
                Helper_Animation.flash(this, _frameLayout);
            }
        }

        /// <summary>
        /// Lets code outside the section fragments request a data refresh for when settings is
        /// left. ResetUnitChanged clears the request again.
        /// </summary>
        public static void SetUnitChanged()
        {
            _unitChanged = true;
        }

        #region "instances"

        /// <summary>
        /// Returns the newest settings activity. It is null before the first one is created and
        /// after a section clears it for a restart.
        /// </summary>
        public static Activity_Settings Instance()
        {
            return _instance;
        }

        /// <summary>
        /// Reads through _instance, so it throws when Instance() would return null. It returns null
        /// while the menu is shown.
        /// </summary>
        public static PreferenceSection Section()
        {
            return _instance._section;
        }

        #endregion

        #region "fragments"

        /// <summary>
        /// Base for every preference section. It applies shared list styling and declares Update,
        /// which each section implements by switching on a preference key and ignoring keys it does
        /// not handle.
        /// </summary>
        public abstract class PreferenceSection : PreferenceFragment
        {
            /// <summary>
            /// Runs after the preference list exists. It finds the PreferenceFragment's built-in
            /// list by Android's list id, sets the divider alpha to 75 out of 255, and leaves 116
            /// pixels of empty space below the last item.
            /// </summary>
            public override void OnActivityCreated(Bundle savedInstanceState)
            {
                // Styling failures, such as a missing list or divider, are swallowed so the
                // section is still shown.
                try
                {
                    // activity created
                    base.OnActivityCreated(savedInstanceState);

                    // get list
                    var _list = (ListView) View.FindViewById(Android.Resource.Id.List);

                    // set divider eigenschappen
                    _list.Divider.SetAlpha(75);

                    // set padding
                    _list.SetPadding(0, 0, 0, 116);
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Receives a changed preference key. Implementations refresh that preference's summary
            /// and apply any side effects, such as setting _unitChanged or restarting the app.
            /// </summary>
            public abstract void Update(string preference);

            /// <summary>
            /// Declared async void, so callers continue at once and never see when it finishes or
            /// whether it throws. The 50 ms delay lets the calling change listener return and the
            /// preference take its new value before every widget is redrawn through
            /// Helper_Widget.UpdateAll.
            /// </summary>
            public static async void UpdateWidgets()
            {
                // delay 50ms while the preference is changed
                await Task.Delay(50);

                // update widgets
                Helper_Widget.UpdateAll();
            }
        }

        /// <summary>
        /// Section menu: a list of nine cards, each of which asks the current settings activity to
        /// open its section by key.
        /// </summary>
        public class Fragment_Sections : Fragment
        {
            private CardView _appearance;
            private CardView _datetime;
            private CardView _interface;
            private CardView _location;
            private CardView _notifications;
            private CardView _radar;
            private CardView _source;
            private CardView _units;
            private CardView _widgets;
            private View _view;

            /// <summary>
            /// Inflates the menu layout without attaching it, since the fragment manager attaches
            /// the view that is returned. Any exception during setup makes it return null, which
            /// leaves the fragment without a view.
            /// </summary>
            public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
                Bundle savedInstanceState)
            {
                try
                {
                    // create view
                    _view = inflater.Inflate(Resource.Layout.settings_sections, container, false);

                    // set bindings
                    SetBindings();

                    // set event handlers
                    SetEventHandlers();

                    // set font
                    SetFont();
                }
                catch (Exception)
                {
                    return null;
                }

                // return view
                return _view;
            }

            /// <summary>
            /// Must run before SetEventHandlers, which subscribes to every one of these fields.
            /// </summary>
            private void SetBindings()
            {
                _appearance = _view.FindViewById<CardView>(Resource.Id.settings_sections_appearance);
                _datetime = _view.FindViewById<CardView>(Resource.Id.settings_sections_datetime);
                _interface = _view.FindViewById<CardView>(Resource.Id.settings_sections_interface);
                _location = _view.FindViewById<CardView>(Resource.Id.settings_sections_location);
                _notifications = _view.FindViewById<CardView>(Resource.Id.settings_sections_notifications);
                _radar = _view.FindViewById<CardView>(Resource.Id.settings_sections_radar);
                _source = _view.FindViewById<CardView>(Resource.Id.settings_sections_source);
                _units = _view.FindViewById<CardView>(Resource.Id.settings_sections_units);
                _widgets = _view.FindViewById<CardView>(Resource.Id.settings_sections_widgets);
            }

            /// <summary>
            /// Each handler calls the static Instance() at click time instead of capturing an
            /// activity, so it reaches whichever settings activity is current then. The keys must
            /// match the cases in SetSection.
            /// </summary>
            private void SetEventHandlers()
            {
                // appearance

                _appearance.Click += (a, b) => { Instance().SetSection("appearance"); };

                // datetime

                _datetime.Click += (a, b) => { Instance().SetSection("datetime"); };

                // interface

                _interface.Click += (a, b) => { Instance().SetSection("interface"); };

                // location

                _location.Click += (a, b) => { Instance().SetSection("location"); };

                // notifications

                _notifications.Click += (a, b) => { Instance().SetSection("notifications"); };

                // radar

                _radar.Click += (a, b) => { Instance().SetSection("radar"); };

                // source

                _source.Click += (a, b) => { Instance().SetSection("source"); };

                // units

                _units.Click += (a, b) => { Instance().SetSection("units"); };

                // widgets

                _widgets.Click += (a, b) => { Instance().SetSection("widgets"); };
            }

            /// <summary>
            /// Applies the title font to the label inside each of the nine cards.
            /// </summary>
            private void SetFont()
            {
                // set font for each section
                Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.settings_sections_appearance_text));
                Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.settings_sections_datetime_text));
                Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.settings_sections_interface_text));
                Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.settings_sections_location_text));
                Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.settings_sections_notifications_text));
                Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.settings_sections_radar_text));
                Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.settings_sections_source_text));
                Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.settings_sections_units_text));
                Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.settings_sections_widgets_text));
            }
        }

        /// <summary>
        /// Appearance section, whose font and theme keys both restart the app when changed.
        /// </summary>
        public class Fragment_Settings_Appearance : PreferenceSection
        {
            /// <summary>
            /// Static reference to the newest fragment of this section. Each section's Update works
            /// through its own static _instance rather than this.
            /// </summary>
            public static Fragment_Settings_Appearance _instance;

            private Preference _font;
            private Preference _theme;

            /// <summary>
            /// Registers itself, loads its preferences from the XML resource and only then looks
            /// them up, because FindPreference finds keys only after AddPreferencesFromResource.
            /// Exceptions are swallowed, which can leave the section empty.
            /// </summary>
            public override void OnCreate(Bundle savedInstanceState)
            {
                try
                {
                    // get instance
                    _instance = this;

                    // call base
                    base.OnCreate(savedInstanceState);

                    // set preferences resource
                    AddPreferencesFromResource(Resource.Xml.activity_settings_appearance);

                    // set preferences
                    SetPreferences();

                    // set event handlers
                    SetEventHandlers();
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// For "font" or "theme", the app restarts through Helper_App.Restart only while a
            /// settings activity is registered, and the activity's static instance is then cleared.
            /// Instance() here resolves to Activity_Settings.Instance(). Until a new settings
            /// activity is created, a further change of either key skips the restart, and Section()
            /// throws.
            /// </summary>
            public override void Update(string preference)
            {
                switch (preference)
                {
                    case "font":

                        // restart
                        if (Instance() != null)
                            Helper_App.Restart();

                        // reset instance
                        Activity_Settings._instance = null;
                        break;
                    case "theme":

                        // restart
                        if (Instance() != null)
                            Helper_App.Restart();

                        // reset instance
                        Activity_Settings._instance = null;
                        break;
                }
            }

            /// <summary>
            /// FindPreference returns null for a key that is not in the loaded resource.
            /// </summary>
            private void SetPreferences()
            {
                // appearance

                _font = FindPreference("font");
                _theme = FindPreference("theme");
            }

            private void SetEventHandlers()
            {
            }
        }

        /// <summary>
        /// Date and time section. Its clock and weekend keys update their summaries and ask for a
        /// data refresh.
        /// </summary>
        public class Fragment_Settings_Datetime : PreferenceSection
        {
            public static Fragment_Settings_Datetime _instance;
            private Preference _clock;
            private Preference _weekend;

            public override void OnCreate(Bundle savedInstanceState)
            {
                try
                {
                    // get instance
                    _instance = this;

                    // call base
                    base.OnCreate(savedInstanceState);

                    // set preferences resource
                    AddPreferencesFromResource(Resource.Xml.activity_settings_datetime);

                    // set preferences
                    SetPreferences();

                    // set event handlers
                    SetEventHandlers();
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Writes the summary text from Settings_Droid and sets the outer _unitChanged flag, so
            /// leaving settings from the menu refreshes data. The fields are reached through the
            /// static _instance, which OnCreate must already have set.
            /// </summary>
            public override void Update(string preference)
            {
                switch (preference)
                {
                    case "clock":
                        _instance._clock.Summary = Settings_Droid.Time();
                        _unitChanged = true; // this will trigger a refresh
                        break;

                    case "weekend":
                        _instance._weekend.Summary = Settings_Droid.Weekend();
                        _unitChanged = true; // this will trigger a refresh
                        break;
                }
            }

            private void SetPreferences()
            {
                // datetime

                _clock = FindPreference("clock");
                _weekend = FindPreference("weekend");
            }

            private void SetEventHandlers()
            {
            }
        }

        /// <summary>
        /// Interface section. Some of its keys change the running main activity immediately, and
        /// "layout" restarts the app.
        /// </summary>
        public class Fragment_Settings_Interface : PreferenceSection
        {
            public static Fragment_Settings_Interface _instance;
            private Preference _defaultScreen;
            private Preference _defaultViewDaily;
            private Preference _layout;
            private Preference _tabs;
            private Preference _views;

            public override void OnCreate(Bundle savedInstanceState)
            {
                try
                {
                    // get instance
                    _instance = this;

                    // call base
                    base.OnCreate(savedInstanceState);

                    // set preferences resource
                    AddPreferencesFromResource(Resource.Xml.activity_settings_interface);

                    // set preferences
                    SetPreferences();

                    // set event handlers
                    SetEventHandlers();
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// The two default keys only update their summary, and "layout" restarts the app in the
            /// same way as the appearance section. "tabs" and "views" also change the main activity
            /// at once, so Activity_Main.Instance() must be live for those two keys.
            /// </summary>
            public override void Update(string preference)
            {
                switch (preference)
                {
                    case "defaultScreen":
                        _instance._defaultScreen.Summary = Settings_Droid.DefaultScreen();
                        break;

                    case "defaultViewDaily":
                        _instance._defaultViewDaily.Summary = Settings_Droid.DefaultViewDaily();
                        break;

                    case "layout":

                        // restart
                        if (Instance() != null)
                            Helper_App.Restart();

                        // reset instance
                        Activity_Settings._instance = null;
                        break;

                    // Tabs are shown only when Settings.tabs() returns exactly "visible". Any
                    // other value sets them to Gone, which also removes the space they take in the
                    // layout.
                    case "tabs":
                        _instance._tabs.Summary = Settings_Droid.Tabs();

                        // update tabs visibility
                        if (Settings.tabs() == "visible")
                            Activity_Main.Instance().Tabs().Visibility = ViewStates.Visible;
                        else
                            Activity_Main.Instance().Tabs().Visibility = ViewStates.Gone;
                        break;

                    // "anchored" anchors the main overlay, and every other value collapses it.
                    case "views":
                        _instance._views.Summary = Settings_Droid.Views();

                        // check if overlay changed
                        if (Settings.views() == "anchored")
                            Activity_Main.Instance().AnchorOverlay();
                        else
                            Activity_Main.Instance().CollapseOverlay();
                        break;
                }
            }

            private void SetPreferences()
            {
                // appearance

                _defaultScreen = FindPreference("defaultScreen");
                _defaultViewDaily = FindPreference("defaultViewDaily");
                _layout = FindPreference("layout");
                _tabs = FindPreference("tabs");
                _views = FindPreference("views");
            }

            private void SetEventHandlers()
            {
            }
        }

        /// <summary>
        /// Location section, with a single key that controls how the current location is displayed.
        /// </summary>
        public class Fragment_Settings_Location : PreferenceSection
        {
            public static Fragment_Settings_Location _instance;
            private Preference _currentLocationDisplay;

            public override void OnCreate(Bundle savedInstanceState)
            {
                try
                {
                    // get instance
                    _instance = this;

                    // call base
                    base.OnCreate(savedInstanceState);

                    // set preferences resource
                    AddPreferencesFromResource(Resource.Xml.activity_settings_location);

                    // set preferences
                    SetPreferences();

                    // set event handlers
                    SetEventHandlers();
                }
                catch (Exception)
                {
                }
            }

            public override void Update(string preference)
            {
                switch (preference)
                {
                    case "currentLocationDisplay":
                        _instance._currentLocationDisplay.Summary = Settings_Droid.CurrentLocationDisplay(false);
                        // Asks for a data refresh on exit, the same way the unit keys do.
                        _unitChanged = true;
                        break;
                }
            }

            private void SetPreferences()
            {
                // location

                _currentLocationDisplay = FindPreference("currentLocationDisplay");
            }

            private void SetEventHandlers()
            {
            }
        }

        /// <summary>
        /// Widgets section. Update refreshes the summaries, and five checkboxes have their own
        /// listeners that write Settings_Droid and redraw the widgets.
        /// </summary>
        public class Fragment_Settings_Widgets : PreferenceSection
        {
            public static Fragment_Settings_Widgets _instance;
            private Preference _backgroundUpdateFrequency;
            private Preference _widgetBackground;
            private Preference _widgetClock;
            private Preference _widgetDate;
            private Preference _widgetLayout;
            private Preference _widgetLocation;
            private Preference _widgetSupplementaryData;
            private Preference _widgetTransparency;
            private Preference _widgetTranslucency;

            public override void OnCreate(Bundle savedInstanceState)
            {
                try
                {
                    // get instance
                    _instance = this;

                    // call base
                    base.OnCreate(savedInstanceState);

                    // set preferences resource
                    AddPreferencesFromResource(Resource.Xml.activity_settings_widgets);

                    // set preferences
                    SetPreferences();

                    // set event handlers
                    SetEventHandlers();
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Only some keys redraw the widgets. The background update frequency changes just its
            /// summary, while the other three cases also call UpdateWidgets, which returns before
            /// the redraw happens.
            /// </summary>
            public override void Update(string preference)
            {
                switch (preference)
                {
                    case "backgroundUpdateFrequency":
                        _instance._backgroundUpdateFrequency.Summary =
                            Settings_Droid.BackgroundUpdateFrequency(false);
                        break;

                    case "widgetBackground":
                        _instance._widgetBackground.Summary = Settings_Droid.WidgetBackground(false);
                        PreferenceSection.UpdateWidgets();
                        break;

                    case "widgetLayout":
                        _instance._widgetLayout.Summary = Settings_Droid.WidgetLayout(false);
                        PreferenceSection.UpdateWidgets();
                        break;

                    case "widgetSupplementaryData":
                        _instance._widgetSupplementaryData.Summary = Settings_Droid.WidgetSupplementaryData(false);
                        PreferenceSection.UpdateWidgets();
                        break;
                }
            }

            /// <summary>
            /// SetEventHandlers dereferences five of these fields. A key missing from the resource
            /// therefore makes it throw, and OnCreate's catch swallows that, leaving the listeners
            /// after that point unset.
            /// </summary>
            private void SetPreferences()
            {
                // background

                _backgroundUpdateFrequency = FindPreference("backgroundUpdateFrequency");

                // display

                _widgetBackground = FindPreference("wbackground");
                _widgetClock = FindPreference("wclock");
                _widgetDate = FindPreference("wdate");
                _widgetLocation = FindPreference("wlocation");
                _widgetTranslucency = FindPreference("wtranslucency");
                _widgetTransparency = FindPreference("wtransparency");
                _widgetLayout = FindPreference("wlayout");
                _widgetSupplementaryData = FindPreference("wsupplementaryData");
            }

            /// <summary>
            /// Each listener is a separate Java.Lang.Object subclass, because Android calls it
            /// through the Java listener interface.
            /// </summary>
            private void SetEventHandlers()
            {
                // auto refresh

                _widgetClock.OnPreferenceChangeListener = new WClockOnPreferenceChangeListener();
                _widgetDate.OnPreferenceChangeListener = new WDateOnPreferenceChangeListener();
                _widgetLocation.OnPreferenceChangeListener = new WLocationOnPreferenceChangeListener();
                _widgetTranslucency.OnPreferenceChangeListener = new WTranslucencyOnPreferenceChangeListener();
                _widgetTransparency.OnPreferenceChangeListener = new WTransparencyOnPreferenceChangeListener();
            }

            /// <summary>
            /// Translucency and transparency exclude each other. Example: with transparency
            /// checked, checking translucency stores widgetTranslucency true, unchecks the
            /// transparency box, stores widgetTransparency false, and then redraws the widgets.
            /// </summary>
            private class WTranslucencyOnPreferenceChangeListener : Java.Lang.Object,
                                                                    Preference.IOnPreferenceChangeListener
            {
                public bool OnPreferenceChange(Preference preference, Java.Lang.Object newValue)
                {
                    // newValue is the checkbox's proposed state, unboxed from a Java object. The
                    // cast assumes a two-state preference.
                    if ((bool) newValue)
                    {
                        Settings_Droid.Instance().Update("widgetTranslucency", true);
                        ((CheckBoxPreference) Fragment_Settings_Widgets._instance._widgetTransparency).Checked =
                            false;
                        // The other setting is stored explicitly as well as having its box
                        // unchecked, so the stored value and the box agree.
                        Settings_Droid.Instance().Update("widgetTransparency", false);
                    }
                    else
                    {
                        Settings_Droid.Instance().Update("widgetTranslucency", false);
                    }

                    UpdateWidgets();

                    // Returning true accepts the change, so the checkbox takes the new state.
                    return true;
                }
            }

            /// <summary>
            /// Mirror of the translucency listener: checking transparency unchecks translucency and
            /// stores it as false.
            /// </summary>
            private class WTransparencyOnPreferenceChangeListener : Java.Lang.Object,
                                                                    Preference.IOnPreferenceChangeListener
            {
                public bool OnPreferenceChange(Preference preference, Java.Lang.Object newValue)
                {
                    if ((bool) newValue)
                    {
                        Settings_Droid.Instance().Update("widgetTransparency", true);
                        ((CheckBoxPreference) Fragment_Settings_Widgets._instance._widgetTranslucency).Checked =
                            false;
                        Settings_Droid.Instance().Update("widgetTranslucency", false);
                    }
                    else
                    {
                        Settings_Droid.Instance().Update("widgetTransparency", false);
                    }

                    UpdateWidgets();

                    return true;
                }
            }

            /// <summary>
            /// Stores widgetClock to match the box, then redraws the widgets.
            /// </summary>
            private class WClockOnPreferenceChangeListener : Java.Lang.Object, Preference.IOnPreferenceChangeListener
            {
                public bool OnPreferenceChange(Preference preference, Java.Lang.Object newValue)
                {
                    if ((bool) newValue)
                    {
                        Settings_Droid.Instance().Update("widgetClock", true);
                    }
                    else
                    {
                        Settings_Droid.Instance().Update("widgetClock", false);
                    }

                    UpdateWidgets();

                    return true;
                }
            }

            /// <summary>
            /// Stores widgetDate to match the box, then redraws the widgets.
            /// </summary>
            private class WDateOnPreferenceChangeListener : Java.Lang.Object, Preference.IOnPreferenceChangeListener
            {
                public bool OnPreferenceChange(Preference preference, Java.Lang.Object newValue)
                {
                    if ((bool) newValue)
                    {
                        Settings_Droid.Instance().Update("widgetDate", true);
                    }
                    else
                    {
                        Settings_Droid.Instance().Update("widgetDate", false);
                    }

                    UpdateWidgets();

                    return true;
                }
            }

            /// <summary>
            /// Stores widgetLocation to match the box, then redraws the widgets.
            /// </summary>
            private class WLocationOnPreferenceChangeListener : Java.Lang.Object,
                                                                Preference.IOnPreferenceChangeListener
            {
                public bool OnPreferenceChange(Preference preference, Java.Lang.Object newValue)
                {
                    if ((bool) newValue)
                    {
                        Settings_Droid.Instance().Update("widgetLocation", true);
                    }
                    else
                    {
                        Settings_Droid.Instance().Update("widgetLocation", false);
                    }

                    UpdateWidgets();

                    return true;
                }
            }
        }

        /// <summary>
        /// Units section. Every key in it marks data for refresh, because the displayed values
        /// depend on the chosen units.
        /// </summary>
        public class Fragment_Settings_Units : PreferenceSection
        {
            public static Fragment_Settings_Units _instance;
            private Preference _distance;
            private Preference _pressure;
            private Preference _speed;
            private Preference _temperature;
            private Preference _temperatureDisplay;
            private Preference _volume;
            private Preference _windSpeed;

            public override void OnCreate(Bundle savedInstanceState)
            {
                try
                {
                    // get instance
                    _instance = this;

                    // call base
                    base.OnCreate(savedInstanceState);

                    // set preferences resource
                    AddPreferencesFromResource(Resource.Xml.activity_settings_units);

                    // set preferences
                    SetPreferences();

                    // set event handlers
                    SetEventHandlers();
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Each unit key refreshes its summary and sets _unitChanged. Example: change distance,
            /// go back to the menu, then leave, and OnBackPressed fades in the progress bar and
            /// calls refresh(true, true).
            /// </summary>
            public override void Update(string preference)
            {
                switch (preference)
                {
                    case "distance":
                        _instance._distance.Summary = Settings_Droid.Distance(false);
                        _unitChanged = true; // this will trigger a refresh
                        break;

                    case "pressure":
                        _instance._pressure.Summary = Settings_Droid.Pressure(false);
                        _unitChanged = true; // this will trigger a refresh
                        break;

                    case "speed":
                        _instance._speed.Summary = Settings_Droid.Speed(false);
                        _unitChanged = true; // this will trigger a refresh
                        break;

                    case "temperature":
                        _instance._temperature.Summary = Settings_Droid.Temperature(false);
                        _unitChanged = true; // this will trigger a refresh
                        break;

                    // Also switches the view shown in the main screen: any value other than
                    // "actual" selects "feels_like", and "actual" selects "temperature". The main
                    // activity's global views are then reset. The inner try stops a failure there
                    // from leaving Update, and by then the summary and the flag are already set.
                    case "temperatureDisplay":
                        _instance._temperatureDisplay.Summary = Settings_Droid.TemperatureDisplay(false);
                        _unitChanged = true; // this will trigger a refresh

                        // set the view
                        try
                        {
                            if (!Settings.temperatureDisplay().Equals("actual"))
                                ViewModel_Droid.Instance().setCurrentView("feels_like");
                            else
                                ViewModel_Droid.Instance().setCurrentView("temperature");

                            Activity_Main.Instance().ViewsGlobal().Reset();
                        }
                        catch (Exception)
                        {
                        }

                        break;

                    case "volume":
                        _instance._volume.Summary = Settings_Droid.Volume(false);
                        _unitChanged = true; // this will trigger a refresh
                        break;

                    case "windSpeed":
                        _instance._windSpeed.Summary = Settings_Droid.WindSpeed(false);
                        _unitChanged = true; // this will trigger a refresh
                        break;
                }
            }

            private void SetPreferences()
            {
                // units

                _distance = FindPreference("distance");
                _pressure = FindPreference("pressure");
                _speed = FindPreference("speed");
                _temperature = FindPreference("temperature");
                _temperatureDisplay = FindPreference("temperatureDisplay");
                _volume = FindPreference("volume");
                _windSpeed = FindPreference("windSpeed");
            }

            private void SetEventHandlers()
            {
            }
        }

        #endregion
    }
}
