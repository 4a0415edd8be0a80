using System;
using System.Text.RegularExpressions;
using AndroidPlugin;
using UnityEngine;
using Xunit;

public class Job13PurchasesTests {
	const string items = "com.renrivan.game.BubbleBlast3D.UnlockAllItems";

	static int locks() {
		return Regex.Matches(Play.screen(), "<lock>").Count;
	}

	// All items bought from the locked panel: the builder comes back unlocked and ads go; a failed
	// transaction takes it back. Unlimited hints bought from the hint panel offer the hint again.
	[Fact]
	public void boughtItemsAndHintsUnlockAndAFailureTakesThemBack() {
		Play.start();
		Inapp.testOwn(items);
		Play.openLevel(1, 1);
		Play.click("GamePause");
		Play.click("PauseBubbleBlastBuilder");
		// The page before the first one shown: the 28 items locked at the start.
		Play.click("previous");
		Assert.Equal(28, locks());
		Play.click("BBItemCrown");
		Assert.Contains("\"Reach level 50 to unlock this item\"", Play.screen());
		Play.click("BuyAllItems");
		Assert.True(GlobalManager.Instance.BoughtAllItems);
		Assert.Contains("[UIRootBuilder]", Play.screen());
		Assert.Equal(0, locks());
		Assert.Empty(Adskit.shown);
		Play.click("BBItemCrown");
		Assert.Matches("BubbleBuilder [^\n]* wears [^\n]*Crown", Play.screen());

		// The store reports the purchase failed (refunded): the items lock again.
		PluginScript.Instance.transactionNok((int)InAppType.InAppFailed + "/" + items.ToLower());
		Assert.False(GlobalManager.Instance.BoughtAllItems);
		Play.click("Play");
		Play.click("PauseBubbleBlastBuilder");
		Assert.Equal(28, locks());
		Play.click("BBItemCaptainHat");
		Assert.Contains("[UIRootItemBonusLocked]", Play.screen());

		// Level 2 lost with the day's free hint used: the hint panel offers to buy.
		Play.click("ItemLockedNext");
		Play.click("Play");
		Play.click("PauseResume");
		Play.tap("BubbleBlast-12");
		Play.tap("BubbleBlast-12");
		Play.click("GoodJobNext");
		SecurePrefs.SetString("lastHintDate", DateTime.Now.ToString("yyyy-MM-dd"));
		Play.tap("BubbleBlast-12");
		Play.click("GameOverHint");
		Assert.Contains("[UIRootHint] \"Hint\" \"No free hint left today\"", Play.screen());
		Inapp.testOwn("com.renrivan.game.BubbleBlast3D.UnlockAllSolutions");
		Play.click("BuyUnlimitedHints");
		Assert.True(GlobalManager.Instance.BoughtAllSolutions);
		Assert.Contains("[UIRootHint] \"Hint\" \"Use your free hint of the day ?\"", Play.screen());
		Assert.Empty(Engine.exceptions);
	}
}
