using UnityEngine;
using Xunit;

public class RulesChallengeTests {
	[Fact]
	public void noTouchesLeftIsGameOverAndLaterTapsAreIgnoredUntilReload() {
		Play.start();
		Play.reach(1);
		Play.openLevel(1, 2);
		Play.tap("BubbleBlast-12");
		string s = Play.screen();
		Assert.Contains("[UIRootGameOver]", s);
		Assert.Contains("sound: ouhSfx", s);
		// A big bubble away from the panel's buttons stays put: no touch is left.
		Play.tap("BubbleBlast-28");
		Assert.Contains("BubbleBlast-28 BBRed", Play.screen());
		Assert.Contains("\"Touches : 1\"", Play.screen());

		Play.click("GoodJobReload");
		s = Play.screen();
		Assert.DoesNotContain("[UIRootGameOver]", s);
		Assert.Contains("BubbleBlast-12 BBGreen", s);
		Assert.Contains("\"Touches left : 1\" \"Touches : 0\"", s);
		Assert.Empty(Engine.exceptions);
	}

	// Levels 3 to 9 of pack 1 slide the touch count in from the right to the touches-left label,
	// then hide it; the "Touch me" bubble is for levels 1 and 2 only.
	[Fact]
	public void touchCountSlidesInOnLevelsThreeToNineOfPackOne() {
		Play.start();
		Play.reach(9);
		Play.openLevel(1, 3);
		GameManager gm = GameManager.Instance;
		Transform slide = gm.PanelTouchStartLevel.transform;
		Assert.Contains("\"Touches : 0\" \"1\"", Play.screen());
		Assert.DoesNotContain("Touch me", Play.screen());
		Assert.True(slide.localPosition.x > 0f);
		Engine.Run(2f);
		Vector3 label = gm.HUDToucheLeft.transform.localPosition;
		Assert.Equal(label.x + gm.HUDToucheLeft.relativeSize.x, slide.localPosition.x, 1);
		Assert.Equal(label.y, slide.localPosition.y, 1);
		Engine.Run(1.5f);
		Assert.False(slide.gameObject.activeSelf);

		Play.click("GamePause");
		Play.click("GoodJobHome");
		Play.openLevel(1, 10);
		Assert.Contains("\"Level : 1 - 10\"", Play.screen());
		Assert.False(GameManager.Instance.PanelTouchStartLevel.gameObject.activeSelf);
		Assert.Empty(Engine.exceptions);
	}
}
