// Stands in for the plugin's billing: it answers unpaid (purchases cancelled, nothing owned) unless a test says otherwise.
using System.Collections.Generic;

namespace AndroidPlugin
{
	public static class Inapp
	{
		public class ProductDetails
		{
			public string productId;
			public string price;
		}

		public class PurchaseDetails
		{
			public string productId;
			public string purchaseState;
			public bool verified;
		}

		static List<string> products = new List<string>();
		static HashSet<string> owned = new HashSet<string>();

		// FOR TESTS ONLY: the store reports this item as paid for from now on.
		public static void testOwn (string productId)
		{
			owned.Add(productId.ToLower());
		}

		internal static void reset ()
		{
			products.Clear();
			owned.Clear();
		}

		public static void addProduct (string productId)
		{
			if (!products.Contains(productId)) products.Add(productId);
		}

		public static void loadProductDetails ()
		{
			List<ProductDetails> data = new List<ProductDetails>();
			foreach (string id in products) data.Add(new ProductDetails { productId = id, price = "$0.99" });
			Core.callback(h => h.Inapp_onProductDetails(data));
		}

		// Purchase states: "0" owned (restored), "1" bought now, "2" cancelled.
		public static void loadPurchaseDetails ()
		{
			List<PurchaseDetails> data = new List<PurchaseDetails>();
			foreach (string id in owned) data.Add(new PurchaseDetails { productId = id, purchaseState = "0", verified = true });
			Core.callback(h => h.Inapp_onPurchaseDetails(data));
		}

		public static void purchaseItem (string productId, string developerPayload)
		{
			Core.record("purchase: " + productId);
			bool paid = owned.Contains(productId.ToLower());
			PurchaseDetails data = new PurchaseDetails { productId = productId, purchaseState = paid ? "1" : "2", verified = true };
			Core.callback(h => h.Inapp_onPurchase(data));
		}
	}
}
