/*
 * Builds a support screen whose buttons start in-app tip purchases, open an external web page,
 * open a mail composer and open the app's store listing. OnCreate applies the theme, inflates the
 * layout, then calls SetWidgetBinding and OptimiseLayoutForDevice. SetWidgetBinding looks up the
 * views, sets fonts, awaits the store's item list to fill the three price buttons, and then
 * attaches the click handlers in SetEventHandlers. Because SetWidgetBinding is async void,
 * OnCreate does not wait for it, so OptimiseLayoutForDevice runs while the store load is still
 * pending. The static _instance exposes the most recently created activity through Instance().
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Net;
using AndroidX.CardView.Widget;
using ralvetor.Droid.Classes;
using ralvetor.ViewModels;
using System;

namespace ralvetor.Droid
{
	[Activity(Theme = "@style/SplashTheme")]
    public class Activity_Support : Activity
	{
        /// <summary>
        /// Holds the last activity passed through OnCreate and stays null until the first OnCreate
        /// runs.
        /// </summary>
        static Activity_Support _instance;

        private Button _btn_donateSmall;
        private Button _btn_donateMedium;
        private Button _btn_donateBig;
        private Button _btn_learnMore;
        private Button _btn_writeReview;
        private Button _btn_enquire;
        /// <summary>
        /// Card that wraps the donation options and is hidden when store prices cannot be loaded.
        /// </summary>
        private CardView _donate;
        private TextView _title;

        protected override void OnCreate(Bundle savedInstanceState)
		{
            try
            {
                _instance = this;
                // The theme is applied before base.OnCreate and SetContentView so that the
                // inflated views pick it up.
                Helper_Layout.SetTheme(_instance);

                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.Activity_Support);

                SetWidgetBinding();

                OptimiseLayoutForDevice();
            }
            catch (Exception exc)
            {
                // If setup throws, the activity still calls the base lifecycle method and then
                // leaves through OnBackPressed instead of showing a partly built screen.
                base.OnCreate(savedInstanceState);
                OnBackPressed();
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Binding and fonts run in order, the awaited store load fills the prices, and event
        /// handlers come last, so buttons get listeners only after every earlier step in the outer
        /// try has succeeded.
        /// </summary>
        async void SetWidgetBinding()
        {
            try
            {
                _title = FindViewById<TextView>(Resource.Id.activity_text);
                // Upper-cases whatever title text the layout supplies.
                _title.Text = _title.Text.ToUpper();

                _btn_writeReview = FindViewById<Button>(Resource.Id.writeReviewButton);
                _donate = FindViewById<CardView>(Resource.Id.donateCard);
                _btn_donateSmall = FindViewById<Button>(Resource.Id.donateSmallButton);
                _btn_donateMedium = FindViewById<Button>(Resource.Id.donateMediumButton);
                _btn_donateBig = FindViewById<Button>(Resource.Id.donateLargeButton);
                _btn_learnMore = FindViewById<Button>(Resource.Id.learnMoreButton);
                _btn_enquire = FindViewById<Button>(Resource.Id.sponsorshipEnquireButton);
                
                Helper_Text.SetFont_Button(_btn_writeReview);
                Helper_Text.SetFont_Button(_btn_enquire);
                Helper_Text.SetFont_Button(_btn_learnMore);


                Helper_Text.SetFont_Body_Light(FindViewById<TextView>(Resource.Id.text_bloat));

                Helper_Text.SetFont_Title3(FindViewById<TextView>(Resource.Id.donation_firstOption_title));
                Helper_Text.SetFont_Body(FindViewById<TextView>(Resource.Id.donation_firstOption_description));

                Helper_Text.SetFont_Title3(FindViewById<TextView>(Resource.Id.donation_secondOption_title));
                Helper_Text.SetFont_Body(FindViewById<TextView>(Resource.Id.donation_secondOption_description));

                Helper_Text.SetFont_Title3(FindViewById<TextView>(Resource.Id.donation_thirdOption_title));
                Helper_Text.SetFont_Body(FindViewById<TextView>(Resource.Id.donation_thirdOption_description));

                Helper_Text.SetFont_Title3(FindViewById<TextView>(Resource.Id.donation_fourthOption_title));
                Helper_Text.SetFont_Body(FindViewById<TextView>(Resource.Id.donation_fourthOption_description));

                try
                {
                    // The prices below are read only after LoadItems completes, because GetItemIAP
                    // depends on the loaded items.
                    await ViewModel_Droid_Store.Instance.LoadItems();
                    
                    Helper_Animation.fadeIn(this, _btn_donateSmall);

                    // Store item indexes run opposite to button size: index 2 fills the small
                    // button, 1 the medium one and 0 the large one.
                    _btn_donateSmall.Text = ViewModel_Droid_Store.Instance.GetItemIAP(2).LocalizedPrice;
                            
                    // Removes every space from the localized price, so a price such as "1,99 €" is
                    // shown as "1,99€".
                    _btn_donateSmall.Text = _btn_donateSmall.Text.Replace(" ", "");

                    Helper_Animation.fadeIn(this, _btn_donateMedium);

                    _btn_donateMedium.Text = ViewModel_Droid_Store.Instance.GetItemIAP(1).LocalizedPrice;

                    _btn_donateMedium.Text = _btn_donateMedium.Text.Replace(" ", "");

                    Helper_Animation.fadeIn(this, _btn_donateBig);

                    _btn_donateBig.Text = ViewModel_Droid_Store.Instance.GetItemIAP(0).LocalizedPrice;

                    _btn_donateBig.Text = _btn_donateBig.Text.Replace(" ", "");

                    // The donate buttons get their font after their text has been replaced.
                    Helper_Text.SetFont_Button(_btn_donateSmall);
                    Helper_Text.SetFont_Button(_btn_donateMedium);
                    Helper_Text.SetFont_Button(_btn_donateBig);
                }
                catch(Exception exc)
                {
                    // Any failure while loading or reading prices hides the whole donation card,
                    // while the rest of the screen and its handlers still get set up.
                    _donate.Visibility = ViewStates.Gone;
                }

                Helper_Text.SetFont_Title3(_title);

                SetEventHandlers();
            }
            catch(Exception exc)
            {

            }
        }

        void SetEventHandlers()
        {
            // Each donate button passes a fixed product id string to MakePurchase, and these ids
            // must match the store's configured products.
            _btn_donateBig.Click += (a, b) =>
            {
                ViewModel_Droid_Store.Instance.MakePurchase("tip_l_v2");
            };

            _btn_donateMedium.Click += (a, b) =>
            {
                ViewModel_Droid_Store.Instance.MakePurchase("tip_m_v2");
            };

            _btn_donateSmall.Click += (a, b) =>
            {
                ViewModel_Droid_Store.Instance.MakePurchase("tip_s_v2");
            };

            _btn_learnMore.Click += (a, b) =>
            {
                // Opens the fixed web address in whatever app handles ACTION_VIEW for it.
                Intent intent = new Intent(Intent.ActionView);
                string uri = "https://www.patreon.com/example-creator";
                intent.SetData(Android.Net.Uri.Parse(uri));
                StartActivity(intent);
            };

            _btn_enquire.Click += (a, b) =>
            {
                // ACTION_SENDTO with a mailto URI opens a mail app addressed to the fixed contact,
                // with the subject filled in from the query.
                Intent intent = new Intent(Intent.ActionSendto);
                string uri = "mailto:contact@mail.example?subject=Sponsorship Enquiry";
                intent.SetData(Android.Net.Uri.Parse(uri));
                StartActivity(intent);
            };

            _btn_writeReview.Click += (a, b) =>
            {
                try
                {

                    // Tries the market: scheme first, which a store app handles with the listing
                    // for the package id.
                    Intent marketIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + "ralvetor.ralvetor"));
                    StartActivity(marketIntent);
                }
                catch (Exception exc)
                {
                    // If StartActivity throws, for example because no app handles market: links,
                    // the same listing is opened as an https page in a browser.
                    Intent intent = new Intent(Intent.ActionView);
                    string uri = "https://play.google.com/store/apps/details?id=" + "ralvetor.ralvetor";
                    intent.SetData(Android.Net.Uri.Parse(uri));
                    StartActivity(intent);
                }
            };
        }

        void OptimiseLayoutForDevice()
        {
            try
            {
                // The padding and margin cuts below run only when IsLowDpi(false) returns true.
                // Otherwise the layout keeps its original values.
                if (Helper_Layout.IsLowDpi(false))
                {
                    // The cast requires donateGroup to sit inside a RelativeLayout, and any
                    // exception here is caught by the surrounding try.
                    RelativeLayout.LayoutParams layoutParams = (RelativeLayout.LayoutParams)FindViewById<LinearLayout>(Resource.Id.donateGroup).LayoutParameters;

                    // Integer division truncates, so a left margin of 15 px becomes 7.
                    layoutParams.LeftMargin = layoutParams.LeftMargin / 2;
                    layoutParams.TopMargin = layoutParams.TopMargin / 2;

                    // The modified parameters are assigned back to the view so that the new
                    // margins take effect.
                    FindViewById<LinearLayout>(Resource.Id.donateGroup).LayoutParameters = layoutParams;

                    TextView donation_desc = FindViewById<TextView>(Resource.Id.text_bloat);

                    // The left padding is divided by 1.75 and converted with Convert.ToInt16,
                    // which rounds: 35 becomes 20. The right padding is halved with integer
                    // division.
                    donation_desc.SetPadding(Convert.ToInt16(donation_desc.PaddingLeft / 1.75), donation_desc.PaddingTop, donation_desc.PaddingRight / 2, donation_desc.PaddingBottom);


                    LinearLayout donateCard = FindViewById<LinearLayout>(Resource.Id.donateOption_1);

                    // Both top and bottom are set from PaddingTop / 1.5, so the original bottom
                    // padding is discarded. A top padding of 30 gives 20 on both sides, and 25
                    // gives 16.67, which rounds to 17.
                    donateCard.SetPadding(donateCard.PaddingLeft, Convert.ToInt16(donateCard.PaddingTop / 1.5), donateCard.PaddingRight, Convert.ToInt16(donateCard.PaddingTop / 1.5));

                    donateCard = FindViewById<LinearLayout>(Resource.Id.donatePrice_1);

                    // Each price block keeps its vertical padding and has its horizontal padding
                    // halved. The same option-then-price pattern repeats for all four options.
                    donateCard.SetPadding(donateCard.PaddingLeft / 2, donateCard.PaddingTop, donateCard.PaddingRight / 2, donateCard.PaddingBottom);

                    donateCard = FindViewById<LinearLayout>(Resource.Id.donateOption_2);

                    donateCard.SetPadding(donateCard.PaddingLeft, Convert.ToInt16(donateCard.PaddingTop / 1.5), donateCard.PaddingRight, Convert.ToInt16(donateCard.PaddingTop / 1.5));

                    donateCard = FindViewById<LinearLayout>(Resource.Id.donatePrice_2);

                    donateCard.SetPadding(donateCard.PaddingLeft / 2, donateCard.PaddingTop, donateCard.PaddingRight / 2, donateCard.PaddingBottom);

                    donateCard = FindViewById<LinearLayout>(Resource.Id.donateOption_3);

                    donateCard.SetPadding(donateCard.PaddingLeft, Convert.ToInt16(donateCard.PaddingTop / 1.5), donateCard.PaddingRight, Convert.ToInt16(donateCard.PaddingTop / 1.5));

                    donateCard = FindViewById<LinearLayout>(Resource.Id.donatePrice_3);

                    donateCard.SetPadding(donateCard.PaddingLeft / 2, donateCard.PaddingTop, donateCard.PaddingRight / 2, donateCard.PaddingBottom);

                    donateCard = FindViewById<LinearLayout>(Resource.Id.donateOption_4);

                    donateCard.SetPadding(donateCard.PaddingLeft, Convert.ToInt16(donateCard.PaddingTop / 1.5), donateCard.PaddingRight, Convert.ToInt16(donateCard.PaddingTop / 1.5));

                    donateCard = FindViewById<LinearLayout>(Resource.Id.donatePrice_4);

                    donateCard.SetPadding(donateCard.PaddingLeft / 2, donateCard.PaddingTop, donateCard.PaddingRight / 2, donateCard.PaddingBottom);
                }
            }
            catch(Exception exc)
            {

            }
        }

        /// <summary>
        /// Returns the activity stored by the most recent OnCreate, or null if none has run.
        /// </summary>
        public static Activity_Support Instance()
        {
            return _instance;
        }
    }
}
