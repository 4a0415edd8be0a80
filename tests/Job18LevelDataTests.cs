/*
 * Loads pack 1's first level straight from the pack file and checks the opened grid against it:
 * same touches left, and a bubble shown for each nonzero cell.
 */
using UnityEngine;
using Xunit;

public class Job18LevelDataTests {
	// The pack file's first level is the grid the game shows: its bubbles and touches.
	[Fact]
	public void firstLevelOfThePackFileIsTheGridShown() {
		Play.start();
		LevelLoader.BBLevel level = LevelLoader.LoadLevel(1, 0);
		Assert.Equal(100, LevelLoader.LoadWorld(1).levels.Length);
		Assert.Equal(30, level.bubbles.Length);
		Assert.Equal(2, level.solution.Length);
		Play.openLevel(1, 1);
		string s = Play.screen();
		Assert.Contains("\"Touches left : " + level.touches + "\"", s);
		int shown = 0;
		for (int cell = 0; cell < level.bubbles.Length; cell++) {
			if (level.bubbles[cell] == 0) continue;
			Assert.Contains("BubbleBlast-" + cell + " ", s);
			shown++;
		}
		// Matching the total count proves no bubble is shown for an empty cell.
		Assert.Equal(shown, System.Text.RegularExpressions.Regex.Matches(s, "BubbleBlast-").Count);
		Assert.Empty(Engine.exceptions);
	}
}
