// Stand-in for Prime31's Google Play billing and AdMob plugins, which talk to the phone's store and
// ad services: a plain stand-in, written from the game's calls. Billing answers unpaid: a purchase
// fails and the inventory holds no purchase, unless a test's own call marks a product bought (no
// start, setting or command can). AdMob: a requested interstitial is ready until it is shown.
// Each call prints one line of what it was asked.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prime31
{
	public class GooglePurchase
	{
		public string productId;

		public override string ToString() { return productId; }
	}

	public class GoogleSkuInfo
	{
		public string productId;

		public override string ToString() { return productId; }
	}

	public static class GoogleIABManager
	{
		public static event Action<GooglePurchase> purchaseSucceededEvent;
		public static event Action<string, int> purchaseFailedEvent;
		public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
#pragma warning disable CS0414 // the stand-in's inventory never fails
		public static event Action<string> queryInventoryFailedEvent;
#pragma warning restore CS0414

		internal static void PurchaseSucceeded(GooglePurchase p) { purchaseSucceededEvent?.Invoke(p); }
		internal static void PurchaseFailed(string error, int code) { purchaseFailedEvent?.Invoke(error, code); }
		internal static void InventorySucceeded(List<GooglePurchase> p, List<GoogleSkuInfo> s) { queryInventorySucceededEvent?.Invoke(p, s); }

		internal static void Reset()
		{
			purchaseSucceededEvent = null;
			purchaseFailedEvent = null;
			queryInventorySucceededEvent = null;
			queryInventoryFailedEvent = null;
		}
	}

	public static class GoogleIAB
	{
		/// <summary>Products paid for: only a test's own call adds one.</summary>
		internal static readonly HashSet<string> bought = new HashSet<string>();

		public static void init(string publicKey) { Console.WriteLine("Google Play billing: init"); }

		public static void queryInventory(string[] skus)
		{
			Console.WriteLine("Google Play billing: inventory asked for " + string.Join(", ", skus));
			GoogleIABManager.InventorySucceeded(skus.Where(bought.Contains).Select(s => new GooglePurchase { productId = s }).ToList(),
				skus.Select(s => new GoogleSkuInfo { productId = s }).ToList());
		}

		public static void purchaseProduct(string sku)
		{
			Console.WriteLine("Google Play billing: purchase of {0} {1}", sku, bought.Contains(sku) ? "paid" : "not paid");
			if (bought.Contains(sku))
				GoogleIABManager.PurchaseSucceeded(new GooglePurchase { productId = sku });
			else
				GoogleIABManager.PurchaseFailed("not paid", 1);
		}

		internal static void Reset()
		{
			bought.Clear();
			GoogleIABManager.Reset();
			AdMobAndroid.ready = false;
		}
	}

	public static class Utils
	{
		public static void logObject(object obj)
		{
			Console.WriteLine(obj is System.Collections.IEnumerable items ? "[" + string.Join(", ", items.Cast<object>()) + "]" : obj);
		}
	}

	public static class AdMobAndroid
	{
		internal static bool ready;

		public static void requestInterstital(string adUnitId)
		{
			Console.WriteLine("AdMob: interstitial requested for " + adUnitId);
			ready = true;
		}

		public static bool isInterstitalReady() { return ready; }

		public static void displayInterstital()
		{
			Console.WriteLine("AdMob: interstitial shown");
			ready = false;
		}
	}
}
