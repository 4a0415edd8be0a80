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

	// With 100 levels done, the centre eye taken off with its shrink and put back by RandomItems
	// (at once, no tween) is full size again.
	[Fact]
	public void randomLookShowsAShrunkItemAtFullSize() {
		Play.start();
		LevelManager.Instance.setTopLevelNum(100);
		Play.openLevel(1, 1);
		Play.click("GamePause");
		Play.click("PauseBubbleBlastBuilder");
		Play.click("BBEyeCenter");
		Play.click("BBEyeCenter");
		BBProperties look = BuilderManager.Instance.BubbleBlastBuilder.bbProperties;
		for (int i = 0; i < 100 && !look.bbEyeCenter.gameObject.activeSelf; i++) Play.click("RandomItems");
		Assert.True(look.bbEyeCenter.gameObject.activeSelf);
		Assert.Equal(Vector3.one, look.bbEyeCenter.transform.localScale);
		Assert.Empty(Engine.exceptions);
	}
}
