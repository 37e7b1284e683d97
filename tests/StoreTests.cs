/*
 * Covers the store and the user's tier: the store screen's plans, prices and links, restoring a
 * purchase the billing hooks report as owned, tier derived from stored purchase dates with their
 * expiry, and the downgrade after repeated failed verifications. Purchase dates live in
 * LocalStorage_Droid under iap_* keys, and User_Droid derives the tier from them. BillingTestHooks
 * sets what the store reports.
 */
using AndroidStandIn;
using Plugin.InAppBilling;
using ralvetor.Droid;
using ralvetor.Droid.Models;
using ralvetor.Models;
using ralvetor.ViewModels;
using Xunit;

namespace ralvetor.Tests
{
	public class StoreTests
	{
		// A fresh install, and the local storage the app reads.
		static LocalStorage_Droid FreshInstall()
		{
			AppHost.FreshInstall();
			// The storage is created after the install so it works on the new data folder.
			return new LocalStorage_Droid();
		}

		static void OpenStore()
		{
			// The widget_store extra makes the main screen go straight to the store.
			Host.Start("Activity_Main", new Dictionary<string, string> { { "widget_store", "true" } });
			Assert.Equal("Activity_Store", Host.CurrentActivity.GetType().Name);
		}

		[Fact]
		public void StoreShowsThreePlansWithPricesAndBuyingUnpaidLeavesTheUserFree()
		{
			FreshInstall();
			OpenStore();
			string screen = AppHost.Screen();
			foreach (string text in new[] { "\"Plus\"", "\"Pro\"", "\"Pro Lifetime\"", "$0.99/month", "$9.99/year", "$1.99/month", "$19.99/year", "$2.99/month", "$29.99/year" })
				Assert.Contains(text, screen);
			Assert.True(Host.Click(Host.Root, "btn_plus"));
			// After btn_plus is clicked, its card line ends right after the id; carriage returns
			// are removed so the newline match works on any line ending.
			Assert.Contains("CardView #btn_plus\n", AppHost.Screen().Replace("\r", ""));
			Assert.True(Host.Click(Host.Root, "get_yearly"));
			Assert.True(Host.Click(Host.Root, "restore_purchase"));
			Assert.True(Host.Menu("action_ypro_store_ralvetor"));
			Assert.Equal("Activity_Store", Host.CurrentActivity.GetType().Name);
			Assert.False(User_Droid.isPlus());
			// Restoring with nothing owned leaves the user free and the Plus date empty.
			Assert.Equal("", LocalStorage_Droid.IAP_RalveTor_Plus());
			foreach (string link in new[] { "How widgets work", "review", "patron" })
				Assert.True(Host.Click(Host.Root, link));
			// Host.Opened lists the opened links in click order.
			Assert.Collection(Host.Opened, o => Assert.Contains("widgets.html", o), o => Assert.Contains("market://details", o), o => Assert.Contains("patreon.com", o));
		}

		[Fact]
		public void WhenTheStoreSaysOwnedRestoreGrantsPlus()
		{
			FreshInstall();
			OpenStore();
			BillingTestHooks.Own("og_ralvetor_plus_yearly", DateTime.UtcNow.AddDays(-3));
			Assert.True(Host.Click(Host.Root, "restore_purchase"));
			Assert.True(Host.Menu("action_ypro_store_ralvetor"));
			Assert.True(User_Droid.isPlus());
			Assert.False(User_Droid.isPro());
			// Restoring records today's date as the Plus date, not the purchase date three days
			// back.
			Assert.Equal(DateTime.Now.Date, DateTime.Parse(LocalStorage_Droid.IAP_RalveTor_Plus()).Date);
		}

		/// <summary>
		/// Yearly plans last 365 days and monthly ones 31, so one more day turns the tier to free.
		/// Pro also counts as Plus, and proLT as both; the monthly proLT at 31 days is still proLT.
		/// </summary>
		[Theory]
		[InlineData("iap_ralvetor_plus", ViewModel_Droid_Store._SUB_YPLUS, 365, "plus")]
		[InlineData("iap_ralvetor_plus", ViewModel_Droid_Store._SUB_YPLUS, 366, "free")]
		[InlineData("iap_ralvetor_mplus", ViewModel_Droid_Store._SUB_MPLUS, 31, "plus")]
		[InlineData("iap_ralvetor_mplus", ViewModel_Droid_Store._SUB_MPLUS, 32, "free")]
		[InlineData("iap_ralvetor_ypro", ViewModel_Droid_Store._SUB_YPRO, 365, "pro")]
		[InlineData("iap_ralvetor_mpro", ViewModel_Droid_Store._SUB_MPRO, 32, "free")]
		[InlineData("iap_ralvetor_yproLT", ViewModel_Droid_Store._SUB_YPRO_LT, 366, "free")]
		[InlineData("iap_ralvetor_mproLT", ViewModel_Droid_Store._SUB_MPRO_LT, 31, "proLT")]
		public void TierComesFromThePurchaseDateAndEndsAfter31Or365Days(string key, string productId, int daysAgo, string tier)
		{
			FreshInstall().Update(key, DateTime.Now.Date.AddDays(-daysAgo).ToString());
			Assert.Equal(tier != "free", User_Droid.isPlus());
			Assert.Equal(tier == "pro" || tier == "proLT", User_Droid.isPro());
			Assert.Equal(tier == "proLT", User_Droid.isProLT());
			// The store view model's active check agrees with the derived tier.
			Assert.Equal(tier != "free", new ViewModel_Droid_Store(false).isItemActive(productId));
		}

		// A Plus purchase kept on the device that the store no longer confirms: the third failed check, on
		// another day than the first, clears every iap_* date.
		[Theory]
		[InlineData(2, 1, false, true)]
		[InlineData(2, 1, true, true)]
		[InlineData(1, 1, false, false)]
		[InlineData(2, 0, false, false)]
		public void ThreeFailedVerificationsOnDifferentDaysDowngrade(int failedBefore, int firstFailedDaysAgo, bool afterBoot, bool downgraded)
		{
			var storage = FreshInstall();
			storage.Update("iap_ralvetor_plus", DateTime.Now.Date.AddDays(-10).ToString());
			storage.Update("iap_verification_failed", failedBefore);
			storage.Update("iap_verification_first_failed", DateTime.Now.Date.AddDays(-firstFailedDaysAgo));
			// Either the boot broadcast or starting the main screen triggers the verification.
			if (afterBoot) { Host.Broadcast("android.intent.action.BOOT_COMPLETED"); Host.RunUntilIdle(); }
			else Host.Start("Activity_Main");
			Assert.Equal(downgraded, LocalStorage_Droid.IAP_RalveTor_Plus() == "");
			Assert.Equal(!downgraded, User_Droid.isPlus());
			// A downgrade resets the failure count to 0; otherwise it goes up by one.
			Assert.Equal(downgraded ? 0 : failedBefore + 1, LocalStorage_Droid.IAP_Verification_Failed());
		}
	}
}
