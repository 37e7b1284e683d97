/*
 * Runs first-launch onboarding. After a staggered fade-in of the greeting, the question and two
 * cards, the user either grants location access through the GPS card or opens a location search
 * through the search card. A granted permission leads to CheckWeather, whether it was already held
 * or given through the system prompt. CheckWeather marks onboarding complete, stores the first
 * known location as the default, closes this screen and reinitialises the main activity. The
 * completed and active flags and the current instance are static, so other screens can read or set
 * them without a reference to this activity.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using ralvetor.Droid.Classes;
using ralvetor.ViewModels;
using AndroidX.CardView.Widget;
using AndroidX.Core.App;
using System;
using System.Threading.Tasks;
using SQLite;
using ralvetor.Models;
using ralvetor.Droid.Models;

namespace ralvetor.Droid {
    [Activity(Theme = "@style/SplashTheme")]
    public class Activity_Onboarding : AndroidX.Fragment.App.FragmentActivity {
        /// <summary>
        /// Static, so they outlive this instance. _completed is set by CheckWeather or
        /// SetToComplete and never reset here. _isActive is set true in OnCreate and otherwise
        /// changes only through setActive.
        /// </summary>
        private static bool _completed = false, _isActive = false;
        /// <summary>
        /// Holds the most recently created instance, as returned by Instance().
        /// </summary>
        private static Activity_Onboarding _instance;
        /// <summary>
        /// Both location permissions are requested together, and OnRequestPermissionsResult reads
        /// their results at positions 0 and 1 in this order.
        /// </summary>
        private string[] _permissionsLocation = { Manifest.Permission.AccessCoarseLocation, Manifest.Permission.AccessFineLocation };
        private CardView _cardGPS, _cardSearch;
        private TextView _hi, _question;
        /// <summary>
        /// Request code passed to RequestPermissions and checked in OnRequestPermissionsResult to
        /// recognise the answer to the location prompt.
        /// </summary>
        const int _requestLocationId = 0;

        #region constructors - getters - setters
        /// <summary>
        /// The theme is applied before base.OnCreate and SetContentView so the layout inflates with
        /// it. SetBindings must run before SetEventHandlers and init, because both use the views it
        /// finds. Any exception here is swallowed.
        /// </summary>
        protected override void OnCreate(Bundle bundle) {
            try {
                _instance = this;
                _isActive = true;

                Helper_Layout.SetTheme(_instance);
                base.OnCreate(bundle);

                SetContentView(Resource.Layout.activity_onboarding);

                SetBindings();
                SetEventHandlers();

                init();
            } catch (Exception e) { }
        }

        /// <summary>
        /// Fire-and-forget animation sequence. Each delay is awaited after the previous step, so
        /// the greeting appears at about 250 ms, the question at about 750 ms and both cards
        /// together at about 1250 ms.
        /// </summary>
        private async void init() {

            await Task.Delay(250);

            Classes.Helper_Animation.fadeInSemiFast(this, _hi);

            await Task.Delay(500);

            Classes.Helper_Animation.fadeIn(this, _question);

            await Task.Delay(500);

            Classes.Helper_Animation.fadeIn(this, _cardGPS);
            Classes.Helper_Animation.fadeIn(this, _cardSearch);
        }
        #endregion

        /// <summary>
        /// Calls base.OnBackPressed rather than this class's override, so only this activity
        /// finishes and FinishAffinity is skipped, leaving Activity_Main alive to be reinitialised.
        /// Locations[0] throws when the list is null or empty. In the null case the catch runs
        /// setup() on the view model instead; the screen stays open even though _completed is
        /// already true.
        /// </summary>
        private void CheckWeather() {
            try {             
                _completed = true;
                ViewModel_Droid.Locator()._dbHelper.setDefault(ViewModel_Droid.Locator().Locations[0]);
                base.OnBackPressed();
                Activity_Main.Instance().init(true, true);
            } catch (Exception e) {
                if (ViewModel_Droid.Locator().Locations == null) {
                    ViewModel_Droid.Locator().setup();
                }                
            }
            
        }

        /// <summary>
        /// If fine location is already granted, the flow goes straight to CheckWeather. Otherwise
        /// ShouldShowRequestPermissionRationale chooses the dialog. When it is false, the message's
        /// button opens the system prompt. When it is true, the button opens this app's page in
        /// system settings, where the user grants access by hand.
        /// </summary>
        private async Task GetLocationPermissionAsync() {
            if (Android.App.Application.Context.CheckSelfPermission(Manifest.Permission.AccessFineLocation) == Permission.Granted) {

                CheckWeather();
                return;
            }

            if (!ActivityCompat.ShouldShowRequestPermissionRationale(this, Manifest.Permission.AccessFineLocation)) {
                new AlertDialog.Builder(this).SetMessage(GetString(Resource.String.dialog_message_permission_required))
                        .SetPositiveButton(GetString(Resource.String.text_okay), (senderAlert, args) => {
                            RequestPermissions(_permissionsLocation, _requestLocationId);
                        })
                        .SetCancelable(true)
                        .Show();
            } else {
                var d = new AlertDialog.Builder(this)
                    .SetTitle(GetString(Resource.String.text_permission_denied_title))
                    .SetMessage(GetString(Resource.String.text_permission_denied_message))
                    .SetPositiveButton(GetString(Resource.String.text_permission_denied_button), (senderAlert, args) => {
                        StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
                    })
                    .SetCancelable(true).Show();

                // The positive button can only be fetched after Show(), so its colour is set
                // afterwards.
                d.GetButton((int)DialogButtonType.Positive).SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle")));
            }

        }

        #region completed - active getters - setters
        public static void SetToComplete() {
            _completed = true;
        }
        #endregion

        /// <summary>
        /// FinishAffinity also finishes the activities below this one in the task, so backing out
        /// of onboarding leaves the app instead of returning to an earlier screen.
        /// </summary>
        public override void OnBackPressed() {
            base.OnBackPressed();
            FinishAffinity();
        }

        /// <summary>
        /// Granting either coarse or fine location counts as success. If both are denied and no
        /// rationale would be shown, the user is sent to the app settings page. If a rationale
        /// would still be shown, nothing happens and the GPS card can be tapped again. Exceptions,
        /// such as a results array shorter than two, are swallowed.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) {
            try {
                if (requestCode == _requestLocationId) {
                    if (grantResults[0] == Permission.Granted || grantResults[1] == Permission.Granted) {

                        CheckWeather();
                    } else if (!ActivityCompat.ShouldShowRequestPermissionRationale(this, Manifest.Permission.AccessFineLocation)) {
                        var d = new AlertDialog.Builder(this)
                            .SetTitle(GetString(Resource.String.text_permission_denied_title))
                            .SetMessage(GetString(Resource.String.text_permission_denied_message))
                            .SetPositiveButton(GetString(Resource.String.text_permission_denied_button), (senderAlert, args) => {
                                StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
                            })
                            .SetCancelable(true).Show();

                        d.GetButton((int)DialogButtonType.Positive).SetTextColor(Convertor_Colour_Droid.convert(Helper_Colour_Droid.GetText("subtle")));
                    }
                }

            } catch(Exception e) { }
        }

        public static void setActive(bool active = true) {
            _isActive = active;
        }

        #region bindings - font - event handlers

        /// <summary>
        /// The views stored in fields are the ones that init animates or that get click handlers;
        /// the rest only receive a font.
        /// </summary>
        private void SetBindings() {
            _cardGPS = FindViewById<CardView>(Resource.Id.gps);
            _cardSearch = FindViewById<CardView>(Resource.Id.search);
            _hi = FindViewById<TextView>(Resource.Id.hi);
            _question = FindViewById<TextView>(Resource.Id.question);

            Helper_Text.SetFont_Title_Light(_hi);
            Helper_Text.SetFont_Title_Light(_question);
            Helper_Text.SetFont_Title(FindViewById<TextView>(Resource.Id.question_one));
            Helper_Text.SetFont_PairValue(FindViewById<TextView>(Resource.Id.gps_label));
            Helper_Text.SetFont_PairValue(FindViewById<TextView>(Resource.Id.search_label));
            Helper_Text.SetFont_Title(FindViewById<TextView>(Resource.Id.troubleshoot));
            Helper_Text.SetFont_PairValue(FindViewById<TextView>(Resource.Id.troubleshoot_title));
            Helper_Text.SetFont_PairValue(FindViewById<TextView>(Resource.Id.troubleshoot_explain));

        }

        private void SetEventHandlers() {
            // An async delegate lets the permission flow await without blocking the click handler.
            _cardGPS.Click += async delegate {
                await GetLocationPermissionAsync();
            };

            // Opens Activity_Locations with showSearchOnly set to true; onboarding completion is
            // not recorded here.
            _cardSearch.Click += delegate {
                Intent intent = new Intent(this, typeof(Activity_Locations));

                var bundle1 = new Bundle();
                bundle1.PutBoolean("showSearchOnly", true);

                intent.PutExtras(bundle1);

                StartActivity(intent);
            };


        }
        #endregion

        #region getters - setters

        public static bool Completed() {
            return _completed;
        }

        public static Activity_Onboarding Instance() {
            return _instance;
        }

        public static bool isActive() {
            return _isActive;
        }
        #endregion
    }
}
