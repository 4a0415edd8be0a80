using UnityEngine;
using Xunit;

public class RulesBackKeyTests {
	// In game the back key serves the first open panel in GameManager.Update's order.
	[Fact]
	public void gameBackKeyServesHintGameOverBuilderPauseAndGoodJob() {
		Play.start();
		Play.reach(1);
		Play.openLevel(1, 2);
		Play.tap("BubbleBlast-12");
		Play.click("GameOverHint");
		Assert.Contains("[UIRootHint]", Play.screen());
		Play.key();
		Assert.Contains("[UIRootGameOver]", Play.screen());
		Assert.DoesNotContain("[UIRootHint]", Play.screen());
		// Game Over: the level starts again.
		Play.key();
		string s = Play.screen();
		Assert.DoesNotContain("[UIRootGameOver]", s);
		Assert.Contains("\"Touches left : 1\" \"Touches : 0\"", s);

		// The builder opened from Pause goes back to Pause, and Pause back to the game.
		Play.key();
		Play.click("PauseBubbleBlastBuilder");
		Play.key();
		Assert.Contains("[UIRootPause]", Play.screen());
		Assert.DoesNotContain("[UIRootBuilder]", Play.screen());
		Play.key();
		Assert.False(GameManager.Instance.isPaused);

		// Good Job: on to the next level.
		Play.tap("BubbleBlast-17");
		Engine.Run(1f);
		Assert.Contains("[UIRootGoodJob]", Play.screen());
		Play.key();
		Assert.Contains("\"Level : 1 - 3\"", Play.screen());
		Assert.DoesNotContain("[UIRootGoodJob]", Play.screen());
		Assert.Empty(Engine.exceptions);
	}

	// In the menu a level list goes back to the packs and the packs to Home, by key or button.
	[Fact]
	public void menuBackKeyWalksTheListsBackToHome() {
		Play.start();
		Play.click("Play");
		Play.click("GameModeChallenge");
		Play.click("ScrollItem(Clone)", 0);
		Play.key();
		Assert.Contains("Select a pack", Play.screen());
		Play.key();
		Assert.True(Play.shows("Play"));

		Play.click("Play");
		Play.click("GameModeChallenge");
		Play.click("ScrollItem(Clone)", 0);
		Play.click("SelectionLevelBack");
		Assert.Contains("Select a pack", Play.screen());
		Play.click("SelectionPackBack");
		Assert.True(Play.shows("Play"));
		Assert.Empty(Engine.exceptions);
	}
}
