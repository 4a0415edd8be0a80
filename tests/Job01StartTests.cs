using UnityEngine;
using Xunit;

public class Job01StartTests {
	[Fact]
	public void homeShowsWithManagersAwakeAndMusic() {
		Play.start();
		Assert.Empty(Engine.exceptions);
		Assert.NotNull(LevelManager.Instance);
		Assert.NotNull(HintManager.Instance);
		Assert.Contains("[UIRootHome]", Play.screen());
		Assert.Contains("music: homeBGM", Play.screen());
		Assert.True(AndroidPlugin.GameServices.isSignedIn());
	}
}
