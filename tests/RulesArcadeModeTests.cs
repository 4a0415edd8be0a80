using UnityEngine;
using Xunit;

public class RulesArcadeModeTests {
	// Below top level 20 the arcade button wears its lock and explains itself; at 20 it opens.
	[Fact]
	public void lockedUntilTopLevelTwenty() {
		Play.start();
		LevelManager.Instance.setTopLevelNum(19);
		Play.click("Play");
		Assert.Contains("<Lock>", Play.screen());
		Play.click("GameModeArcade");
		Assert.Contains("[UIRootDialog] \"Finish 20 puzzles to unlock the Arcade mode\"", Play.screen());
		Assert.DoesNotContain("[UIRootGameHUD]", Play.screen());
		Play.click("DialogClose");
		LevelManager.Instance.setTopLevelNum(20);
		Play.click("GameTypeBack");
		Play.click("Play");
		Assert.DoesNotContain("<Lock>", Play.screen());
		Play.click("GameModeArcade");
		Assert.Contains("\"Level : 1\"", Play.screen());
		Assert.Empty(Engine.exceptions);
	}

	// A lost arcade game (no hint there) is counted and kept; reload starts over from level 1.
	[Fact]
	public void lostGamesAreCountedAndReloadStartsOver() {
		Play.start();
		LevelManager.Instance.setTopLevelNum(20);
		Play.click("Play");
		Play.click("GameModeArcade");
		Arcade.lose();
		Assert.False(Play.shows("GameOverHint"));
		Assert.Equal(1, GlobalManager.Instance.getCounterArcadeLost());
		Play.click("GoodJobReload");
		Assert.Contains("\"Level : 1\" \"Score : 0\" \"Combo : 0\" \"Touches left : 10\"", Play.screen());
		Arcade.lose();
		Play.start(true);
		Assert.Equal(2, GlobalManager.Instance.getCounterArcadeLost());
		Assert.Empty(Engine.exceptions);
	}
}
