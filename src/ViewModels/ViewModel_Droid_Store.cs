/*
 * Tracks which Google Play subscriptions and tip purchases the user holds through
 * Plugin.InAppBilling, loads their store listings, and runs purchase and restore flows. Each new
 * instance is published through the static Instance and starts init, which either asks the store
 * or trusts locally saved purchase dates, then walks every subscription id. After repeated failed
 * store passes spread over more than one day, init clears the saved entitlements. Store checks
 * write the transaction date and id of each matched subscription into LocalStorage_Droid and set
 * the user's tier; the local check later reads those dates back and compares their age against a
 * fixed window in days. Every store call opens its own connection and closes it in a finally
 * block.
 */
using Android.OS;
using ralvetor.Classes;
using ralvetor.Droid;
using ralvetor.Droid.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Plugin.InAppBilling;

using ralvetor.Models;

using ralvetor.Droid.Models;

namespace ralvetor.ViewModels
{
    /// <summary>
    /// Holds the purchase cache, load flags and verification counter that every method shares, so
    /// callers reaching it through Instance all see the same state.
    /// </summary>
    public class ViewModel_Droid_Store
    {

        /// <summary>
        /// Set by each constructor call, so Instance returns the most recently constructed object
        /// and is null until the first one is built.
        /// </summary>
        private static ViewModel_Droid_Store _instance;

        /// <summary>
        /// Exposes that last-constructed instance; nothing here creates one on demand.
        /// </summary>
        public static ViewModel_Droid_Store Instance { get { return _instance; } }

        /// <summary>
        /// Age in days of the last store check at which GetPurchasesVerificationMethod goes back to
        /// the store instead of trusting saved dates.
        /// </summary>
        private int _NUM_DAYS_BETWEEN_SERVER_VERIFICIATIONS = 3;

        /// <summary>
        /// Developer payload handed to PurchaseAsync by RestorePurchase only; MakePurchase passes
        /// null.
        /// </summary>
        private string _payload = "appypurchase";

        /// <summary>
        /// Listing caches are filled by LoadItems (_products_subs and _products_iaps) and by
        /// LoadTips (_products_tips), then read by index through the GetItem methods; they stay
        /// empty until a load succeeds.
        /// </summary>
        List<InAppBillingProduct> _products_iaps = new List<InAppBillingProduct>();
        List<InAppBillingProduct> _products_tips = new List<InAppBillingProduct>();
        List<InAppBillingProduct> _products_subs = new List<InAppBillingProduct>();
        
        /// <summary>
        /// Tip ids are one-time purchases; MakePurchase and RestorePurchase recognise them by the
        /// substring "tip", which none of the subscription ids contains.
        /// </summary>
        public const string _IAP_TIP_XXS = "tip_xxs";
        public const string _IAP_TIP_XS = "tip_xs";
        public const string _IAP_TIP_S = "tip_s_v2";
        public const string _IAP_TIP_M = "tip_m_v2";
        public const string _IAP_TIP_L = "tip_l_v2";
        public const string _IAP_TIP_XL = "tip_xl";
        public const string _IAP_TIP_XXL = "tip_xxl";

        /// <summary>
        /// Plus subscriptions: _SUB_PLUS and _SUB_YPLUS share one saved date key and the yearly
        /// window, while _SUB_MPLUS has its own key and the monthly window.
        /// </summary>
        public const string _SUB_PLUS = "og_ralvetor_plus";
        public const string _SUB_MPLUS = "og_ralvetor_plus_monthly";
        public const string _SUB_YPLUS = "og_ralvetor_plus_yearly";

        /// <summary>
        /// Entitlement windows in days: isItemActive treats a purchase as active while today minus
        /// the saved purchase date is at most this many days.
        /// </summary>
        private int _SUB_PLUS_LENGTH = 365;
        private int _SUB_MPLUS_LENGTH = 31;

        /// <summary>
        /// Each upgrade id and the 0920 id is handled exactly like the base id it is grouped with
        /// in every branch below.
        /// </summary>
        public const string _SUB_YPRO = "og_ralvetor_pro_yearly";
        public const string _SUB_YPRO_UPGRADE_FROM_PLUS = "og_ralvetor_pro_yearly_upgraded_from_plus";

        public const string _SUB_MPRO = "og_ralvetor_pro_monthly";
        public const string _SUB_MPRO_0920 = "0920_ralvetor_pro_monthly";

        /// <summary>
        /// The pro windows are also reused for the pro LT ids, 365 days for the yearly ones and 31
        /// for the monthly one.
        /// </summary>
        private int _SUB_MPRO_LENGTH = 31;
        private int _SUB_YPRO_LENGTH = 365;

        /// <summary>
        /// The three yearly pro LT ids share one saved key; the monthly pro LT id has its own.
        /// </summary>
        public const string _SUB_YPRO_LT = "og_ralvetor_pro_lt_yearly";
        public const string _SUB_YPRO_LT_UPGRADE_FROM_PRO = "og_ralvetor_pro_lt_yearly_upgraded_from_pro";
        public const string _SUB_YPRO_LT_UPGRADE_FROM_PLUS = "og_ralvetor_pro_lt_yearly_upgraded_from_plus";

        public const string _SUB_MPRO_LT = "og_ralvetor_pro_lt_monthly";

        /// <summary>
        /// Every id the store flow knows, 11 subscriptions plus 7 tips; the tip branch of
        /// isItemActive_checkWithGoogle only acts on purchases whose id is in this list.
        /// </summary>
        private string[] _productIds = new string[] { _SUB_YPRO_LT,
                                                      _SUB_YPRO_LT_UPGRADE_FROM_PRO,
                                                      _SUB_YPRO_LT_UPGRADE_FROM_PLUS,
                                                      _SUB_YPRO,
                                                      _SUB_YPRO_UPGRADE_FROM_PLUS,
                                                      _SUB_YPLUS,
                                                      _SUB_PLUS,
                                                      _SUB_MPRO_LT,
                                                      _SUB_MPRO,
                                                      _SUB_MPRO_0920,
                                                      _SUB_MPLUS,
                                                      _IAP_TIP_XXS,
                                                      _IAP_TIP_XS,
                                                      _IAP_TIP_S,
                                                      _IAP_TIP_M,
                                                      _IAP_TIP_L,
                                                      _IAP_TIP_XL,
                                                      _IAP_TIP_XXL};

        /// <summary>
        /// CheckPurchasedItems checks subscriptions in this order, and the length of 11 is the
        /// target that init compares _numProductsVerifiedByGoogle with.
        /// </summary>
        private string[] _subIds = new string[] { _SUB_YPRO_LT,
                                                  _SUB_YPRO_LT_UPGRADE_FROM_PRO,
                                                  _SUB_YPRO_LT_UPGRADE_FROM_PLUS,
                                                  _SUB_MPRO_LT,
                                                  _SUB_YPRO,
                                                  _SUB_YPRO_UPGRADE_FROM_PLUS,
                                                  _SUB_MPRO_0920,
                                                  _SUB_MPRO,
                                                  _SUB_YPLUS,
                                                  _SUB_PLUS,
                                                  _SUB_MPLUS};

        /// <summary>
        /// Queried for listings as in-app products, and checked by CheckPurchasedItems only while a
        /// payment is pending.
        /// </summary>
        private string[] _tipIds = new string[] { _IAP_TIP_XXS,
                                                  _IAP_TIP_XS,
                                                  _IAP_TIP_S,
                                                  _IAP_TIP_M,
                                                  _IAP_TIP_L,
                                                  _IAP_TIP_XL,
                                                  _IAP_TIP_XXL};

        /// <summary>
        /// Membership in these two sets gates the window test in the one-argument isItemActive; as
        /// listed, every id routed to a monthly window is in the monthly set and every id routed to
        /// a yearly window is in the annual set.
        /// </summary>
        private string[] _subIds_monthly = new string[] { _SUB_MPRO_LT,
                                                          _SUB_MPRO,
                                                          _SUB_MPRO_0920,
                                                          _SUB_MPLUS};

        private string[] _subIds_annual = new string[] { _SUB_YPRO_LT,
                                                         _SUB_YPRO_LT_UPGRADE_FROM_PRO,
                                                         _SUB_YPRO_LT_UPGRADE_FROM_PLUS,
                                                         _SUB_YPRO,
                                                         _SUB_YPRO_UPGRADE_FROM_PLUS,
                                                         _SUB_PLUS,
                                                         _SUB_YPLUS};

        /// <summary>
        /// Incremented once for each subscription id that isItemActive_checkWithGoogle finishes
        /// looking up in the store list, matched or not; nothing here resets it, so a single server
        /// pass in which every lookup connected and nothing threw brings it to 11.
        /// </summary>
        int _numProductsVerifiedByGoogle = 0;

        /// <summary>
        /// These guards make LoadItems and LoadTips fetch listings at most once after a success; a
        /// failed load leaves them false so the next call tries again.
        /// </summary>
        bool _productsLoaded = false;
        bool _tipsLoaded = false;

        /// <summary>
        /// Subscription purchases are fetched from the store on first need and reused for later ids
        /// while this is non-null; the tip branch assigns its in-app list to the same field.
        /// </summary>
        IEnumerable<InAppBillingPurchase> _purchases = null;

        /// <summary>
        /// Saved from init's argument; only init reads it, to force a store check.
        /// </summary>
        bool _reboot = false;

        /// <summary>
        /// Set when RestorePurchase handles an AlreadyOwned error and exposed through
        /// PurchaseRestored.
        /// </summary>
        bool _purchaseRestored = false;

        /// <summary>
        /// Set by init once CheckPurchasedItems returns true; callers poll it through
        /// isVerificationComplete because the constructor does not wait for init.
        /// </summary>
        bool _verificationComplete = false;

        /// <summary>
        /// Publishes the instance before starting init, so code that reads Instance during init
        /// sees this object. init is started without await, so the constructor returns while store
        /// calls may still be running.
        /// </summary>
        public ViewModel_Droid_Store(bool initialise = true)
        {
            _instance = this;

            if (initialise) 
            {
                init(); 
            }

        }

        /// <summary>
        /// Runs one verification pass: chooses the source, checks every subscription, keeps the
        /// failure counter that can clear saved entitlements, and finally refreshes the main screen
        /// for plus users. Returns true on every path, including when the check itself failed.
        /// </summary>
        public async Task<bool> init(bool reboot = false)
        {
            _reboot = reboot;

            bool itemsChecked = false;

            // A reboot skips GetPurchasesVerificationMethod and always asks the store.
            if (_reboot)
            {
                // CheckPurchasedItems returns false only when an exception escapes it; then the
                // failure bookkeeping below is skipped and _verificationComplete stays false.
                itemsChecked = await CheckPurchasedItems("server");
            }
            else
            {
                itemsChecked = await CheckPurchasedItems(GetPurchasesVerificationMethod());
            }

            if (itemsChecked)
            {
                try
                {
                    // Set before the failure bookkeeping, so it stays true even if that
                    // bookkeeping throws and the empty catch swallows the error.
                    _verificationComplete = true;

                    // if verification failed max number of times with no success, downgrade user to free
                    if (_numProductsVerifiedByGoogle == _subIds.Length)
                    {
                        // The counter reaches 11 only on a server pass in which every subscription
                        // lookup ran, and a local pass adds nothing to it, so the failure count
                        // below moves only when the store was actually reached and the user still
                        // has no plus tier.
                        if (!User.isPlus())
                        {
                            // The failure count lives in local storage, so failed passes add up
                            // across launches rather than within this object.
                            LocalStorage_Droid.Instance().Update("iap_verification_failed", LocalStorage_Droid.IAP_Verification_Failed() + 1);

                            // The first failure stamps today's date so the next test can require
                            // the failures to span more than one calendar day.
                            if (LocalStorage_Droid.IAP_Verification_Failed() == 1)
                            {
                                LocalStorage_Droid.Instance().Update("iap_verification_first_failed", DateTime.Now.Date);
                            }

                            // Example: three failed passes on one day give a count of 3, but the
                            // date still matches, so nothing is cleared; a fourth failed pass on a
                            // later day gives 4 with a different date, so the saved dates and ids
                            // are erased and the counter and its date are reset.
                            if (LocalStorage_Droid.IAP_Verification_Failed() >= 3 && DateTime.Now.Date != LocalStorage_Droid.IAP_Verification_First_Failed())
                            {
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_plus", "");
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_plus_id", "");

                                LocalStorage_Droid.Instance().Update("iap_ralvetor_mpro", "");
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_mpro_id", "");

                                LocalStorage_Droid.Instance().Update("iap_ralvetor_ypro", "");
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_ypro_id", "");

                                LocalStorage_Droid.Instance().Update("iap_ralvetor_mproLT", "");
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_mproLT_id", "");

                                LocalStorage_Droid.Instance().Update("iap_ralvetor_yproLT", "");
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_yproLT_id", "");

                                // Resetting both keys starts the next failure run from zero, so
                                // another clear needs three new failures spread over more than one
                                // day.
                                LocalStorage_Droid.Instance().Update("iap_verification_failed", 0);
                                LocalStorage_Droid.Instance().Update("iap_verification_first_failed", null);
                            }
                        }
                        else
                        {
                            // A user who is plus after the pass has the failure count reset to
                            // zero; the first-failure date is left as it was and is re-stamped
                            // when the count next reaches 1.
                            LocalStorage_Droid.Instance().Update("iap_verification_failed", 0);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // The main activity may not exist yet at startup, so the plus UI refresh runs only
            // when an instance is present.
            if (Activity_Main.Instance() != null)
            {
                if (User_Droid.isPlus())
                {
                    Activity_Main.Instance().UpdateToPlusUI();
                }
            }

            return true;
        }

        /// <summary>
        /// Checks every subscription id in _subIds order, either against the store one id at a
        /// time, with each call opening and closing its own connection, or against saved dates. The
        /// per-id results are discarded because both paths set the user's tier as a side effect.
        /// Returns false only if an exception escapes a call.
        /// </summary>
        public async Task<bool> CheckPurchasedItems(string verificationMethod)
        {
            try
            {   
                foreach (string productId in _subIds)
                {
                    if (verificationMethod == "server")
                    {
                        await isItemActive_checkWithGoogle(productId);
                    }
                    else
                    {
                        // Local checks are synchronous and make no store calls.
                        isItemActive(productId);
                    }
                }

                // Tip purchases are looked at only while a payment is recorded as pending, which
                // is when a finished tip may still need finalizing and consuming.
                if (LocalStorage.PaymentPending() != "")
                {
                    foreach (string productId in _tipIds)
                    {
                        if (verificationMethod == "server")
                        {
                            await isItemActive_checkWithGoogle(productId);
                        }
                        else
                        {
                            isItemActive(productId);
                        }
                    }
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fetches subscription and tip listings once per instance and returns true straight away
        /// after a previous success. Any failure returns false and leaves _productsLoaded false,
        /// and the finally block disconnects on every path, including the not-connected early
        /// return.
        /// </summary>
        public async Task<bool> LoadItems()
        {
            if (_productsLoaded) { return true; }

            var billing = CrossInAppBilling.Current;

            try
            {
                var connected = await billing.ConnectAsync(true);

                if (!connected) { return false; }
                
                var allproducts = await billing.GetProductInfoAsync(ItemType.Subscription, _subIds);

                foreach (InAppBillingProduct p in allproducts)
                {
                    // A product returned with this literal id is left out of the subscription
                    // cache.
                    if (!p.ProductId.Equals("day1_widgets_notifications_annual_subscription"))
                    {
                        _products_subs.Add(p);
                    }
                }

                // Tips loaded here go to _products_iaps, separate from the _products_tips list
                // that LoadTips fills.
                var tips = await billing.GetProductInfoAsync(ItemType.InAppPurchase, _tipIds);

                foreach (InAppBillingProduct p in tips)
                {
                    _products_iaps.Add(p);
                }

                // Set only after both fetches have succeeded.
                _productsLoaded = true;

                return true;
        
            }
            catch (InAppBillingPurchaseException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                await billing.DisconnectAsync();
            }
        }

        /// <summary>
        /// Follows the same pattern as LoadItems for tips alone, with its own flag and list, so
        /// calling both queries the tip listings twice.
        /// </summary>
        public async Task<bool> LoadTips()
        {
            if (_tipsLoaded) { return true; }

            var billing = CrossInAppBilling.Current;

            try
            {
                var connected = await billing.ConnectAsync(true);

                if (!connected) { return false; }

                var tips = await billing.GetProductInfoAsync(ItemType.InAppPurchase, _tipIds);

                foreach (InAppBillingProduct p in tips)
                {
                    _products_tips.Add(p);
                }

                _tipsLoaded = true;

                return true;

            }
            catch (InAppBillingPurchaseException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                await billing.DisconnectAsync();
            }
        }

        /// <summary>
        /// Starts a store purchase and returns true once a non-pending purchase has been finalized
        /// and recorded. A pending payment saves its token and returns false, and a null purchase
        /// returns false. Any exception falls back to isItemActive_checkWithGoogle, which runs its
        /// own connect and disconnect before this method's finally disconnects again.
        /// </summary>
        public async Task<bool> MakePurchase(string productId)
        {
            try
            {
                var connected = await CrossInAppBilling.Current.ConnectAsync(true);

                if (!connected) { return false; }

                // The item type is picked from the id: ids containing "tip" are one-time
                // purchases, all others subscriptions.
                var purchase = await CrossInAppBilling.Current.PurchaseAsync(productId, productId.Contains("tip") ? ItemType.InAppPurchase : ItemType.Subscription, null, null);

                // A null result counts as no purchase, and nothing is stored.
                if (purchase == null)
                {
                    return false;
                }
                else
                {
                    if (purchase.State == PurchaseState.PaymentPending)
                    {
                        // isItemActive_checkWithGoogle compares store purchases against the token
                        // saved here, then finalizes the purchase and clears this key once the
                        // store no longer reports it as pending.
                        LocalStorage_Droid.Instance().Update("iap_payment_pending", purchase.PurchaseToken);
                        return false;
                    }
                    else
                    {
                        // Finalizing acknowledges the purchase with the store before any local
                        // state is written.
                        await CrossInAppBilling.Current.FinalizePurchaseAsync(purchase.PurchaseToken);

                        var current_day_id = purchase.Id;
                        var current_day_token = purchase.PurchaseToken;
                        var current_day_state = purchase.State;

                        if (productId == _SUB_PLUS || productId == _SUB_YPLUS)
                        {
                            // The full UTC transaction timestamp is stored as a string in the
                            // current culture; isItemActive reads it back with Convert.ToDateTime
                            // and keeps only its date.
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_plus", purchase.TransactionDateUtc.ToString());
                            Droid.Classes.Helper_App.Restart();
                        }
                        else if (productId == _SUB_MPLUS)
                        {
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_mplus", purchase.TransactionDateUtc.ToString());
                            Droid.Classes.Helper_App.Restart();
                        }
                        else if (productId == _SUB_YPRO_LT || productId == _SUB_YPRO_LT_UPGRADE_FROM_PRO || productId == _SUB_YPRO_LT_UPGRADE_FROM_PLUS)
                        {
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_yproLT", purchase.TransactionDateUtc.ToString());
                            Droid.Classes.Helper_App.Restart();
                        }
                        else if (productId == _SUB_MPRO_LT)
                        {
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_mproLT", purchase.TransactionDateUtc.ToString());
                            Droid.Classes.Helper_App.Restart();
                        }
                        else if (productId == _SUB_YPRO || productId == _SUB_YPRO_UPGRADE_FROM_PLUS)
                        {
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_ypro", purchase.TransactionDateUtc.ToString());
                            Droid.Classes.Helper_App.Restart();
                        }
                        else if (productId == _SUB_MPRO || productId == _SUB_MPRO_0920)
                        {
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_mpro", purchase.TransactionDateUtc.ToString());
                            Droid.Classes.Helper_App.Restart();
                        }

                        // consume tip iap product
                        else if (productId.Contains("tip"))
                        {
                            // Consuming lets the same tip be bought again; subscriptions are never
                            // consumed here.
                            await CrossInAppBilling.Current.ConsumePurchaseAsync(purchase.ProductId, purchase.PurchaseToken);
                        }

                        return true;
                    }
                }
            }
            catch (InAppBillingPurchaseException purchaseEx)
            {
                var message = string.Empty;

                // Every error kind, listed or not, ends in the same store check, so whichever
                // error occurred, the method's result comes from isItemActive_checkWithGoogle.
                switch (purchaseEx.PurchaseError)
                {
                    case Plugin.InAppBilling.PurchaseError.AppStoreUnavailable:
                    case Plugin.InAppBilling.PurchaseError.BillingUnavailable:
                        return await isItemActive_checkWithGoogle(productId);

                    case Plugin.InAppBilling.PurchaseError.GeneralError:
                    case Plugin.InAppBilling.PurchaseError.InvalidProduct:
                    case Plugin.InAppBilling.PurchaseError.ItemUnavailable:
                    case Plugin.InAppBilling.PurchaseError.PaymentInvalid:
                    case Plugin.InAppBilling.PurchaseError.PaymentNotAllowed:
                    case Plugin.InAppBilling.PurchaseError.ProductRequestFailed:
                    case Plugin.InAppBilling.PurchaseError.RestoreFailed:
                    case Plugin.InAppBilling.PurchaseError.ServiceUnavailable:
                    case Plugin.InAppBilling.PurchaseError.UserCancelled:
                        return await isItemActive_checkWithGoogle(productId);
                }
                return await isItemActive_checkWithGoogle(productId);
            }
            catch (Exception ex)
            {
                return await isItemActive_checkWithGoogle(productId);
            }
            finally
            {
                await CrossInAppBilling.Current.DisconnectAsync();
            }
        }

        /// <summary>
        /// Re-runs the purchase flow with _payload to recover an owned product. A successful
        /// purchase is recorded like in MakePurchase but is not finalized, and an AlreadyOwned
        /// error is treated as a restore below.
        /// </summary>
        public async Task<bool> RestorePurchase(string productId)
        {
            try
            {
                var connected = await CrossInAppBilling.Current.ConnectAsync(true);

                if (!connected) { return false; }
                  
                var last = await CrossInAppBilling.Current.PurchaseAsync(productId, productId.Contains("tip") ? ItemType.InAppPurchase : ItemType.Subscription, _payload, null);

                if (last == null)
                {
                    return false;
                }
                else
                {
                    // These are the same stores as in MakePurchase; a tip id matches no branch and
                    // still returns true.
                    if (productId == _SUB_PLUS || productId == _SUB_YPLUS)
                    {
                        LocalStorage_Droid.Instance().Update("iap_ralvetor_plus", last.TransactionDateUtc.ToString());
                        Droid.Classes.Helper_App.Restart();
                    }
                    else if (productId == _SUB_MPLUS)
                    {
                        LocalStorage_Droid.Instance().Update("iap_ralvetor_mplus", last.TransactionDateUtc.ToString());
                        Droid.Classes.Helper_App.Restart();
                    }
                    else if (productId == _SUB_YPRO_LT || productId == _SUB_YPRO_LT_UPGRADE_FROM_PRO || productId == _SUB_YPRO_LT_UPGRADE_FROM_PLUS)
                    {
                        LocalStorage_Droid.Instance().Update("iap_ralvetor_yproLT", last.TransactionDateUtc.ToString());
                        Droid.Classes.Helper_App.Restart();
                    }
                    else if (productId == _SUB_MPRO_LT)
                    {
                        LocalStorage_Droid.Instance().Update("iap_ralvetor_mproLT", last.TransactionDateUtc.ToString());
                        Droid.Classes.Helper_App.Restart();
                    }
                    else if (productId == _SUB_YPRO || productId == _SUB_YPRO_UPGRADE_FROM_PLUS)
                    {
                        LocalStorage_Droid.Instance().Update("iap_ralvetor_ypro", last.TransactionDateUtc.ToString());
                        Droid.Classes.Helper_App.Restart();
                    }
                    else if (productId == _SUB_MPRO || productId == _SUB_MPRO_0920)
                    {
                        LocalStorage_Droid.Instance().Update("iap_ralvetor_mpro", last.TransactionDateUtc.ToString());
                        Droid.Classes.Helper_App.Restart();
                    }
                    return true;
                }
            }
            catch (InAppBillingPurchaseException purchaseEx)
            {
                var message = string.Empty;

                switch (purchaseEx.PurchaseError)
                {
                    // Store or billing unavailable leaves the switch and still reaches the store
                    // check after it.
                    case Plugin.InAppBilling.PurchaseError.AppStoreUnavailable:
                    case Plugin.InAppBilling.PurchaseError.BillingUnavailable:
                        break;
                    // Owned products get today's date as the saved purchase date, not the original
                    // transaction date, so the local window in isItemActive counts from the day of
                    // the restore; a yearly plan restored today stays active locally for 365 days
                    // from today.
                    case Plugin.InAppBilling.PurchaseError.AlreadyOwned:
                        if (productId == _SUB_PLUS || productId == _SUB_YPLUS)
                        {
                            User_Droid.setPlus();

                            LocalStorage_Droid.Instance().Update("iap_ralvetor_plus", DateTime.Now.Date.ToString());
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_plus_id", productId);
                        }
                        else if (productId == _SUB_MPLUS)
                        {
                            User_Droid.setPlus();

                            LocalStorage_Droid.Instance().Update("iap_ralvetor_mplus", DateTime.Now.Date.ToString());
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_mplus_id", productId);
                        }
                        else if (productId == _SUB_YPRO_LT || productId == _SUB_YPRO_LT_UPGRADE_FROM_PRO || productId == _SUB_YPRO_LT_UPGRADE_FROM_PLUS)
                        {
                            User_Droid.setProLT();

                            LocalStorage_Droid.Instance().Update("iap_ralvetor_yproLT", DateTime.Now.Date.ToString());
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_yproLT_id", productId);
                        }
                        else if (productId == _SUB_MPRO_LT)
                        {
                            User_Droid.setProLT();

                            LocalStorage_Droid.Instance().Update("iap_ralvetor_mproLT", DateTime.Now.Date.ToString());
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_mproLT_id", productId);
                        }
                        else if (productId == _SUB_YPRO || productId == _SUB_YPRO_UPGRADE_FROM_PLUS)
                        {
                            User_Droid.setPro();

                            LocalStorage_Droid.Instance().Update("iap_ralvetor_ypro", DateTime.Now.Date.ToString());
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_ypro_id", productId);
                        }
                        else if (productId == _SUB_MPRO || productId == _SUB_MPRO_0920)
                        {
                            User_Droid.setPro();

                            LocalStorage_Droid.Instance().Update("iap_ralvetor_mpro", DateTime.Now.Date.ToString());
                            LocalStorage_Droid.Instance().Update("iap_ralvetor_mpro_id", productId);
                        }
                        // Reached for any id, including tips, which set no tier but still mark the
                        // restore as done and return true.
                        _purchaseRestored = true;
                        return true;
                    case Plugin.InAppBilling.PurchaseError.DeveloperError:
                    case Plugin.InAppBilling.PurchaseError.GeneralError:
                    case Plugin.InAppBilling.PurchaseError.InvalidProduct:
                    case Plugin.InAppBilling.PurchaseError.ItemUnavailable:
                    case Plugin.InAppBilling.PurchaseError.PaymentInvalid:
                    case Plugin.InAppBilling.PurchaseError.PaymentNotAllowed:
                    case Plugin.InAppBilling.PurchaseError.ProductRequestFailed:
                    case Plugin.InAppBilling.PurchaseError.ServiceUnavailable:
                    case Plugin.InAppBilling.PurchaseError.UserCancelled:
                        return await isItemActive_checkWithGoogle(productId);
                }
                return await isItemActive_checkWithGoogle(productId);
            }
            catch (Exception ex)
            {
                return await isItemActive_checkWithGoogle(productId);
            }
            finally
            {
                await CrossInAppBilling.Current.DisconnectAsync();
            }
        }

        /// <summary>
        /// True once init's check pass has completed without an exception escaping; false before
        /// and during it.
        /// </summary>
        public bool isVerificationComplete()
        {
            return _verificationComplete;
        }

        /// <summary>
        /// Decides from locally saved data. It reads the saved purchase date for the product's
        /// group and returns false when none is saved. Otherwise it returns true and sets the
        /// user's tier when today is at most the group's window of days after that date. Ids
        /// outside _subIds, including tips, give false, and a saved string that Convert.ToDateTime
        /// cannot parse throws out of this method.
        /// </summary>
        public bool isItemActive(string productId)
        {
            if (_subIds.Contains(productId))
            {
                string purchaseDate = "";

                if (productId == _SUB_PLUS || productId == _SUB_YPLUS)
                {
                    purchaseDate = LocalStorage_Droid.IAP_RalveTor_Plus();

                    if (purchaseDate == "") { return false; }

                    // Convert.ToDateTime parses with the current culture, as the ToString calls
                    // that wrote the value did, so the value round-trips only while the culture
                    // stays the same.
                    DateTime app_transaction_date = Convert.ToDateTime(purchaseDate);

                    if (_subIds_annual.Contains(productId))
                    {
                        // Example: a date saved 365 days ago gives Days of 365, which is within
                        // _SUB_PLUS_LENGTH, so the user stays plus; at 366 days the method returns
                        // false. A saved date in the future gives a negative count and also
                        // passes.
                        if (DateTime.Now.Date.Subtract(app_transaction_date.Date).Days <= _SUB_PLUS_LENGTH)
                        {
                            User_Droid.setPlus();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }

                }
                else if (productId == _SUB_MPLUS)
                {
                    purchaseDate = LocalStorage_Droid.IAP_RalveTor_MPlus();

                    if (purchaseDate == "")
                    {
                        return false;
                    }

                    DateTime app_transaction_date = Convert.ToDateTime(purchaseDate);

                    if (_subIds_monthly.Contains(productId))
                    {
                        // With _SUB_MPLUS_LENGTH at 31, a date saved on the 1st stays active
                        // through the day 31 days later and is inactive the day after.
                        if (DateTime.Now.Date.Subtract(app_transaction_date.Date).Days <= _SUB_MPLUS_LENGTH)
                        {
                            User_Droid.setPlus();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (productId == _SUB_YPRO_LT || productId == _SUB_YPRO_LT_UPGRADE_FROM_PRO || productId == _SUB_YPRO_LT_UPGRADE_FROM_PLUS)
                {
                    purchaseDate = LocalStorage_Droid.IAP_RalveTor_YProLT();

                    if (purchaseDate == "") { return false; }

                    DateTime app_transaction_date = Convert.ToDateTime(purchaseDate);

                    if (_subIds_annual.Contains(productId))
                    {
                        // The yearly pro LT ids are measured against the yearly pro window of 365
                        // days.
                        if (DateTime.Now.Date.Subtract(app_transaction_date.Date).Days <= _SUB_YPRO_LENGTH)
                        {
                            User_Droid.setPro();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (productId == _SUB_MPRO_LT)
                {
                    purchaseDate = LocalStorage_Droid.IAP_RalveTor_MProLT();

                    if (purchaseDate == "") { return false; }

                    DateTime app_transaction_date = Convert.ToDateTime(purchaseDate);

                    if (_subIds_monthly.Contains(productId))
                    {
                        // The monthly pro LT id is measured against the monthly pro window of 31
                        // days.
                        if (DateTime.Now.Date.Subtract(app_transaction_date.Date).Days <= _SUB_MPRO_LENGTH)
                        {
                            User_Droid.setPro();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (productId == _SUB_YPRO || productId == _SUB_YPRO_UPGRADE_FROM_PLUS)
                {
                    purchaseDate = LocalStorage_Droid.IAP_RalveTor_YPro();

                    if (purchaseDate == "") { return false; }

                    DateTime app_transaction_date = Convert.ToDateTime(purchaseDate);

                    if (_subIds_annual.Contains(productId))
                    {
                        if (DateTime.Now.Date.Subtract(app_transaction_date.Date).Days <= _SUB_YPRO_LENGTH)
                        {
                            User_Droid.setPro();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (productId == _SUB_MPRO || productId == _SUB_MPRO_0920)
                {

                    purchaseDate = LocalStorage_Droid.IAP_RalveTor_MPro();

                    if (purchaseDate == "") { return false; }

                    DateTime app_transaction_date = Convert.ToDateTime(purchaseDate);

                    if (_subIds_monthly.Contains(productId))
                    {
                        if (DateTime.Now.Date.Subtract(app_transaction_date.Date).Days <= _SUB_MPRO_LENGTH)
                        {
                            User_Droid.setPro();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Applies the tier for a purchase date supplied by the caller instead of a saved one,
        /// using the same windows as the one-argument overload; isItemActive_checkWithGoogle passes
        /// the store's transaction date of a matched subscription. It does not read the saved
        /// dates.
        /// </summary>
        public bool isItemActive(string productId, DateTime datePurchased)
        {
            if (_subIds.Contains(productId))
            {
                if (productId == _SUB_PLUS || productId == _SUB_YPLUS)
                {
                    if (DateTime.Now.Date.Subtract(datePurchased.Date).Days <= _SUB_PLUS_LENGTH)
                    {
                        User_Droid.setPlus();
                    }
                }
                else if (productId == _SUB_MPLUS)
                {
                    if (DateTime.Now.Date.Subtract(datePurchased.Date).Days <= _SUB_MPLUS_LENGTH)
                    {
                        User_Droid.setPlus();
                    }
                }
                else if (productId == _SUB_YPRO_LT || productId == _SUB_YPRO_LT_UPGRADE_FROM_PRO || productId == _SUB_YPRO_LT_UPGRADE_FROM_PLUS)
                {
                    if (DateTime.Now.Date.Subtract(datePurchased.Date).Days <= _SUB_YPRO_LENGTH)
                    {
                        User_Droid.setProLT();
                    }
                }
                else if (productId == _SUB_MPRO_LT)
                {
                    if (DateTime.Now.Date.Subtract(datePurchased.Date).Days <= _SUB_MPRO_LENGTH)
                    {
                        User_Droid.setProLT();
                    }
                }
                else if (productId == _SUB_YPRO || productId == _SUB_YPRO_UPGRADE_FROM_PLUS)
                {
                    if (DateTime.Now.Date.Subtract(datePurchased.Date).Days <= _SUB_YPRO_LENGTH)
                    {
                        User_Droid.setPro();
                    }
                }
                else if (productId == _SUB_MPRO || productId == _SUB_MPRO_0920)
                {
                    if (DateTime.Now.Date.Subtract(datePurchased.Date).Days <= _SUB_MPRO_LENGTH)
                    {
                        User_Droid.setPro();
                    }
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Returns "server" or "local" for CheckPurchasedItems after these tests, in order: no
        /// saved last check, installed within a day, last check too old, app version changed, an
        /// earlier failure. Any one of them, or any exception, gives "server"; only passing all of
        /// them gives "local".
        /// </summary>
        private string GetPurchasesVerificationMethod()
        {
            try
            {
                string last_check = LocalStorage_Droid.IAP_Last_Verification_Check();

                DateTime last_verification_check;

                // With no saved check at all, as on a fresh install, the store is asked.
                if (last_check == "") { return "server"; }

                last_verification_check = Convert.ToDateTime(last_check);

                // always verify within a day of install
                if (Helper_Time.numDaysAgo(Droid.Classes.Helper_App.InstalledOn()) <= 1)
                {
                    return "server";
                }

                // don't verify with play store more than once every X days
                if (Helper_Time.numDaysAgo(last_verification_check) >= _NUM_DAYS_BETWEEN_SERVER_VERIFICIATIONS)
                {
                    return "server";
                }

                // first run after update, verify items against store
                if (LocalStorage.CurrentVersion() != ((Android.Content.Context)Activity_Main.Instance()).GetString(Resource.String.version))
                {
                    return "server";
                }

                // something failed in verification on last check, so let's check again
                if (LocalStorage_Droid.IAP_Verification_Failed() > 0)
                {
                    return "server";
                }

                return "local";

            }
            catch (Exception)
            {
                return "server";
            }
        }

        /// <summary>
        /// Looks up one product in the store's purchase list and brings local state in line with
        /// it. A matched, non-pending subscription has any pending token finalized, its transaction
        /// date and id saved, the tier set and the lookup counted, and the result comes from the
        /// two-argument isItemActive; an unmatched subscription is counted and gives false. Tips
        /// only get their pending purchase finalized and consumed. When the store cannot be reached
        /// or a call throws, the answer falls back to the locally saved dates.
        /// </summary>
        public async Task<bool> isItemActive_checkWithGoogle(string productId)
        {
            var billing = CrossInAppBilling.Current;

            try
            {
                var connected = await billing.ConnectAsync(true);

                // Falling back to isItemActive keeps an offline user's tier for as long as the
                // saved dates are inside their windows.
                if (!connected) { return isItemActive(productId); }
                
                if (_subIds.Contains(productId))
                {
                    // Fetched once and then reused for later ids while the field stays non-null.
                    if (_purchases == null)
                    {
                        _purchases = await billing.GetPurchasesAsync(ItemType.Subscription);
                    }

                    foreach (var item in _purchases)
                    {
                        // Purchases still awaiting payment are skipped, so they grant nothing
                        // until the store reports them as purchased.
                        if (item.State == PurchaseState.PaymentPending) { continue; }

                        if (item.ProductId == productId && _subIds.Contains(item.ProductId))
                        {
                            // A purchase that MakePurchase saw as pending is finalized here once
                            // it has gone through, and the saved token is cleared so it is not
                            // finalized twice.
                            if (LocalStorage_Droid.IAP_Pending_Payment() == item.PurchaseToken)
                            {
                                await billing.FinalizePurchaseAsync(item.PurchaseToken);
                                LocalStorage_Droid.Instance().Update("iap_payment_pending", "");
                            }

                            // Dates saved here keep only the date part of the UTC transaction
                            // time, while MakePurchase saves the full timestamp; isItemActive uses
                            // only the date of either.
                            if (productId == _SUB_PLUS || productId == _SUB_YPLUS)
                            {
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_plus", item.TransactionDateUtc.Date.ToString());
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_plus_id", productId);
                                User.setPlus();
                            }
                            else if (productId == _SUB_MPLUS)
                            {
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_mplus", item.TransactionDateUtc.Date.ToString());
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_mplus_id", productId);
                                User.setPlus();
                            }
                            else if (productId == _SUB_YPRO_LT || productId == _SUB_YPRO_LT_UPGRADE_FROM_PRO || productId == _SUB_YPRO_LT_UPGRADE_FROM_PLUS)
                            {
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_yproLT", item.TransactionDateUtc.Date.ToString());
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_yproLT_id", productId);
                                User.setProLT();
                            }
                            else if (productId == _SUB_MPRO_LT)
                            {
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_mproLT", item.TransactionDateUtc.Date.ToString());
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_mproLT_id", productId);
                                User.setProLT();
                            }
                            else if (productId == _SUB_YPRO || productId == _SUB_YPRO_UPGRADE_FROM_PLUS)
                            {
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_ypro", item.TransactionDateUtc.Date.ToString());
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_ypro_id", productId);
                                User.setPro();
                            }
                            else if (productId == _SUB_MPRO || productId == _SUB_MPRO_0920)
                            {
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_mpro", item.TransactionDateUtc.Date.ToString());
                                LocalStorage_Droid.Instance().Update("iap_ralvetor_mpro_id", productId);
                                User.setPro();
                            }
                            // The increment happens before the return, so a match also counts
                            // toward the 11 that init waits for.
                            _numProductsVerifiedByGoogle++;
                            // The last-check date is stamped here because the return below skips
                            // the stamp at the end of the method; GetPurchasesVerificationMethod
                            // measures its day count from this date.
                            LocalStorage_Droid.Instance().Update("iap_last_verification_check", DateTime.Now.Date);

                            // The two-argument isItemActive then applies the 365 or 31-day window
                            // to the same transaction date.
                            return isItemActive(productId, item.TransactionDateUtc.Date);
                        }
                    }
                    // Counted even without a match, so the counter measures completed lookups
                    // rather than owned products.
                    _numProductsVerifiedByGoogle++;
                }
                else
                {
                    // In-app purchases are fetched fresh for every tip id, replacing whatever list
                    // _purchases held.
                    _purchases = await billing.GetPurchasesAsync(ItemType.InAppPurchase);

                    foreach (InAppBillingPurchase item in _purchases)
                    {
                        if (item.State == PurchaseState.PaymentPending) { continue; }

                        if (item.ProductId == productId && _productIds.Contains(item.ProductId))
                        {
                            // Debug output states only whether a pending token is saved, never the
                            // token itself.
                            System.Console.WriteLine("payment pending token is " + (LocalStorage_Droid.IAP_Pending_Payment() == "" ? "empty" : "set"));
                            System.Console.WriteLine("item matched is " + item.ProductId);
                            // A tip is finalized and consumed only when it is the pending purchase
                            // saved by MakePurchase; then the pending key is cleared.
                            if (LocalStorage_Droid.IAP_Pending_Payment() == item.PurchaseToken)
                            {
                                await billing.FinalizePurchaseAsync(item.PurchaseToken);
                                await billing.ConsumePurchaseAsync(item.ProductId, item.PurchaseToken);
                                LocalStorage_Droid.Instance().Update("iap_payment_pending", "");
                            }
                        }
                    }
                }

                // Reached for unmatched subscriptions and for every tip, so the check date is
                // stamped even when nothing was found.
                LocalStorage_Droid.Instance().Update("iap_last_verification_check", DateTime.Now.Date);

                return false;

            }
            catch (InAppBillingPurchaseException)
            {
                // The local fallback runs inside the catch, so a parse error thrown by
                // isItemActive propagates to the caller; the finally still disconnects.
                return isItemActive(productId);
            }
            catch (Exception)
            {
                return isItemActive(productId);
            }
            finally
            {
                await billing.DisconnectAsync();
            }
        }

        /// <summary>
        /// Indexes the subscription listings in the order the store returned them; an index past
        /// the end throws ArgumentOutOfRangeException, as does any index before LoadItems succeeds.
        /// </summary>
        public InAppBillingProduct GetItemSub(int number)
        {
            return _products_subs[number];
        }

        /// <summary>
        /// Searches by product id and returns null when the listing is absent or not yet loaded.
        /// </summary>
        public InAppBillingProduct GetItemSub(string id)
        {
            foreach (InAppBillingProduct p in _products_subs)
            {
                if (p.ProductId == id)
                {
                    return p;
                }
            }

            return null;
        }

        /// <summary>
        /// Reads the tips loaded by LoadItems, not those from LoadTips.
        /// </summary>
        public InAppBillingProduct GetItemIAP(int number)
        {
            return _products_iaps[number];
        }

        /// <summary>
        /// Reads the tips loaded by LoadTips; empty until that call succeeds.
        /// </summary>
        public InAppBillingProduct GetItemTip(int number)
        {
            return _products_tips[number];
        }

        /// <summary>
        /// Once a restore is recorded this stays true for the life of the instance, since nothing
        /// here clears it.
        /// </summary>
        public bool PurchaseRestored()
        {
            return _purchaseRestored;
        }

        /// <summary>
        /// Has the same member names as the plugin's PurchaseError; because this nested enum hides
        /// that name inside the class, the switch statements above spell out
        /// Plugin.InAppBilling.PurchaseError in full.
        /// </summary>
        public enum PurchaseError
        {
            BillingUnavailable,
            DeveloperError,
            ItemUnavailable,
            GeneralError,
            UserCancelled,
            AppStoreUnavailable,
            PaymentNotAllowed,
            PaymentInvalid,
            InvalidProduct,
            ProductRequestFailed,
            RestoreFailed,
            ServiceUnavailable
        }


    }
}
