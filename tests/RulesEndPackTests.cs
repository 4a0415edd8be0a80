using UnityEngine;
using Xunit;

public class RulesEndPackTests {
	// The last pack's level 100: End Pack with no pack to unlock, and the back key goes on as Next.
	[Fact]
	public void lastPackUnlocksNothingAndTheBackKeyGoesOn() {
		Play.start();
		Play.win(2, 100);
		string s = Play.screen();
		Assert.Contains("[UIRootEndPack] \"Congratulations !\" \"Pack 2 finished !\"\n", s);
		Assert.DoesNotContain("Pack 3", s);
		Play.key();
		Assert.Contains("\"Select a pack\"", Play.screen());
		Assert.Empty(Engine.exceptions);
	}

	// Arcade keeps the last challenge level: after level 100 was opened, a won arcade grid is Good
	// Job, not End Pack; with no level server the next grid is random too.
	[Fact]
	public void arcadeWinAfterLevelHundredIsGoodJob() {
		Play.start();
		Play.reach(99);
		Play.openLevel(1, 100);
		Play.click("GamePause");
		Play.click("GoodJobHome");
		Play.arcade();
		Arcade.win();
		string s = Play.screen();
		Assert.Contains("[UIRootGoodJob]", s);
		Assert.DoesNotContain("[UIRootEndPack]", s);
		Play.click("GoodJobNext");
		Assert.Contains("\"Level : 2\"", Play.screen());
		Assert.Equal(30, ArcadeManager.Instance.getLastArcadeTableStr().Split(',').Length);
		Assert.Empty(Engine.exceptions);
	}
}
