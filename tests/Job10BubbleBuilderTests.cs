using UnityEngine;
using Xunit;

public class Job10BubbleBuilderTests {
	// From Pause: the builder opens on the centre eye's page; the page before has the crown, next
	// comes back and the centre eye is put on; Play saves and returns to Pause; every bubble of
	// the next level wears the saved look.
	[Fact]
	public void savedLookIsWornByEveryBubbleOfTheNextGrid() {
		Play.start();
		Play.openLevel(1, 1);
		Play.click("GamePause");
		Play.click("PauseBubbleBlastBuilder");
		Play.click("previous");
		Assert.True(Play.shows("BBItemCrown"));
		Assert.False(Play.shows("BBEyeCenter"));
		Play.click("next");
		Assert.False(Play.shows("BBItemCrown"));
		Play.click("BBEyeCenter");
		Assert.Contains("BubbleBuilder BBBlue (0, -0.38, 0) wears EyeLeft EyeRight EyeCenter\n", Play.screen());
		Play.click("previous");
		Assert.True(Play.shows("BBItemCrown"));
		Play.click("Play");
		string s = Play.screen();
		Assert.Contains("[UIRootPause]", s);
		Assert.DoesNotContain("[UIRootBuilder]", s);
		Assert.Equal("BBEyeLeft,BBEyeRight,BBEyeCenter", SecurePrefs.GetString("buddy1", ""));

		Play.click("PauseResume");
		Play.solve(1, 1);
		Play.click("GoodJobNext");
		s = Play.screen();
		foreach (int c in new[] { 12, 17, 27, 28 }) {
			Assert.Matches("BubbleBlast-" + c + " BB\\w+ \\([^)]*\\) wears EyeLeft EyeRight EyeCenter\n", s);
		}
		Assert.Empty(Engine.exceptions);
	}
}
