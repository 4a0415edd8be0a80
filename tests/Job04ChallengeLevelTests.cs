using UnityEngine;
using Xunit;

public class Job04ChallengeLevelTests {
	[Fact]
	public void tapsGrowAndBurstThenGoodJobKeepsProgress() {
		Play.start();
		Play.openLevel(1, 1);
		// Pack 1 level 1: one medium bubble in the middle, two touches, the "Touch me" bubble.
		string s = Play.screen();
		Assert.Contains("BubbleBlast-12 BBGreen", s);
		Assert.Contains("\"Touches left : 2\"", s);
		Assert.Contains("\"Touch me !\"", s);

		Play.tap("BubbleBlast-12");
		s = Play.screen();
		Assert.Contains("BubbleBlast-12 BBRed", s);
		Assert.Contains("\"Touches left : 1\" \"Touches : 1\"", s);
		Assert.Contains("\"Touch me Again !\"", s);

		Play.tap("BubbleBlast-12");
		s = Play.screen();
		Assert.DoesNotContain("BubbleBlast-12", s);
		Assert.Contains("bbMini4", s);
		Assert.Contains("[UIRootGoodJob] \"Good Job !\" \"Score : 10\"", s);
		Assert.DoesNotContain("Touch me", s);
		PackPref pack = LevelManager.Instance.gamePref.packs[0];
		Assert.Equal(10, pack.levels[0].score);
		Assert.True(pack.levels[1].unlocked);
		Assert.Equal(1, LevelManager.Instance.topLevelNum());

		// Level 2: the big bubble's minis burst the others in a chain, each burst a combo step.
		Play.click("GoodJobNext");
		Assert.Contains("\"Level : 1 - 2\"", Play.screen());
		Play.tap("BubbleBlast-17");
		Engine.Run(1f);
		s = Play.screen();
		Assert.Contains("\"Score : 43\" \"Combo : 3\"", s);
		Assert.Contains("[UIRootGoodJob]", s);
		Assert.Equal(2, LevelManager.Instance.topLevelNum());

		Play.click("GoodJobHome");
		Assert.True(Play.shows("Play"));
		Assert.Empty(Engine.exceptions);
	}
}
