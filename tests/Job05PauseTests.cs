using UnityEngine;
using Xunit;

public class Job05PauseTests {
	[Fact]
	public void backKeyPausesResumeMoreGamesAndRate() {
		Play.start();
		Play.openLevel(1, 1);
		Play.key();
		Assert.Contains("[UIRootPause]", Play.screen());
		Assert.True(GameManager.Instance.isPaused);
		Play.click("PauseResume");
		Assert.DoesNotContain("[UIRootPause]", Play.screen());
		Assert.False(GameManager.Instance.isPaused);

		// The HUD's pause button; more games and rate go through the plugin; back resumes.
		Play.click("GamePause");
		Play.click("PausedMoreGames");
		Play.click("RateTheGame");
		Assert.Contains("other games", AndroidPlugin.Core.recorded);
		Assert.Contains("store page: com.example.bubblegame", AndroidPlugin.Core.recorded);
		Assert.Contains("[UIRootPause]", Play.screen());
		Play.key();
		Assert.DoesNotContain("[UIRootPause]", Play.screen());

		// The game goes on after a pause.
		Play.tap("BubbleBlast-12");
		Assert.Contains("\"Touches : 1\"", Play.screen());
		Assert.Empty(Engine.exceptions);
	}
}
