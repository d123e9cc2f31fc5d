/*
 * Runs the billing helper against a Java billing service that each test seeds through static
 * calls, and reads the outcome from a C# listener that Java calls back. SetUp empties the service,
 * makes a new activity and finishes setup, so products and purchases from an earlier test don't
 * carry over. The asynchronous calls are checked straight after they return, so these tests rely
 * on the listener having been called by then. Failures are checked through their response codes
 * and through the messages of the exceptions thrown.
 */
using System.Collections.Generic;
using Android.Content;
using Com.Talreno.Blackfly.Managers.Purchases.Util;
using Com.Talreno.Blackfly.Single;
using Xunit;

namespace Libjar.Tests
{
	/// <summary>
	/// Each test gets its own helper, activity and service contents from SetUp, while the service
	/// itself is process-wide, so the tests depend on running one at a time.
	/// </summary>
	public class BillingTests
	{
		/// <summary>A C# listener of every kind, called back from Java.</summary>
		class Listener : Java.Lang.Object, IabHelper.IOnIabSetupFinishedListener, IabHelper.IQueryInventoryFinishedListener,
			IabHelper.IOnIabPurchaseFinishedListener, IabHelper.IOnConsumeFinishedListener, IabHelper.IOnConsumeMultiFinishedListener
		{
			/// <summary>
			/// Each callback overwrites these fields, so a reused listener shows only the most
			/// recent call, and a field that a callback doesn't set keeps its earlier value.
			/// </summary>
			public IabResult Result;
			public Inventory Inventory;
			public Purchase Purchase;
			public IList<IabResult> Results;

			public void OnIabSetupFinished (IabResult result) => Result = result;
			public void OnQueryInventoryFinished (IabResult result, Inventory inv) { Result = result; Inventory = inv; }
			public void OnIabPurchaseFinished (IabResult result, Purchase info) { Result = result; Purchase = info; }
			public void OnConsumeFinished (Purchase purchase, IabResult result) { Purchase = purchase; Result = result; }
			/// <summary>
			/// Only the results are kept; the purchases passed back are dropped, so tests can check
			/// per-item codes but not the purchases themselves.
			/// </summary>
			public void OnConsumeMultiFinished (IList<Purchase> purchases, IList<IabResult> results) => Results = results;
		}

		/// <summary>
		/// Builds a void signature with one String parameter per argument: Play("addProduct",
		/// "inapp", Gem) gives "(Ljava/lang/String;Ljava/lang/String;)V", and Play("clear") gives
		/// "()V". Because the signature ends in V, CallStatic takes its void branch and returns
		/// null.
		/// </summary>
		static void Play (string method, params string[] args)
			=> Host.CallStatic ("com/android/vending/BillingService", method, "(" + string.Concat (System.Array.ConvertAll (args, a => "Ljava/lang/String;")) + ")V", args);

		/// <summary>
		/// Setup must succeed before anything else is called, as the "not set up" check in the
		/// first test shows; SetUp asserts that success so later failures point at the call under
		/// test.
		/// </summary>
		static IabHelper SetUp (out Com.Talreno.Blackfly.MainActivity activity)
		{
			Play ("clear");
			activity = Host.NewActivity (out _);
			var helper = new IabHelper (activity, "");
			var listener = new Listener ();
			helper.StartSetup (listener);
			Assert.True (listener.Result.IsSuccess);
			return helper;
		}

		const string Gem = "{\"productId\":\"gem\",\"type\":\"inapp\",\"price\":\"1.00\"}";
		const string OwnedGem = "{\"productId\":\"gem\",\"purchaseToken\":\"tok-1\"}";

		[Fact]
		public void SetupSucceedsAndDisposeOrNoSetupStopsCalls ()
		{
			var helper = SetUp (out var activity);
			Assert.True (helper.SubscriptionsSupported ());
			helper.EnableDebugLogging (true, "Billing");
			helper.Dispose ();
			// Once disposed, the helper rejects further calls with an IllegalStateException whose
			// message mentions "disposed"; a helper that never ran setup fails with "not set up"
			// instead.
			Assert.Contains ("disposed", Assert.Throws<Java.Lang.IllegalStateException> (() => helper.SubscriptionsSupported ()).Message);
			var fresh = new IabHelper (activity, "");
			Assert.Contains ("not set up", Assert.Throws<Java.Lang.IllegalStateException> (() => fresh.QueryInventory (false, null)).Message);
		}

		[Fact]
		public void InventoryComesFromTheService ()
		{
			var helper = SetUp (out _);
			Play ("addProduct", "inapp", Gem);
			// "none" is not a product in the service, so it gets no details, and only "gem" is
			// counted among the products.
			var inv = helper.QueryInventory (true, new List<string> { "gem", "none" });
			Assert.True (inv.HasDetails ("gem"));
			Assert.False (inv.HasDetails ("none"));
			Assert.Contains ("1.00", inv.GetSkuDetails ("gem").ToString ());
			Assert.Single (inv.AllProducts);
			Assert.Empty (inv.AllOwnedSkus);
			Assert.Empty (inv.AllPurchases);
			// AddPurchase and ErasePurchase change only this Inventory object; the service still
			// holds no purchase.
			inv.AddPurchase (new Purchase ("inapp", OwnedGem, "sig"));
			Assert.True (inv.HasPurchase ("gem"));
			Assert.Equal (new [] { "gem" }, inv.AllOwnedSkus);
			Assert.Contains ("tok-1", inv.GetPurchase ("gem").ToString ());
			inv.ErasePurchase ("gem");
			Assert.False (inv.HasPurchase ("gem"));

			var listener = new Listener ();
			// The overload without a details flag loads no product details, so "gem" has none;
			// passing true with a list of SKUs does load them.
			helper.QueryInventoryAsync (listener);
			Assert.True (listener.Result.IsSuccess && listener.Inventory.HasDetails ("gem") == false);
			helper.QueryInventoryAsync (true, new List<string> { "gem" }, listener);
			Assert.True (listener.Inventory.HasDetails ("gem"));
			helper.QueryInventoryAsync (false, listener);
			Assert.True (listener.Result.IsSuccess);
		}

		[Fact]
		public void PurchasesWithoutAValidSignatureFailVerification ()
		{
			var helper = SetUp (out _);
			// The purchase is stored with a signature that fails verification, so both the
			// blocking and the asynchronous query report ErrVerificationFailed, and the listener
			// gets no inventory.
			Play ("addPurchase", "inapp", OwnedGem, "c2lnbmF0dXJl");
			var error = Assert.Throws<IabException> (() => helper.QueryInventory (false, null, null));
			Assert.Equal (IabHelper.ErrVerificationFailed, error.Result.Response);
			Assert.True (error.Result.IsFailure);
			var listener = new Listener ();
			helper.QueryInventoryAsync (listener);
			Assert.Equal (IabHelper.ErrVerificationFailed, listener.Result.Response);
			Assert.Null (listener.Inventory);
		}

		[Fact]
		public void PurchaseFlowsComeBackCanceled ()
		{
			var helper = SetUp (out var activity);
			var listener = new Listener ();
			// The helper remembers request code 1001. A result with another code is not claimed
			// (false) and leaves the listener untouched; the matching code with result 0, the
			// canceled result, reports ErrCancelled and no purchase.
			helper.LaunchPurchaseFlow (activity, "gem", 1001, listener);
			Assert.Contains ("started com.android.vending.billing.PURCHASE for result 1001", Host.Screen);
			Assert.False (helper.HandleActivityResult (1002, 0, new Intent ()));
			Assert.Null (listener.Result);
			Assert.True (helper.HandleActivityResult (1001, 0, new Intent ()));
			Assert.Equal (IabHelper.ErrCancelled, listener.Result.Response);
			Assert.Null (listener.Purchase);

			helper.LaunchSubscriptionPurchaseFlow (activity, "club", 1003, listener, "payload");
			// Result -1, the OK result, with no intent gives ErrBadResponse, while -1 with an
			// empty intent gives ErrUnknown.
			Assert.True (helper.HandleActivityResult (1003, -1, null));
			Assert.Equal (IabHelper.ErrBadResponse, listener.Result.Response);
			helper.LaunchPurchaseFlow (activity, "club2", "subs", new List<string> { "club" }, 1004, listener, "");
			Assert.True (helper.HandleActivityResult (1004, -1, new Intent ()));
			Assert.Equal (IabHelper.ErrUnknown, listener.Result.Response);

			// A new IManager has launched no flow of its own, so it claims neither request code.
			var manager = new IManager (activity);
			Assert.False (manager.OnActivityResult (1001, 0, new Intent ()));
			Assert.False (manager.OnActivityResult (0, -1, new Intent ()));
		}

		[Fact]
		public void ConsumeRemovesOwnedPurchases ()
		{
			var helper = SetUp (out _);
			// The service holds one owned gem, so the first consume succeeds. Consuming it again
			// reports ItemNotOwned, and a purchase whose JSON has no purchaseToken reports
			// ErrMissingToken, one result per purchase in input order.
			Play ("addPurchase", "inapp", OwnedGem, "");
			var owned = new Purchase ("inapp", OwnedGem, "");
			var listener = new Listener ();
			helper.ConsumeAsync (owned, listener);
			Assert.True (listener.Result.IsSuccess);
			helper.ConsumeAsync (new List<Purchase> { owned, new Purchase ("inapp", "{\"productId\":\"x\"}", "") }, listener);
			Assert.Equal (new [] { IabHelper.BillingResponseResultItemNotOwned, IabHelper.ErrMissingToken }, new [] { listener.Results [0].Response, listener.Results [1].Response });
		}

		[Fact]
		public void ResultsDescribeTheirCodes ()
		{
			// Message is built as "text (response: code:description)", e.g. "fine (response:
			// 0:OK)"; with a null text it is the description alone.
			var ok = new IabResult (IabHelper.BillingResponseResultOk, "fine");
			Assert.True (ok.IsSuccess);
			Assert.False (ok.IsFailure);
			Assert.Equal ("fine (response: 0:OK)", ok.Message);
			Assert.Equal (IabHelper.GetResponseDesc (IabHelper.ErrCancelled), new IabResult (IabHelper.ErrCancelled, null).Message);
			Assert.Equal ("1:User Canceled", IabHelper.GetResponseDesc (IabHelper.BillingResponseResultUserCanceled));
			Assert.Equal ("6777017:Signature verification failed", IabHelper.GetResponseDesc (IabHelper.ErrVerificationFailed));
			// A response code with no defined description is still kept as given.
			Assert.Equal (42, new IabException (42, "odd").Result.Response);
		}
	}
}
