/*
 * Shows the subscription store screen. OnCreate applies the theme, binds views, wires click
 * handlers and sets fonts, then loads store items asynchronously to fill a horizontally paged card
 * list and the yearly price labels. The three tier buttons and the cards share one selected index,
 * _sindex. SetSelectedSub sets it from a click or works it out from the user's current tier,
 * highlights the matching button and scrolls the adapter to that card. Other actions restore a
 * purchase picked from a popup menu, open a review page, a support activity or a browser page, and
 * the back handler decides whether to close only this screen or the whole task.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using ralvetor.Droid.Classes;
using ralvetor.Models;
using ralvetor.ViewModels;
using ralvetor.Droid.Models;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.CardView.Widget;
using ralvetor.Droid.Adapters;
using System.Linq;
using Java.Lang;
using Android.Content;
using AndroidX.AppCompat.Widget;
using Android.Net;
using AndroidX.Browser.CustomTabs;
using Xamarin.Essentials;

namespace ralvetor.Droid
{
    [Activity(Theme = "@style/SplashTheme")]
    public class Activity_Store : Activity
    {
        //widgets
        static Activity_Store _instance;
        /// <summary>
        /// Created in OnCreate, where it warms up the browser and prefetches two pages; its Session
        /// is handed to the custom tab builders in OpenNotifications and OpenWidgets so they can
        /// reuse that warm connection.
        /// </summary>
        private CustomTabsActivityManager _customTabs;
        private RecyclerView _recyclerView;
        /// <summary>
        /// Assigned only in SetValues once store items have loaded; SetSelectedSub calls
        /// SetItemPosition on it after a short delay.
        /// </summary>
        private RecyclerAdapter_Store_Subs _adapter;
        private RecyclerView.LayoutManager _layoutManager;

        CardView _plus;
        CardView _mpro;
        CardView _mproLt;
        CardView _ypro;
        CardView _yproLt;
        ImageView _ic_back;
        Group _group_section;
        private CardView _btn_plus;
        private CardView _btn_pro;
        private CardView _btn_proLt;
        private LinearLayout _restore_purchase;
        private LinearLayout _screenshots_widgets;
        private LinearLayout _screenshots_notifications;

        private LinearLayout _support_tip;
        private LinearLayout _support_review;
        private LinearLayout _support_patron;

        private TextView _faq;

        private TextView _mpro_get;
        private TextView _mpro_price;
        private TextView _mpro_length;

        private TextView _mproLt_get;
        private TextView _mproLt_price;
        private TextView _mproLt_length;

        private TextView _plus_title;
        private TextView _plus_desc;
        private TextView _plus_list;
        private TextView _plus_get;
        private TextView _plus_price;
        private TextView _plus_length;

        private TextView _quote_by;
        private TextView _quote_text;

        private TextView _pro_title;
        private TextView _pro_desc;
        private TextView _pro_list;
        private TextView _pro_price;

        private TextView _proLt_title;
        private TextView _proLt_desc;
        private TextView _proLt_list;
        private TextView _proLt_price;

        private TextView _ypro_get;
        private TextView _ypro_price;
        private TextView _ypro_length;

        private TextView _yproLt_get;
        private TextView _yproLt_price;
        private TextView _yproLt_length;

        private TextView _section;
        private TextView _subscription_management;
        TextView _title;

        private static bool _init = false;
        /// <summary>
        /// Selected tier: 0 is plus, 1 is pro and 2 is pro lt, the same order as the cards built in
        /// SetValues and the cases in SetSelectedSub. It is -1 until a tier is first chosen.
        /// Because it is static it carries over to later instances of this screen, so reopening the
        /// store skips the first-load branch of SetSelectedSub.
        /// </summary>
        public static int _sindex = -1;

        /// <summary>
        /// The order of steps matters: the instance is stored before anything uses Instance(), the
        /// theme is applied before base.OnCreate and before the layout is inflated, and views are
        /// bound before handlers and fonts use them.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                _instance = this;
                Helper_Layout.SetTheme(_instance);
                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.layout_store);
                SetBindings();
                SetEventHandlers();
                SetFont();
                // SetValues is async void, so OnCreate goes on to the custom tab setup while the
                // store items are still loading.
                SetValues();
                _customTabs = new CustomTabsActivityManager(this);
                // Warms up the browser process so a later custom tab opens faster; the two
                // MayLaunchUrl calls hint the pages that OpenNotifications and OpenWidgets may
                // open.
                _customTabs.Warmup(0);
                _customTabs.MayLaunchUrl("https://www.weather-maker.example/ralvetor/notifications.html", null, null);
                _customTabs.MayLaunchUrl("https://www.weather-maker.example/ralvetor/widgets.html", null, null);
            }
            catch (System.Exception e)
            {
                // If any step throws, base.OnCreate is still called before the screen backs out,
                // since Android requires it to be called during creation, and the activity then
                // leaves through the base back handling.
                base.OnCreate(savedInstanceState);
                base.OnBackPressed();
            }
        }
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Three outcomes: if the main activity reports that the store was reached from a widget,
        /// this activity and those below it with the same affinity are finished. Otherwise, if
        /// ViewModel.Http() returns null, both the main activity and this one are finished and
        /// their task removed. In every other case normal back navigation runs. Any exception is
        /// ignored, leaving the screen open.
        /// </summary>
        public override void OnBackPressed() 
        {
            try
            {
                if (Activity_Main.Instance()._viaWidget_store)
                {
                    base.FinishAffinity();
                }
                else
                {
                    if (ViewModel.Http() == null)
                    {
                        ((Activity)Activity_Main.Instance()).FinishAndRemoveTask();
                        this.FinishAndRemoveTask();
                    }
                    else
                    {
                        base.OnBackPressed();
                    }
                }
                return;
            }
            catch (System.Exception e)
            {
            }
        }
        private void SetBindings()
        {

            _ic_back = FindViewById<ImageView>(Resource.Id.ic_back);

            _group_section = FindViewById<Group>(Resource.Id.group_section);

            _faq = FindViewById<TextView>(Resource.Id.faq);
            // LinkMovementMethod makes the links in the FAQ text tappable; the same is done for
            // the subscription management text below.
            _faq.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            // The cv_mpro card is shown only for a plus user who is not pro lt and has no stored
            // value for either the MPlus or the MPro purchase.
            if (User_Droid.isPlus() && (!User_Droid.isProLT() && LocalStorage_Droid.IAP_RalveTor_MPlus() == "" && LocalStorage_Droid.IAP_RalveTor_MPro() == ""))
            {
                FindViewById<CardView>(Resource.Id.cv_mpro).Visibility = ViewStates.Visible;
            }

            _btn_plus = FindViewById<CardView>(Resource.Id.btn_plus);
            _btn_pro = FindViewById<CardView>(Resource.Id.btn_pro);
            _btn_proLt = FindViewById<CardView>(Resource.Id.btn_proLt);

            _pro_title = FindViewById<TextView>(Resource.Id.pro_title);
            _pro_price = FindViewById<TextView>(Resource.Id.pro_price);

            _proLt_title = FindViewById<TextView>(Resource.Id.proLt_title);
            _proLt_price = FindViewById<TextView>(Resource.Id.proLt_price);

            _plus_title = FindViewById<TextView>(Resource.Id.plus_title);
            _plus_price = FindViewById<TextView>(Resource.Id.plus_price);

            _quote_by = FindViewById<TextView>(Resource.Id.quote_by);
            _quote_text = FindViewById<TextView>(Resource.Id.quote_text);

            _section = FindViewById<TextView>(Resource.Id.section);
            _subscription_management = FindViewById<TextView>(Resource.Id.subscription_management);
            _subscription_management.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            _restore_purchase = FindViewById<LinearLayout>(Resource.Id.restore_purchase);
            _support_review = FindViewById<LinearLayout>(Resource.Id.review);
            _support_patron = FindViewById<LinearLayout>(Resource.Id.patron);
            _support_tip = FindViewById<LinearLayout>(Resource.Id.tip);

            _title = FindViewById<TextView>(Resource.Id.title);

            _recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
            // Nested scrolling is turned off so the card list does not compete with the enclosing
            // scroll view that SetValues fades in.
            _recyclerView.NestedScrollingEnabled = false;

            _layoutManager = new AndroidX.RecyclerView.Widget.LinearLayoutManager(Activity_Store.Instance(), LinearLayoutManager.Horizontal, false);
            _recyclerView.SetLayoutManager(_layoutManager);
            // PagerSnapHelper makes the horizontal list settle on one whole card after each swipe,
            // so a scroll position always maps to one tier.
            var snapHelper = new AndroidX.RecyclerView.Widget.PagerSnapHelper();

            snapHelper.AttachToRecyclerView(_recyclerView);
        }
        /// <summary>
        /// Applies the shared text styles to bound fields and to views looked up here directly; it
        /// runs after SetBindings, which fills the fields it reads.
        /// </summary>
        private void SetFont()
        {
            Helper_Text.SetFont_Title3(_title);
            Helper_Text.SetFont_Title3(_section);

            Helper_Text.SetFont_Value(_plus_title);
            Helper_Text.SetFont_Body_Short(_plus_desc);
            Helper_Text.SetFont_Body2(_plus_list);
            Helper_Text.SetFont_Value3(_plus_price);

            Helper_Text.SetFont_Value(_pro_title);
            Helper_Text.SetFont_Body_Short(_pro_desc);
            Helper_Text.SetFont_Body2(_pro_list);
            Helper_Text.SetFont_Value3(_pro_price);

            Helper_Text.SetFont_Value(_proLt_title);
            Helper_Text.SetFont_Body_Short(_proLt_desc);
            Helper_Text.SetFont_Body2(_proLt_list);
            Helper_Text.SetFont_Value3(_proLt_price);

            Helper_Text.SetFont_Headline3(_quote_text);
            Helper_Text.SetFont_Body2(_quote_by);

            Helper_Text.SetFont_Value(_mpro_get);
            Helper_Text.SetFont_Value2(_mpro_price);
            Helper_Text.SetFont_Value3(_mpro_length);

            Helper_Text.SetFont_Value(_plus_get);
            Helper_Text.SetFont_Value3(_plus_length);

            Helper_Text.SetFont_Value(_ypro_get);
            Helper_Text.SetFont_Value2(_ypro_price);
            Helper_Text.SetFont_Value3(_ypro_length);

            Helper_Text.SetFont_Body3(_subscription_management,false);

            Helper_Text.SetFont_Title3(FindViewById<TextView>(Resource.Id.faq_title));
            Helper_Text.SetFont_Body3(_faq, true);

            Helper_Text.SetFont_Body(FindViewById<TextView>(Resource.Id.feature_desc));
            Helper_Text.SetFont_Value2(FindViewById<TextView>(Resource.Id.restore_purchase_text));
            Helper_Text.SetFont_Value2(FindViewById<TextView>(Resource.Id.tip_text));
            Helper_Text.SetFont_Value2(FindViewById<TextView>(Resource.Id.review_text));
            Helper_Text.SetFont_Value2(FindViewById<TextView>(Resource.Id.patron_text));

            // The title keeps any vertical translation from the layout only when the font
            // setting's name contains "fira"; for every other font it is reset to 0.
            if (!Settings.font().Contains("fira"))
            {
                _title.TranslationY = 0;
            }
        }
        /// <summary>
        /// With no argument, the index is worked out from the user's tier. A non-negative argument
        /// selects that tier directly. After the button styling, the adapter is told to move to
        /// _sindex once a 50 ms delay has passed.
        /// </summary>
        public async void SetSelectedSub(int sindex = -1)
        {
            // this prevents a bug caused by the adapter not loaded yet
            if (!User_Droid.isPlus() && sindex < 0 && _sindex == -1)
            {
                // First-load case for a user without plus: the method calls itself with 0, 1 and
                // then 2, three seconds apart. Each inner call is fire-and-forget and highlights
                // its tier and moves the adapter, so the screen steps through all three cards and
                // ends on index 2. This branch returns before the final adapter call.
                SetSelectedSub(0);
                await Task.Delay(3000);
                SetSelectedSub(1);
                await Task.Delay(3000);
                SetSelectedSub(2);
                sindex = _sindex;
                return;
            }
            else
            {
                // Worked cases when no index is passed: a pro lt user gets 2. A pro user gets 1 if
                // the MPro purchase value is non-empty, otherwise 2. A plus user gets 0 if the
                // MPlus value is non-empty, otherwise 1. A user with none of these keeps the
                // previous static _sindex.
                if (sindex >= 0)
                    _sindex = sindex;
                else
                {
                    if (User_Droid.isProLT())
                        _sindex = 2;
                    else if (User_Droid.isPro())
                    {
                        if (LocalStorage_Droid.IAP_RalveTor_MPro() != "")
                        {
                            _sindex = 1;
                        }
                        else
                        {
                            _sindex = 2;
                        }
                    }
                    else if (User_Droid.isPlus())
                    {
                        if (LocalStorage_Droid.IAP_RalveTor_MPlus() != "")
                        {
                            _sindex = 0;
                        }
                        else
                        {
                            _sindex = 1;
                        }
                    }
                }

                // Exactly one button gets the highlight drawable and full opacity, and the other
                // two are dimmed to half opacity. Any value other than 1 or 2 falls to the default
                // case and highlights plus.
                switch (_sindex)
                {
                    case 1:
                        FindViewById<LinearLayout>(Resource.Id.btn_pro_layout).Background = GetDrawable(Resource.Drawable.seltevex_background_card_prime);
                        FindViewById<LinearLayout>(Resource.Id.btn_plus_layout).Background = null;
                        FindViewById<LinearLayout>(Resource.Id.btn_proLt_layout).Background = null;
                        _btn_plus.Alpha = 0.5f;
                        _btn_pro.Alpha = 1.0f;
                        _btn_proLt.Alpha = 0.5f;
                        break;
                    case 2:
                        FindViewById<LinearLayout>(Resource.Id.btn_proLt_layout).Background = GetDrawable(Resource.Drawable.seltevex_background_card_prime);
                        FindViewById<LinearLayout>(Resource.Id.btn_pro_layout).Background = null;
                        FindViewById<LinearLayout>(Resource.Id.btn_plus_layout).Background = null;
                        _btn_plus.Alpha = 0.5f;
                        _btn_pro.Alpha = 0.5f;
                        _btn_proLt.Alpha = 1.0f;
                        break;
                    default:
                        FindViewById<LinearLayout>(Resource.Id.btn_plus_layout).Background = GetDrawable(Resource.Drawable.seltevex_background_card_prime);
                        FindViewById<LinearLayout>(Resource.Id.btn_pro_layout).Background = null;
                        FindViewById<LinearLayout>(Resource.Id.btn_proLt_layout).Background = null;
                        _btn_plus.Alpha = 1.0f;
                        _btn_pro.Alpha = 0.5f;
                        _btn_proLt.Alpha = 0.5f;
                        break;
                }
            }

            // The short delay lets the preceding view changes be applied before the adapter
            // scrolls to and marks the selected card.
            await Task.Delay(50);
            _adapter.SetItemPosition(_sindex, true);
        }
        private void SetEventHandlers()
        {
            // Button indices 0, 1 and 2 must stay in step with the order of the subscription list
            // in SetValues, since the same index selects the adapter position.
            _btn_plus.Click += (a, b) =>
            {
                SetSelectedSub(0);
            };
            _btn_pro.Click += (a, b) =>
            {
                SetSelectedSub(1);  
            };
            _btn_proLt.Click += (a, b) =>
            {
                SetSelectedSub(2);
            };
    
            _ic_back.Click += (a, b) =>
            {
                this.OnBackPressed();
            };

            // Opens a popup menu anchored at the restore button and aligned to its end edge; the
            // chosen item is turned into a product key by PopupMenuListener_RestorePurchases.
            _restore_purchase.Click += async (a, b) =>
            {
                var popupMenu = new AndroidX.AppCompat.Widget.PopupMenu(Instance(), _restore_purchase);
                popupMenu.Gravity = (int)GravityFlags.End;
                popupMenu.Inflate(Resource.Menu.popup_store);
                popupMenu.SetOnMenuItemClickListener(new PopupMenuListener_RestorePurchases());
                Helper_Layout.ChangePopupTypeface(popupMenu, false);
                popupMenu.Show();
            };

            _support_review.Click += (a, b) => {
                try
                {
                    // Opens the store listing through a market URI. StartActivity throws if no
                    // installed app handles that scheme, and the empty catch ignores that.
                    StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=ralvetor.ralvetor")));
                }
                catch { }
            };
             _support_tip.Click += (a, b) => {
                 try
                 {
                     // Opens the app's Activity_Support screen; any failure to start it is
                     // ignored.
                     Intent i = new Intent(this, typeof(Activity_Support));
                     StartActivity(i);
                 }
                 catch(System.Exception ex) { 
                 }
             };
            _support_patron.Click += (a, b) => {
                try
                {
                    // Opens the page in whatever app handles a plain view intent; any failure to
                    // start it is ignored.
                    Intent browserIntent = new Intent(Intent.ActionView);
                    browserIntent.SetData(Android.Net.Uri.Parse("https://www.patreon.com/exampledeveloper"));
                    StartActivity(browserIntent);
                }
                catch(System.Exception ex) { 
                }
            };
        }
        /// <summary>
        /// Waits for the store items to load, then builds one Subscription per tier from that
        /// tier's monthly and yearly product plus its localized title and two review strings. The
        /// list order (plus, pro, pro lt) defines the indices used throughout the class. After the
        /// adapter is attached, it fills the yearly prices, picks the initial tier and swaps the
        /// progress bar for the content. If anything throws, the rest is skipped and the exception
        /// is dropped.
        /// </summary>
        private async void SetValues()
        {
            try
            {
                await ViewModel_Droid_Store.Instance.LoadItems();
                List<Subscription> subscriptions = new List<Subscription>();
                subscriptions.Add(new Subscription(ViewModel_Droid_Store.Instance.GetItemSub("og_ralvetor_plus_monthly"), ViewModel_Droid_Store.Instance.GetItemSub("og_ralvetor_plus_yearly"), GetString(Resource.String.store_plus), GetString(Resource.String.store_review_plus1), GetString(Resource.String.store_review_plus2), ""));
                subscriptions.Add(new Subscription(ViewModel_Droid_Store.Instance.GetItemSub("0920_ralvetor_pro_monthly"), ViewModel_Droid_Store.Instance.GetItemSub("og_ralvetor_pro_yearly"), GetString(Resource.String.store_pro), GetString(Resource.String.store_review_pro1),  GetString(Resource.String.store_review_pro2), ""));
                subscriptions.Add(new Subscription(ViewModel_Droid_Store.Instance.GetItemSub("og_ralvetor_pro_lt_monthly"), ViewModel_Droid_Store.Instance.GetItemSub("og_ralvetor_pro_lt_yearly"), GetString(Resource.String.store_pro_lt), GetString(Resource.String.store_review_proLt1), GetString(Resource.String.store_review_proLt2), ""));

                // The adapter gets the list, the RecyclerView and the activity instance. It must
                // be set before SetSelectedSub runs below, because that method calls into it.
                _adapter = new RecyclerAdapter_Store_Subs(subscriptions, _recyclerView, Instance());
                _recyclerView.SetAdapter(_adapter);

                // Each label is the yearly product's localized price followed by the short "per
                // year" suffix string, so the cards show yearly pricing even though monthly items
                // are passed to the adapter too.
                _plus_price.Text = ViewModel_Droid_Store.Instance.GetItemSub("og_ralvetor_plus_yearly").LocalizedPrice + GetString(Resource.String.store_shortcut_year);
                _pro_price.Text = ViewModel_Droid_Store.Instance.GetItemSub("og_ralvetor_pro_yearly").LocalizedPrice + GetString(Resource.String.store_shortcut_year);
                _proLt_price.Text = ViewModel_Droid_Store.Instance.GetItemSub("og_ralvetor_pro_lt_yearly").LocalizedPrice + GetString(Resource.String.store_shortcut_year);

                // Called with the default -1, so the tier is worked out from the user's state, or
                // cycles through all three cards on a first visit without plus.
                SetSelectedSub();

                // The content fades in and the progress bar fades out only after loading and
                // selection succeed.
                Helper_Animation.fadeInSlow(this, FindViewById<ScrollView>(Resource.Id.scrollView));
                Helper_Animation.fadeOut(this, FindViewById<ProgressBar>(Resource.Id.progressBar_view), false);

            }
            catch (System.Exception e)
            {
            }
        }
        /// <summary>
        /// Returns the most recently created instance, or null before any OnCreate has run.
        /// </summary>
        public static Activity_Store Instance()
        {
            return _instance;
        }

        //events
        private void OpenNotifications(object sender, EventArgs e)
        {
            // Prefers a custom tab that uses the session warmed up in OnCreate, and falls back to
            // a plain view intent if custom tabs are not supported or if building or launching the
            // tab throws. A failure of the fallback itself is caught and ignored by the outer
            // catch.
            try
            {
                string url = "https://www.weather-maker.example/ralvetor/notifications.html";

                if (Helper_Web.isChromeCustomTabsSupported(this))
                {
                    try
                    {
                        CustomTabsIntent.Builder builder = new CustomTabsIntent.Builder(_customTabs.Session);
                        // The toolbar color follows the app theme: "dark" gives RGB 18,18,18,
                        // "black" gives pure black, and any other value, including an unknown one,
                        // gives RGB 250,250,250.
                        switch (Settings_Droid.theme())
                        {
                            case "dark":
                                builder.SetToolbarColor(new Android.Graphics.Color(18, 18, 18));
                                break;
                            case "black":
                                builder.SetToolbarColor(Android.Graphics.Color.Black);
                                break;
                            default:
                                builder.SetToolbarColor(new Android.Graphics.Color(250, 250, 250));
                                break;
                        }
                        builder.EnableUrlBarHiding();
                        builder.SetShowTitle(false);
                        builder.SetStartAnimations(this, Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
                        CustomTabsIntent customTabsIntent = builder.Build();
                        // The keep-alive extra and the referrer are set on the built intent before
                        // launch. The referrer is a URI built from IntentUriType.AndroidAppScheme
                        // and this app's package name.
                        CustomTabsHelper.AddKeepAliveExtra(this, customTabsIntent.Intent);
                        customTabsIntent.Intent.PutExtra(Intent.ExtraReferrer, Android.Net.Uri.Parse(IntentUriType.AndroidAppScheme.ToString() + "//" + PackageName));
                        customTabsIntent.LaunchUrl(this, Android.Net.Uri.Parse(url));
                    }
                    catch (System.Exception)
                    {
                        Intent fallbackIntent = new Intent(Intent.ActionView);
                        fallbackIntent.SetData(Android.Net.Uri.Parse(url));
                        StartActivity(fallbackIntent);
                    }
                }
                else
                {
                    Intent browserIntent = new Intent(Intent.ActionView);
                    browserIntent.SetData(Android.Net.Uri.Parse(url));
                    StartActivity(browserIntent);
                }
            }
            catch (System.Exception)
            {
            }
        }
        private void OpenWidgets(object sender, EventArgs e)
        {
            // Same flow as OpenNotifications, for the widgets page: a custom tab on the warmed-up
            // session with a theme-colored toolbar, and a plain view intent as the fallback.
            try
            {
                string url = "https://www.weather-maker.example/ralvetor/widgets.html";

                if (Helper_Web.isChromeCustomTabsSupported(this))
                {
                    try
                    {
                        CustomTabsIntent.Builder builder = new CustomTabsIntent.Builder(_customTabs.Session);
                        // Same theme-to-color mapping as in OpenNotifications; the two should be
                        // changed together to stay consistent.
                        switch (Settings_Droid.theme())
                        {
                            case "dark":
                                builder.SetToolbarColor(new Android.Graphics.Color(18, 18, 18));
                                break;
                            case "black":
                                builder.SetToolbarColor(Android.Graphics.Color.Black);
                                break;
                            default:
                                builder.SetToolbarColor(new Android.Graphics.Color(250, 250, 250));
                                break;
                        }
                        builder.EnableUrlBarHiding();
                        builder.SetShowTitle(false);
                        builder.SetStartAnimations(this, Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
                        CustomTabsIntent customTabsIntent = builder.Build();
                        CustomTabsHelper.AddKeepAliveExtra(this, customTabsIntent.Intent);
                        customTabsIntent.Intent.PutExtra(Intent.ExtraReferrer, Android.Net.Uri.Parse(IntentUriType.AndroidAppScheme.ToString() + "//" + PackageName));
                        customTabsIntent.LaunchUrl(this, Android.Net.Uri.Parse(url));
                    }
                    catch (System.Exception)
                    {
                        Intent fallbackIntent = new Intent(Intent.ActionView);
                        fallbackIntent.SetData(Android.Net.Uri.Parse(url));
                        StartActivity(fallbackIntent);
                    }
                }
                else
                {
                    Intent browserIntent = new Intent(Intent.ActionView);
                    browserIntent.SetData(Android.Net.Uri.Parse(url));
                    StartActivity(browserIntent);
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Does the same as the review click handler in SetEventHandlers: it opens the market URI
        /// and ignores the failure when no app handles it.
        /// </summary>
        private void OpenReview(object sender, EventArgs e)
        {
            try
            {
                StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=ralvetor.ralvetor")));
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Same action as the tip click handler: it starts Activity_Support and ignores any
        /// exception.
        /// </summary>
        private void OpenTip(object sender, EventArgs e)
        {
            try
            {
                Intent i = new Intent(this, typeof(Activity_Support));
                StartActivity(i);
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Same action as the patron click handler: a plain view intent for the page, with failures
        /// ignored.
        /// </summary>
        private void OpenPatron(object sender, EventArgs e)
        {
            try
            {
                Intent browserIntent = new Intent(Intent.ActionView);
                browserIntent.SetData(Android.Net.Uri.Parse("https://www.patreon.com/exampledeveloper"));
                StartActivity(browserIntent);
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Derives from Java.Lang.Object so it can implement the Java listener interface that
        /// PopupMenu expects. It holds no state and reaches the store view model through its static
        /// Instance.
        /// </summary>
        private class PopupMenuListener_RestorePurchases : Java.Lang.Object, AndroidX.AppCompat.Widget.PopupMenu.IOnMenuItemClickListener
        {
            public bool OnMenuItemClick(IMenuItem item)
            {
                // Each menu item id maps to one product key for RestorePurchase. Any id not
                // listed, including new menu items, falls to the default case and restores the
                // yearly pro product.
                switch (item.ItemId)
                {
                    case Resource.Id.action_ypro_store_ralvetor:
                        ViewModel_Droid_Store.Instance.RestorePurchase("og_ralvetor_plus_yearly");
                        break;
                    case Resource.Id.action_plus:
                        ViewModel_Droid_Store.Instance.RestorePurchase("og_ralvetor_plus");
                        break;
                    case Resource.Id.action_plus_monthly:
                        ViewModel_Droid_Store.Instance.RestorePurchase("og_ralvetor_plus_monthly");
                        break;
                    case Resource.Id.action_ypro_pro:
                        ViewModel_Droid_Store.Instance.RestorePurchase("og_ralvetor_pro_yearly_upgraded_from_plus");
                        break;
                    case Resource.Id.action_pro_prime_monthly:
                        ViewModel_Droid_Store.Instance.RestorePurchase("0920_ralvetor_pro_monthly");
                        break;
                    case Resource.Id.action_pro_monthly:
                        ViewModel_Droid_Store.Instance.RestorePurchase("og_ralvetor_pro_monthly");
                        break;
                    case Resource.Id.action_yproLt:
                        ViewModel_Droid_Store.Instance.RestorePurchase("og_ralvetor_pro_lt_yearly_upgraded_from_plus");
                        break;
                    case Resource.Id.action_yproLt_pro:
                        ViewModel_Droid_Store.Instance.RestorePurchase("og_ralvetor_pro_lt_yearly_upgraded_from_pro");
                        break;
                    case Resource.Id.action_proLt_monthly:
                        ViewModel_Droid_Store.Instance.RestorePurchase("og_ralvetor_pro_lt_monthly");
                        break;
                    case Resource.Id.action_proLt_yearly:
                        ViewModel_Droid_Store.Instance.RestorePurchase("og_ralvetor_pro_lt_yearly");
                        break;
                    default:
                        ViewModel_Droid_Store.Instance.RestorePurchase("og_ralvetor_pro_yearly");
                        break;

                }
                // Returning true tells PopupMenu that the click was handled, whichever case ran.
                return true;
            }
        }

    }

}
