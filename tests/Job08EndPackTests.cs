using UnityEngine;
using Xunit;

public class Job08EndPackTests {
	// Pack 1's level 100 won: End Pack, then its Next goes to the pack list with pack 2 open.
	[Fact]
	public void levelHundredShowsEndPackThenTheNextPackIsOpen() {
		Play.start();
		Play.win(1, 100);
		string s = Play.screen();
		Assert.Contains("[UIRootEndPack] \"Congratulations !\" \"Pack 1 finished !\" \"Pack 2 unlocked !\"", s);
		Assert.DoesNotContain("[UIRootGoodJob]", s);
		Assert.Contains("achievement unlock: YOUR_ACHIEVEMENT_ID_PACK_1", AndroidPlugin.Core.recorded);
		Play.click("EndOfPackNext");
		s = Play.screen();
		Assert.Contains("\"Select a pack\"", s);
		Assert.Contains("<bb128pxnew> \"Pack : 2\"", s);
		Assert.Equal(101, LevelManager.Instance.topLevelNum());
		Play.click("ScrollItem(Clone)", 1);
		Play.click("ScrollItem(Clone)", 0);
		Assert.Contains("\"Level : 2 - 1\"", Play.screen());
		Assert.Empty(Engine.exceptions);
	}
}
