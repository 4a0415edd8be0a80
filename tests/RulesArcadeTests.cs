using UnityEngine;
using Xunit;

// The arcade: its lock, lost games, and the touch budget (10 to start, +2 a level up to 10, +1 at
// combos of 3, 8, 16 and 24).
public class RulesArcadeTests {
	// The level is won as the game ends one: Good Job, then its Next button.
	static void nextWithTouchesLeft(int left) {
		GameManager.Instance.touchLeftCount = left;
		GamePanelManager.Instance.displayGoodJob(false);
		Engine.Run(0.2f);
		Play.click("GoodJobNext");
	}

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
		Play.arcade();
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

	[Fact]
	public void touchesCarryOverPlusTwoCappedAtTen() {
		Play.start();
		Play.arcade();
		Assert.Contains("\"Level : 1\"", Play.screen());
		Assert.Contains("\"Touches left : 10\"", Play.screen());
		nextWithTouchesLeft(5);
		Assert.Contains("\"Level : 2\"", Play.screen());
		Assert.Contains("\"Touches left : 7\"", Play.screen());
		nextWithTouchesLeft(9);
		Assert.Contains("\"Touches left : 10\"", Play.screen());
		Assert.Empty(Engine.exceptions);
	}

	[Fact]
	public void comboTouchesAtThreeEightSixteenTwentyFourOnlyInArcade() {
		Play.start();
		Play.arcade();
		GameManager gm = GameManager.Instance;
		gm.touchLeftCount = 3;
		gm.ItemTouched();
		for (int combo = 1; combo <= 24; combo++) {
			gm.addScore(10);
			Assert.Equal(2 + (combo >= 3 ? 1 : 0) + (combo >= 8 ? 1 : 0) + (combo >= 16 ? 1 : 0) + (combo >= 24 ? 1 : 0), gm.touchLeftCount);
		}
		Engine.Run(0.1f);
		Assert.Contains("\"Combo : 24\"", Play.screen());
		// A touch starts the chain again; the bonus never passes 10.
		gm.touchLeftCount = 11;
		gm.ItemTouched();
		int score = gm.ScoreLevel;
		for (int i = 0; i < 3; i++) gm.addScore(10);
		Assert.Equal(10, gm.touchLeftCount);
		// Each pop of a chain is worth 10% more: 10 + 11 + 12.
		Assert.Equal(score + 33, gm.ScoreLevel);

		// Challenge gives no touches for combos.
		Play.start();
		Play.openLevel(1, 1);
		gm = GameManager.Instance;
		int left = gm.touchLeftCount;
		for (int i = 0; i < 8; i++) gm.addScore(10);
		Assert.Equal(left, gm.touchLeftCount);
	}
}
