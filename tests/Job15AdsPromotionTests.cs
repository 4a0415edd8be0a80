/*
 * Follows the bottom banner that start adds: Adskit.shown holds it on Settings and Pause and is
 * empty on Home and in play, and once unlimited hints are bought it stays empty everywhere; the
 * promotion buttons must reach the plugin in order.
 */
using AndroidPlugin;
using UnityEngine;
using Xunit;

public class Job15AdsPromotionTests {
	// The banner hides on Home and in play, shows on the other screens and panels, and stays hidden
	// once something is bought; the promotion buttons reach the plugin.
	[Fact]
	public void bannersPerScreenAndPromotionButtons() {
		Play.start();
		Assert.Contains("ads add: 0 AdMob SMART_BANNER CenterHorizontal, Bottom", Core.recorded);
		Assert.Empty(Adskit.shown);
		Play.click("HomeSettings");
		Assert.Contains(0, Adskit.shown);
		Play.click("SettingsBack");
		Assert.Empty(Adskit.shown);

		Play.click("MoreGames");
		Play.click("FaceBook");
		Play.click("Share");
		Assert.Contains("<appoftheday>", Play.screen());
		Play.click("NGUIButtonAppOfTheDayAndroid");
		// Achievement unlocks may be recorded among these calls, so they are filtered out before
		// the five requests from "more games" on are compared.
		var asked = Core.recorded.FindAll(r => !r.StartsWith("achievement"));
		Assert.Equal(new[] { "more games", "browser: https://m.facebook.com/YOUR_FACEBOOK_PAGE_ID",
			"share: Share | A bubble puzzle for you | Come and play this bubble puzzle with me! | https://games.example/BubbleBlast3D/",
			"track: AppOfTheDay/appoftheday", "news" },
			asked.GetRange(asked.IndexOf("more games"), 5));

		Play.openLevel(1, 1);
		Assert.Empty(Adskit.shown);
		Play.click("GamePause");
		Assert.Contains(0, Adskit.shown);

		// Marked as owned, so the purchase below succeeds.
		Inapp.testOwn("com.renrivan.game.BubbleBlast3D.UnlockAllSolutions");
		Play.click("GoodJobHome");
		Play.click("HomeSettings");
		Play.click("SettingsBuyUnlimitedHints");
		Assert.Empty(Adskit.shown);
		Play.click("SettingsBack");
		Play.click("HomeSettings");
		Assert.Empty(Adskit.shown);
		Assert.Empty(Engine.exceptions);
	}
}
