/*
 * Gives pack 1 level 1 a score through LevelManager, then walks Challenge mode's pack and level
 * lists, reading icons and labels from the screen text: the score shows under its pack and level,
 * pack 2 and level 3 give locked dialogs, and picking level 2 loads the Game scene.
 */
using UnityEngine;
using Xunit;

public class Job03PackLevelListTests {
	[Fact]
	public void listsShowScoresNewAndLockedAndOpenALevel() {
		Play.start();
		// The indices are zero-based: pack 0, level 0 is the first pack's first level, shown later
		// as Pack 1 with Score 10.
		LevelManager.Instance.setLevelScore(0, 0, 10);
		Play.click("Play");
		Play.click("GameModeChallenge");
		Assert.Contains("<bb128px> \"Pack : 1\" \"Score : 10\" <bb128pxbw> \"Pack : 2\"", Play.screen());

		Play.click("ScrollItem(Clone)", 1);
		Assert.Contains("To unlock Puzzle Pack 2, you need to finish Puzzle Pack 1", Play.screen());
		Play.key();
		Assert.Contains("Select a pack", Play.screen());

		// The list opens on the top unlocked level: the one played keeps its score above it.
		Play.click("ScrollItem(Clone)", 0);
		Assert.Contains("<bb128pxnew> \"Level : 2\" <bb128pxbw> \"Level : 3\"", Play.screen());
		Assert.Equal("Score : 10", Program.find("ScrollItem(Clone)", 0).GetComponent<ItemScript>().label2.text);

		Play.click("ScrollItem(Clone)", 2);
		Assert.Contains("To unlock this puzzle you must finish the previous one", Play.screen());
		Play.click("DialogClose");
		Assert.Contains("Select a level", Play.screen());

		Play.click("ScrollItem(Clone)", 1);
		Assert.Equal("Game", Application.loadedLevelName);
		Assert.Contains("\"Level : 1 - 2\"", Play.screen());
		Assert.Empty(Engine.exceptions);
	}
}
