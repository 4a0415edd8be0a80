using UnityEngine;
using Xunit;

public class Job07NewItemTests {
	// Level 10, where the Powerstar unlocks, won for the first time: the New Bonus panel shows the
	// item on a bubble before Good Job.
	[Fact]
	public void reachingAnItemsLevelShowsItBeforeGoodJob() {
		Play.start();
		Play.win(1, 10);
		string s = Play.screen();
		Assert.Contains("[UIRootNewBonus] \"New item !\"", s);
		Assert.DoesNotContain("[UIRootGoodJob]", s);
		Assert.Contains("NewBonusBubble BBBlue (0, 0, 0) wears EyeLeft EyeRight Powerstar", s);
		Play.click("NewBonusNext");
		s = Play.screen();
		Assert.Contains("[UIRootGoodJob] \"Good Job !\" \"Score : ", s);
		Assert.DoesNotContain("[UIRootNewBonus]", s);
		Assert.Equal(10, LevelManager.Instance.topLevelNum());
		Assert.Empty(Engine.exceptions);
	}
}
