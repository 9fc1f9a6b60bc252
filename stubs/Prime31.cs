// Stand-in for the Prime31 Google Play billing and AdMob plug-ins. No store is reached: the billing
// answers unpaid, and only a test's own call (GoogleIAB.testPurchases) marks a product as bought.
// The AdMob interstitial is one flag: loaded by a request, spent by showing it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Prime31
{
    public class GooglePurchase
    {
        public string productId;

        public override string ToString() => "purchase " + productId;
    }

    public class GoogleSkuInfo
    {
        public string productId;

        public override string ToString() => "sku " + productId;
    }

    public static class GoogleIABManager
    {
        public static event Action<GooglePurchase> purchaseSucceededEvent;
        public static event Action<string, int> purchaseFailedEvent;
        public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
        public static event Action<string> queryInventoryFailedEvent;

        internal static void Clear()
        {
            purchaseSucceededEvent = null;
            purchaseFailedEvent = null;
            queryInventorySucceededEvent = null;
            queryInventoryFailedEvent = null;
        }

        internal static void PurchaseSucceeded(GooglePurchase purchase) => purchaseSucceededEvent?.Invoke(purchase);

        internal static void PurchaseFailed(string error, int response) => purchaseFailedEvent?.Invoke(error, response);

        internal static void InventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus) =>
            queryInventorySucceededEvent?.Invoke(purchases, skus);

        internal static void InventoryFailed(string error) => queryInventoryFailedEvent?.Invoke(error);
    }

    public static class GoogleIAB
    {
        /// <summary>The products the account owns: empty unless a test adds one.</summary>
        public static readonly HashSet<string> testPurchases = new HashSet<string>();
        internal static string publicKey;

        public static void init(string key) => publicKey = key;

        public static void queryInventory(string[] skus)
        {
            if (publicKey == null)
                GoogleIABManager.InventoryFailed("billing is not initialised");
            else
                GoogleIABManager.InventorySucceeded(
                    skus.Where(testPurchases.Contains).Select(s => new GooglePurchase { productId = s }).ToList(),
                    skus.Select(s => new GoogleSkuInfo { productId = s }).ToList());
        }

        public static void purchaseProduct(string sku)
        {
            // The result event fires at once, inside this call; the real plug-in reports a
            // purchase later, after the Google Play purchase flow.
            if (publicKey != null && testPurchases.Contains(sku))
                GoogleIABManager.PurchaseSucceeded(new GooglePurchase { productId = sku });
            else
                GoogleIABManager.PurchaseFailed("not paid: " + sku, 1);
        }
    }

    public static class Utils
    {
        public static void logObject(System.Collections.IEnumerable list)
        {
            foreach (var item in list)
                Debug.Log(item);
        }
    }

    public static class AdMobAndroid
    {
        static string loadedUnit;

        internal static void Clear() => loadedUnit = null;

        public static void requestInterstital(string adUnitId)
        {
            // The ad counts as loaded as soon as it is requested. The real plug-in loads it over
            // the network first, so isInterstitalReady only turns true later.
            loadedUnit = adUnitId;
            Console.WriteLine("AdMob interstitial requested");
        }

        public static bool isInterstitalReady() => loadedUnit != null;

        public static void displayInterstital()
        {
            if (loadedUnit != null)
                Console.WriteLine("AdMob interstitial shown");
            loadedUnit = null;
        }
    }
}
