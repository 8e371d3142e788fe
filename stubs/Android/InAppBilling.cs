// Stand-in for Xamarin.InAppBilling (Google Play in-app billing). The store sells nothing and the
// user owns nothing: only a test's own call may put a product or a purchase into PlayStore. No
// purchase is ever made here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.InAppBilling
{
    public static class ItemType
    {
        public const string InApp = "inapp";
    }

    public class Product
    {
        public string ProductId { get; set; }
    }

    public class Purchase
    {
        public string ProductId { get; set; }
    }

    /// <summary>What the store sells and what the user owns; empty unless a test fills it.</summary>
    public static class PlayStore
    {
        public static readonly List<Product> Products = new List<Product>();
        public static readonly List<Purchase> Purchases = new List<Purchase>();
    }

    public class InAppBillingServiceConnection
    {
        public InAppBillingServiceConnection(Activity activity, string publicKey) =>
            BillingHandler = new InAppBillingHandler(activity);

        public event Action OnConnected;

        public InAppBillingHandler BillingHandler { get; }

        /// <summary>A bound service connects later: OnConnected comes after the current callback.</summary>
        public void Connect() => Host.Post(() => OnConnected?.Invoke());

        public void Disconnect() { }
    }

    public class InAppBillingHandler
    {
        const int PurchaseRequestCode = 1001;
        readonly Activity activity;

        internal InAppBillingHandler(Activity activity) => this.activity = activity;

        public event Action<int, Bundle> OnGetProductsError;
        public event Action<Bundle> OnInvalidOwnedItemsBundleReturned;
        public event Action<int, string> OnProductPurchasedError;
        public event Action<int, string> OnPurchaseConsumedError;
        public event Action<string> InAppBillingProcesingError;

        public Task<IList<Product>> QueryInventoryAsync(IList<string> skuList, string itemType) =>
            Task.FromResult<IList<Product>>(PlayStore.Products.Where(p => skuList.Contains(p.ProductId)).ToList());

        public IList<Purchase> GetPurchases(string itemType) => new List<Purchase>(PlayStore.Purchases);

        /// <summary>Play's screen comes back cancelled: nothing is bought.</summary>
        public void BuyProduct(Product product) => activity.PostResult(PurchaseRequestCode, Result.Canceled);

        /// <summary>A cancelled purchase brings nothing to record.</summary>
        public void HandleActivityResult(int requestCode, Result resultCode, Intent data) { }

        public bool ConsumePurchase(Purchase purchase) => PlayStore.Purchases.Remove(purchase);
    }

    /// <summary>The library's resource ids, which the app's R sets.</summary>
    public class Resource
    {
        public class String
        {
            public static int library_name;
        }
    }
}

namespace Xamarin.InAppBilling.Utilities
{
    public static class Security
    {
        /// <summary>The parts joined in the order given.</summary>
        public static string Unify(string[] element, int[] segmentOrder) =>
            string.Concat(segmentOrder.Select(i => element[i]));
    }
}
