/*
 * Renders a settings page of five source cards, each tied to a short code ("aw", "ae", "ds", "fr",
 * "op"), and marks the stored choice with a check icon. OnCreateView inflates the layout and then
 * binds views, shows the stored source, attaches click handlers and applies fonts. A tap on a card
 * saves its code, tells the main activity, flags a unit change when needed, and then switches the
 * HTTP view model's source. For the "ae" and "fr" cards, non-pro users are sent to the store
 * activity and nothing is changed.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;

using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;
using ralvetor.ViewModels;

namespace ralvetor.Droid
{

    [Activity(MainLauncher = false, Theme = "@style/LightTheme")]
    public class Fragment_Settings_Source : Activity_Settings.PreferenceSection
    {
        /// <summary>
        /// Holds the fragment from the latest OnCreateView call and is read through Instance(); the
        /// shown code assigns it only there.
        /// </summary>
        private static Fragment_Settings_Source _instance;
        /// <summary>
        /// The five tappable cards; the icon fields below are the matching check marks, and each
        /// stays null until SetBindings runs.
        /// </summary>
        AndroidX.CardView.Widget.CardView _appleWeather, _aerisWeather, _darkSky, _foreca, _openWeather;
        ImageView _ae_icon, _aw_icon, _ds_icon, _fr_icon, _ow_icon;
        View _view;
        string _source;

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            try
            {
                _instance = this;
                // The layout is inflated with attachToRoot false, so the container adds the
                // returned view itself.
                _view = inflater.Inflate(Resource.Layout.Layout_Settings_Source, container, false);

                // SetBindings must run first, because SetValues, SetEventHandlers and SetFont all
                // read the fields or the view it fills in.
                SetBindings();
                SetValues();
                SetEventHandlers();
                SetFont();
            }
            catch (Exception ex)
            {

            }
            // Any exception in the steps above is caught here, so the view is returned as far as
            // it got; _view is null if inflation itself failed on a first call.
            return _view;
        }

        public override void Update(string s)
        {

        }

        void SetBindings()
        {
            _appleWeather = _view.FindViewById<AndroidX.CardView.Widget.CardView>(Resource.Id.card_source_apple);
            _aerisWeather = _view.FindViewById<AndroidX.CardView.Widget.CardView>(Resource.Id.card_source_aeris);
            _darkSky = _view.FindViewById<AndroidX.CardView.Widget.CardView>(Resource.Id.card_source_dark);
            _foreca = _view.FindViewById<AndroidX.CardView.Widget.CardView>(Resource.Id.card_source_foreca);
            _openWeather = _view.FindViewById<AndroidX.CardView.Widget.CardView>(Resource.Id.card_source_open);
            _aw_icon = _view.FindViewById<ImageView>(Resource.Id.icon_source_apple);
            _ae_icon = _view.FindViewById<ImageView>(Resource.Id.icon_source_aeris);
            _ds_icon = _view.FindViewById<ImageView>(Resource.Id.icon_source_dark);
            _fr_icon = _view.FindViewById<ImageView>(Resource.Id.icon_source_foreca);
            _ow_icon = _view.FindViewById<ImageView>(Resource.Id.icon_source_open);
        }

        void SetEventHandlers()
        {
            // Every handler follows the same order: guard, update icons, save the setting, update
            // the main activity, check for a unit change, then set the HTTP source.
            _aerisWeather.Click += delegate
            {
                // Only pro users may pick "ae"; other users get the store activity, launched from
                // the settings activity's instance, and the handler returns with nothing saved.
                if (!User_Droid.isPro())
                {
                    var intent = new Android.Content.Intent(Activity_Settings.Instance(), typeof(Activity_Store));
                    Activity_Settings.Instance().StartActivity(intent);
                    return;
                }

                // Tapping the card that is already selected does nothing, so no save and no
                // unit-change flag happen.
                if (ralvetor.Models.Settings.source() == "ae")
                    return;

                SetSource("ae");
                ralvetor.Droid.Models.Settings_Droid.Instance().Update("source", "ae");
                Activity_Main.Instance().SetSource("ae", false);
                // This comparison has to come before ViewModel.Http().SetSource below, because
                // after that call the HTTP source is already the new code.
                if (ralvetor.Models.Settings.source() != ViewModel.Http().Source())
                    Activity_Settings.SetUnitChanged();
                ViewModel.Http().SetSource("ae");

            };
            // The "aw" handler has no pro check, so any user can select it.
            _appleWeather.Click += delegate
            {
                if (ralvetor.Models.Settings.source() == "aw")
                    return;

                SetSource("aw");
                ralvetor.Droid.Models.Settings_Droid.Instance().Update("source", "aw");
                Activity_Main.Instance().SetSource("aw", false);
                if (ralvetor.Models.Settings.source() != ViewModel.Http().Source())
                    Activity_Settings.SetUnitChanged();
                ViewModel.Http().SetSource("aw");
            };
            _darkSky.Click += delegate
            {
                if (ralvetor.Models.Settings.source() == "ds")
                    return;

                SetSource("ds");
                ralvetor.Droid.Models.Settings_Droid.Instance().Update("source", "ds");
                Activity_Main.Instance().SetSource("ds", false);
                if (ralvetor.Models.Settings.source() != ViewModel.Http().Source())
                    Activity_Settings.SetUnitChanged();
                ViewModel.Http().SetSource("ds");
            };
            _foreca.Click += delegate
            {
                // The "fr" handler uses the same pro gate as "ae", so a non-pro tap opens the
                // store and returns.
                if (!User_Droid.isPro())
                {
                    var intent = new Android.Content.Intent(Activity_Settings.Instance(), typeof(Activity_Store));
                    Activity_Settings.Instance().StartActivity(intent);
                    return;
                }


                if (ralvetor.Models.Settings.source() == "fr")
                    return;

                SetSource("fr");
                ralvetor.Droid.Models.Settings_Droid.Instance().Update("source", "fr");
                Activity_Main.Instance().SetSource("fr", false);
                if (ralvetor.Models.Settings.source() != ViewModel.Http().Source())
                    Activity_Settings.SetUnitChanged();
                ViewModel.Http().SetSource("fr");
            };
            // Note that this card's code is "op", while its icon field is named _ow_icon.
            _openWeather.Click += delegate
            {
                if (ralvetor.Models.Settings.source() == "op")
                    return;

                SetSource("op");
                ralvetor.Droid.Models.Settings_Droid.Instance().Update("source", "op");
                Activity_Main.Instance().SetSource("op", false);
                if (ralvetor.Models.Settings.source() != ViewModel.Http().Source())
                    Activity_Settings.SetUnitChanged();
                ViewModel.Http().SetSource("op");
            };
        }

        void SetFont()
        {
            Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.text_source_aeris));
            Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.text_source_apple));
            Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.text_source_dark));
            Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.text_source_foreca));
            Helper_Text.SetFont_Title3(_view.FindViewById<TextView>(Resource.Id.text_source_open));
        }

        /// <summary>
        /// Exactly one of the five icons is made visible. Invisible rather than Gone keeps each
        /// icon's space, so the card layouts do not shift.
        /// </summary>
        void SetSource(string source)
        {
            switch (source)
            {
                case "ae":
                    _ae_icon.Visibility = ViewStates.Visible;
                    _aw_icon.Visibility = ViewStates.Invisible;
                    _ds_icon.Visibility = ViewStates.Invisible;
                    _fr_icon.Visibility = ViewStates.Invisible;
                    _ow_icon.Visibility = ViewStates.Invisible;
                    break;
                case "aw":
                    _ae_icon.Visibility = ViewStates.Invisible;
                    _aw_icon.Visibility = ViewStates.Visible;
                    _ds_icon.Visibility = ViewStates.Invisible;
                    _fr_icon.Visibility = ViewStates.Invisible;
                    _ow_icon.Visibility = ViewStates.Invisible;
                    break;
                case "fr":
                    _ae_icon.Visibility = ViewStates.Invisible;
                    _aw_icon.Visibility = ViewStates.Invisible;
                    _ds_icon.Visibility = ViewStates.Invisible;
                    _fr_icon.Visibility = ViewStates.Visible;
                    _ow_icon.Visibility = ViewStates.Invisible;
                    break;
                case "op":
                    _ae_icon.Visibility = ViewStates.Invisible;
                    _aw_icon.Visibility = ViewStates.Invisible;
                    _ds_icon.Visibility = ViewStates.Invisible;
                    _fr_icon.Visibility = ViewStates.Invisible;
                    _ow_icon.Visibility = ViewStates.Visible;
                    break;
                // Any code not listed above, including null, shows the "ds" icon. For example, a
                // stored value of "xx" leaves only _ds_icon visible.
                default:
                    _ae_icon.Visibility = ViewStates.Invisible;
                    _aw_icon.Visibility = ViewStates.Invisible;
                    _ds_icon.Visibility = ViewStates.Visible;
                    _fr_icon.Visibility = ViewStates.Invisible;
                    _ow_icon.Visibility = ViewStates.Invisible;
                    break;
            }
        }

        void SetValues()
        {
            // Reads the saved source so the check mark matches the stored setting when the view is
            // first built.
            SetSource(ralvetor.Models.Settings.source());
        }

        /// <summary>
        /// Returns the most recently created fragment, or null if OnCreateView has not run yet;
        /// both branches return the same field value.
        /// </summary>
        public static Fragment_Settings_Source Instance()
        {
            if (_instance == null)
                return null;
            return _instance;
        }
    }
}
