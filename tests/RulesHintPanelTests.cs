/*
 * Plays the Hint panel from Game Over. On 1-2 it checks that No returns to Game Over, then Yes
 * uses up the day's free hint. On 1-6 the panel then hides Yes; the buy button is answered unpaid
 * and the panel stays, while the video gives the hint at once. Back on 1-2, the hint given earlier
 * skips both panels.
 */
using UnityEngine;
using AndroidPlugin;
using Xunit;

public class RulesHintPanelTests {
	// No and back return to Game Over; with the day's free hint gone the panel offers to buy
	// (unpaid here) or a video, which gives the hint; a hint given before comes back at once.
	[Fact]
	public void usedDayHintOffersAVideoAndAGivenHintReplaysAtOnce() {
		Play.start();
		Play.reach(5);
		Play.openLevel(1, 2);
		Play.tap("BubbleBlast-12");
		Play.click("GameOverHint");
		Play.click("UseHintNo");
		Assert.Contains("[UIRootGameOver]", Play.screen());
		Assert.DoesNotContain("[UIRootHint]", Play.screen());
		Play.click("GameOverHint");
		Play.click("UseHintYes");
		Play.click("GamePause");
		Play.click("GoodJobHome");

		Play.openLevel(1, 6);
		Play.tap("BubbleBlast-5");
		Play.tap("BubbleBlast-5");
		Play.click("GameOverHint");
		Assert.Contains("[UIRootHint] \"Hint\" \"No free hint left today\"", Play.screen());
		Assert.False(Play.shows("UseHintYes"));
		// The purchase is only recorded, so the panel still shows no free hint.
		Play.click("BuyUnlimitedHints");
		Assert.Contains("purchase: com.renrivan.game.bubbleblast3d.unlockallsolutions", Core.recorded);
		Assert.Contains("\"No free hint left today\"", Play.screen());
		Play.click("BackButtonFromHint");
		Assert.Contains("[UIRootGameOver]", Play.screen());
		Play.click("GameOverHint");
		Play.click("WatchVideoRewardForHint");
		Assert.Contains("video: rewardedVideoZone", Core.recorded);
		// The rewarded video closes the panel, shows the hint circle and restarts the level with
		// its touches unspent.
		string s = Play.screen();
		Assert.DoesNotContain("[UIRootHint]", s);
		Assert.Contains("<hintCircle>", s);
		Assert.Contains("\"Touches left : 2\" \"Touches : 0\"", s);
		// While the hint is shown, a tap on another bubble counts no touch; only the hinted
		// BubbleBlast-5 does.
		Play.tap("BubbleBlast-20");
		Assert.Contains("\"Touches : 0\"", Play.screen());
		Play.tap("BubbleBlast-5");
		Assert.Contains("\"Touches : 1\"", Play.screen());
		Assert.True(HintManager.Instance.isAlreadyGivenHint(1, 6));

		Play.click("GamePause");
		Play.click("GoodJobHome");
		Play.openLevel(1, 2);
		Play.tap("BubbleBlast-12");
		Play.click("GameOverHint");
		s = Play.screen();
		Assert.DoesNotContain("[UIRootHint]", s);
		Assert.DoesNotContain("[UIRootGameOver]", s);
		Assert.Contains("<hintCircle>", s);
		Assert.Empty(Engine.exceptions);
	}
}
