/*
 * Checks achievement unlocks by counting the lines recorded by the plugin's Core. One test drives
 * GameCenterManager with counts directly; the other taps bubbles across a restart and reads the
 * stored tap counter. unlocks counts only exact "achievement unlock: " lines for an id, so a
 * second send of the same achievement would show as 2.
 */
using System.Linq;
using AndroidPlugin;
using UnityEngine;
using Xunit;

public class RulesGameServicesTests {
	static int unlocks(string id) {
		return Core.recorded.Count(l => l == "achievement unlock: " + id);
	}

	[Fact]
	public void achievementsUnlockAtTheirThresholdsOnly() {
		Play.start();
		GameCenterManager gc = GameCenterManager.Instance;
		// getPercent is clamped and rounds down: 1200 of 1000 gives 100, -5 gives 0, and 499 of
		// 500 gives 99, not 100.
		Assert.Equal(50, gc.getPercent(250, 500));
		Assert.Equal(100, gc.getPercent(1200, 1000));
		Assert.Equal(0, gc.getPercent(-5, 10));
		Assert.Equal(99, gc.getPercent(499, 500));
		// A count of 10 unlocks every pack threshold up to 10 (1 and 10) and none above it.
		gc.checkAchievement(GlobalEnums.enumAchievement.FinishedLevelPack, 10);
		Assert.Equal(1, unlocks("YOUR_ACHIEVEMENT_ID_PACK_1"));
		Assert.Equal(1, unlocks("YOUR_ACHIEVEMENT_ID_PACK_10"));
		Assert.Equal(0, unlocks("YOUR_ACHIEVEMENT_ID_PACK_50"));
		gc.checkAchievement(GlobalEnums.enumAchievement.FinishedLevelPack, 100);
		Assert.Equal(1, unlocks("YOUR_ACHIEVEMENT_ID_PACK_50"));
		Assert.Equal(1, unlocks("YOUR_ACHIEVEMENT_ID_PACK_100"));
		gc.checkAchievement(GlobalEnums.enumAchievement.RetriedTimes, 0);
		// A count of 19 reaches the 10 threshold but not the 20 one.
		gc.checkAchievement(GlobalEnums.enumAchievement.RetriedTimes, 19);
		Assert.Equal(1, unlocks("YOUR_ACHIEVEMENT_ID_RETRIED_10"));
		Assert.Equal(0, unlocks("YOUR_ACHIEVEMENT_ID_RETRIED_20"));
		// Signed out, nothing is sent.
		GameServices.signOut();
		gc.checkAchievement(GlobalEnums.enumAchievement.LostArcadeGames, 100);
		Assert.Equal(0, unlocks("YOUR_ACHIEVEMENT_ID_LOST_10_ARCADE"));
	}

	// The tapped-bubbles count goes on from the stored one after a restart; only a threshold
	// reached (100 %) unlocks its achievement.
	[Fact]
	public void tapCountIsKeptAcrossRestartsAndUnlocksAtItsThreshold() {
		Play.start();
		// With 498 stored, the first tap after the restart makes 499, which unlocks nothing, and
		// the second makes exactly 500.
		SecurePrefs.SetInt("CounterBubbleTapped", 498);
		PlayerPrefs.Save();

		Play.start(true);
		Play.click("GooglePlayGameServices");
		Play.click("GameCenterBack");
		Play.openLevel(1, 1);
		Play.tap("BubbleBlast-12");
		Assert.DoesNotContain(Core.recorded, r => r.StartsWith("achievement unlock: YOUR_ACHIEVEMENT_ID_TAPPED"));
		Play.tap("BubbleBlast-12");
		Assert.Equal(500, SecurePrefs.GetInt("CounterBubbleTapped", 0));
		Assert.Contains("achievement unlock: YOUR_ACHIEVEMENT_ID_TAPPED_500", Core.recorded);
		Assert.DoesNotContain("achievement unlock: YOUR_ACHIEVEMENT_ID_TAPPED_1000", Core.recorded);
		Assert.Empty(Engine.exceptions);
	}
}
