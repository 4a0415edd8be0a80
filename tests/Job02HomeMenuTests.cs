/*
 * Drives the home menus with clicks and back-key presses, checking that each screen opens and that
 * back returns to Home, then checks the quit prompt and the locked Arcade dialog, and ends by
 * confirming quit, which must set Engine.quitRequested with no exceptions recorded.
 */
using UnityEngine;
using Xunit;

public class Job02HomeMenuTests {
	[Fact]
	public void menuScreensBackKeyQuitAndDialog() {
		Play.start();
		Play.click("Play");
		Assert.Contains("[UIRootGameMode]", Play.screen());
		Play.key();
		Assert.True(Play.shows("Play"));
		Play.click("HomeSettings");
		Assert.True(Play.shows("SettingsMusicSwitch"));
		Play.key();
		Play.click("GooglePlayGameServices");
		Assert.True(Play.shows("GameCenterAchievements"));
		Play.key();
		Assert.True(Play.shows("Play"));

		// Back at Home asks before quitting; No comes back.
		Play.key();
		Assert.Contains("Do you really want to quit?", Play.screen());
		Play.click("QuitNo");
		Assert.True(Play.shows("Play"));
		Assert.False(Play.shows("QuitYes"));

		// The locked arcade explains itself; back and close both return to the game types.
		Play.click("Play");
		Play.click("GameModeArcade");
		Assert.Contains("Finish 20 puzzles to unlock the Arcade mode", Play.screen());
		Play.key();
		Assert.False(Play.shows("DialogClose"));
		Assert.True(Play.shows("GameModeChallenge"));
		Play.click("GameModeArcade");
		Play.click("DialogClose");
		Assert.True(Play.shows("GameModeChallenge"));

		// GameTypeBack returns to Home, so the back press after it brings up the quit prompt that
		// QuitYes confirms.
		Play.click("GameTypeBack");
		Play.key();
		Play.click("QuitYes");
		Assert.True(Engine.quitRequested);
		Assert.Empty(Engine.exceptions);
	}
}
