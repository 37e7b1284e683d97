// Stand-in for Plugin.InAppBilling: a store with a catalogue of subscriptions and tips that nobody can pay in.
// It answers unpaid: purchases are cancelled and nothing is owned, unless a test calls BillingTestHooks.Own.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    public enum ItemType { InAppPurchase, Subscription }

    public enum PurchaseState { Purchased, PaymentPending }

    public enum PurchaseError
    {
        AppStoreUnavailable, BillingUnavailable, PaymentInvalid, PaymentNotAllowed, ProductRequestFailed, RestoreFailed,
        UserCancelled, GeneralError, InvalidProduct, ItemUnavailable, AlreadyOwned, DeveloperError, ServiceUnavailable
    }

    public class InAppBillingPurchaseException : Exception
    {
        public InAppBillingPurchaseException(PurchaseError error, string message = null) : base(message ?? error.ToString())
        {
            PurchaseError = error;
        }

        public PurchaseError PurchaseError { get; }
    }

    public class InAppBillingProduct
    {
        public string ProductId { get; set; }
        public string LocalizedPrice { get; set; }
    }

    public class InAppBillingPurchase
    {
        public string Id { get; set; }
        public string ProductId { get; set; }
        public string PurchaseToken { get; set; }
        public PurchaseState State { get; set; }
        public DateTime TransactionDateUtc { get; set; }
    }

    public interface IInAppBilling
    {
        Task<bool> ConnectAsync(bool enablePendingPurchases = true);
        Task DisconnectAsync();
        Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds);
        Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType);
        Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null);
        Task<IEnumerable<(string Id, bool Success)>> FinalizePurchaseAsync(params string[] transactionIdentifier);
        Task<bool> ConsumePurchaseAsync(string productId, string transactionIdentifier);
    }

    public static class CrossInAppBilling
    {
        public static IInAppBilling Current { get; } = new InAppBillingImplementation();
    }

    // For tests only: the one way to make the store answer that a product is owned. No file, setting,
    // environment variable or launcher command reaches it.
    public static class BillingTestHooks
    {
        public static void Own(string productId, DateTime transactionDateUtc) => InAppBillingImplementation.Own(productId, transactionDateUtc);
        public static void Reset() { lock (InAppBillingImplementation._owned) InAppBillingImplementation._owned.Clear(); }
    }

    sealed class InAppBillingImplementation : IInAppBilling
    {
        internal static readonly List<InAppBillingPurchase> _owned = new List<InAppBillingPurchase>();

        internal static void Own(string productId, DateTime transactionDateUtc)
        {
            lock (_owned)
            {
                string token = Guid.NewGuid().ToString("N");
                _owned.Add(new InAppBillingPurchase { Id = "GPA." + token.Substring(0, 16), ProductId = productId, PurchaseToken = token, State = PurchaseState.Purchased, TransactionDateUtc = transactionDateUtc });
            }
        }

        static ItemType TypeOf(string productId) => productId.StartsWith("tip_") ? ItemType.InAppPurchase : ItemType.Subscription;

        // The catalogue: tips by size; plans by tier (plus, pro, pro_lt) and period (monthly or yearly).
        static decimal? Price(string productId)
        {
            if (productId.StartsWith("tip_"))
            {
                string size = productId.Substring(4).Split('_')[0];
                int i = Array.IndexOf(new[] { "xxs", "xs", "s", "m", "l", "xl", "xxl" }, size);
                // The price comes from this fixed table, not from a store. For example, "tip_m_x"
                // gives size "m", which is index 3, so the price is 4.99.
                return i < 0 ? null : new[] { 0.99m, 1.99m, 2.99m, 4.99m, 9.99m, 19.99m, 49.99m }[i];
            }
            string tier = productId.Contains("_pro_lt_") ? "pro_lt" : productId.Contains("_pro_") ? "pro" : productId.Contains("_plus") ? "plus" : null;
            if (tier == null) return null;
            bool monthly = productId.Contains("monthly");
            switch (tier)
            {
                case "plus": return monthly ? 0.99m : 9.99m;
                case "pro": return monthly ? 1.99m : 19.99m;
                default: return monthly ? 2.99m : 29.99m;
            }
        }

        static string Localized(decimal price)
        {
            var culture = CultureInfo.CurrentCulture;
            // The invariant culture's currency format uses the generic ¤ sign, so en-US is used
            // instead, and 4.99 then shows as $4.99.
            if (culture.Equals(CultureInfo.InvariantCulture)) culture = CultureInfo.GetCultureInfo("en-US");
            return price.ToString("C", culture);
        }

        /// <summary>
        /// This stub always reports a connection. The real plugin can return false when the billing
        /// service cannot be reached.
        /// </summary>
        public Task<bool> ConnectAsync(bool enablePendingPurchases = true) => Task.FromResult(true);

        public Task DisconnectAsync() => Task.CompletedTask;

        public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds)
        {
            var products = productIds.Where(id => TypeOf(id) == itemType && Price(id) != null)
                .Select(id => new InAppBillingProduct { ProductId = id, LocalizedPrice = Localized(Price(id).Value) }).ToList();
            return Task.FromResult<IEnumerable<InAppBillingProduct>>(products);
        }

        public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType)
        {
            lock (_owned) return Task.FromResult<IEnumerable<InAppBillingPurchase>>(_owned.Where(p => TypeOf(p.ProductId) == itemType).ToList());
        }

        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null, string obfuscatedProfileId = null)
        {
            PurchaseError error = PurchaseError.UserCancelled;
            if (Price(productId) == null || TypeOf(productId) != itemType) error = PurchaseError.ItemUnavailable;
            lock (_owned)
            {
                if (_owned.Any(p => p.ProductId == productId)) error = PurchaseError.AlreadyOwned;
            }
            // No payment can be made here: unless the product is already owned, the purchase sheet is dismissed unpaid.
            return Task.FromException<InAppBillingPurchase>(new InAppBillingPurchaseException(error));
        }

        /// <summary>
        /// An identifier counts as finalized here only if it matches the PurchaseToken of a product
        /// owned through BillingTestHooks. Nothing is sent to a store.
        /// </summary>
        public Task<IEnumerable<(string Id, bool Success)>> FinalizePurchaseAsync(params string[] transactionIdentifier)
        {
            lock (_owned)
            {
                var result = transactionIdentifier.Select(t => (t, _owned.Any(p => p.PurchaseToken == t))).ToList();
                return Task.FromResult<IEnumerable<(string Id, bool Success)>>(result);
            }
        }

        public Task<bool> ConsumePurchaseAsync(string productId, string transactionIdentifier)
        {
            lock (_owned)
            {
                return Task.FromResult(_owned.RemoveAll(p => p.ProductId == productId && p.PurchaseToken == transactionIdentifier && TypeOf(productId) == ItemType.InAppPurchase) > 0);
            }
        }
    }
}
