using AndroidPlugin;
using UnityEngine;
using Xunit;

public class RulesPurchasesTests {
	// A restore finds an owned item and unlocks it (kept after a restart, ads stay hidden); a
	// purchase the store did not verify unlocks nothing.
	[Fact]
	public void restoredItemIsKeptAndUnverifiedPurchaseIgnored() {
		Play.start();
		Inapp.testOwn("com.renrivan.game.BubbleBlast3D.UnlockAllItems");
		Play.click("HomeSettings");
		Play.click("SettingsRestorePurchase");
		Assert.True(GlobalManager.Instance.BoughtAllItems);
		Assert.False(GlobalManager.Instance.BoughtAllSolutions);
		Assert.Contains("achievement unlock: YOUR_ACHIEVEMENT_ID_ALL_ITEMS", Core.recorded);
		Assert.Empty(Adskit.shown);

		new MyEventHandler().Inapp_onPurchase(new Inapp.PurchaseDetails {
			productId = "com.renrivan.game.bubbleblast3d.unlockallsolutions", purchaseState = "1", verified = false });
		Assert.False(GlobalManager.Instance.BoughtAllSolutions);

		Play.start(true);
		Assert.True(GlobalManager.Instance.BoughtAllItems);
		Play.click("HomeSettings");
		Assert.Empty(Adskit.shown);
		Assert.Empty(Engine.exceptions);
	}
}
