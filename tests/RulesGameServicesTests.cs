using AndroidPlugin;
using UnityEngine;
using Xunit;

public class RulesGameServicesTests {
	// The tapped-bubbles count goes on from the stored one after a restart; only a threshold
	// reached (100 %) unlocks its achievement.
	[Fact]
	public void tapCountIsKeptAcrossRestartsAndUnlocksAtItsThreshold() {
		Play.start();
		SecurePrefs.SetInt("CounterBubbleTapped", 498);
		PlayerPrefs.Save();

		Play.start(true);
		Play.click("GooglePlayGameServices");
		Assert.True(GameServices.isSignedIn());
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
