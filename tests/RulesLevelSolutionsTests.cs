/*
 * Replays the stored solution of every level in packs 1 and 2 as taps. The Game scene is loaded
 * once per pack and each level is started in it, as Next does. Failures are gathered and reported
 * together, so one bad level does not hide the others.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Every stored solution of the packs clears its level within its touches, played as taps.
public class RulesLevelSolutionsTests {
	[Fact]
	public void everyStoredSolutionClearsItsLevel() {
		Play.start();
		List<string> failed = new List<string>();
		for (int p = 1; p <= 2; p++) {
			LevelLoader.BBWorld world = LevelLoader.LoadWorld(p);
			GlobalManager.Instance.currentGameMode = GlobalEnums.enumGameMode.Challenge;
			LevelManager.Instance.currentPackIdx = p - 1;
			LevelManager.Instance.currentLevelIdx = 0;
			Engine.LoadScene("Game");
			for (int l = 0; l < world.levels.Length; l++) {
				// As the Good Job panel's Next does: the level index moves and the level starts.
				LevelManager.Instance.currentLevelIdx = l;
				GameManager gm = GameManager.Instance;
				gm.StartLevel();
				Engine.Run(0.1f);
				string why = "";
				foreach (LevelLoader.BBTouch t in world.levels[l].solution) {
					// Solutions hold 1-based x and y on a grid 5 wide: (3, 2) gives 2 + 5 = 7, so
					// BubbleBlast-7.
					string cell = "BubbleBlast-" + ((t.x - 1) + (t.y - 1) * 5);
					if (!Program.tap(cell, 0)) {
						why = ", no " + cell;
						break;
					}
					Engine.Step();
					// Each tap runs until no mini bubbles are still active before the next tap,
					// with 3000 steps at most.
					for (int guard = 0; gm.getRealActiveBubbleMinisCount() > 0 && guard < 3000; guard++) Engine.Step();
					Engine.Step();
				}
				Engine.Step();
				GamePanelManager pm = GamePanelManager.Instance;
				// Index 99 is a pack's last level and ends on End Pack; other wins end on Good
				// Job, or on New Bonus when an item unlocks.
				bool won = l == 99 ? pm.UIRootEndPack.gameObject.activeSelf
					: pm.UIRootGoodJob.gameObject.activeSelf || pm.UIRootNewBonus.gameObject.activeSelf;
				if (!won) {
					failed.Add("(" + p + ", " + (l + 1) + ")" + why + ": " + gm.bubbles.Count + " bubbles left after "
						+ gm.TouchCount + " of " + world.levels[l].touches + " touches");
				}
			}
		}
		Assert.True(failed.Count == 0, "levels not cleared by their solution:\n" + string.Join("\n", failed));
		Assert.Empty(Engine.exceptions);
	}
}
