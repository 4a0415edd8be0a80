using UnityEngine;
using Xunit;

public class Job06HintTests {
	// Level 1-2 lost, the day's free hint taken: the level starts again, dark but for the hinted
	// bubble, which alone takes a tap and wins it.
	[Fact]
	public void gameOverHintRestartsTheLevelWithOnlyTheHintedBubble() {
		Play.start();
		Play.win(1, 1);
		Play.click("GoodJobNext");
		Play.tap("BubbleBlast-12");
		Play.click("GameOverHint");
		Assert.Contains("[UIRootHint] \"Hint\" \"Use your free hint of the day ?\"", Play.screen());
		Play.click("UseHintYes");
		string s = Play.screen();
		Assert.DoesNotContain("[UIRootHint]", s);
		Assert.DoesNotContain("[UIRootGameOver]", s);
		Assert.Contains("<black>", s);
		Assert.Contains("<hintCircle>", s);
		Assert.Contains("\"Touches left : 1\" \"Touches : 0\"", s);
		Play.tap("BubbleBlast-12");
		Assert.Contains("BubbleBlast-12 BBGreen", Play.screen());
		Assert.Contains("\"Touches : 0\"", Play.screen());
		Play.tap("BubbleBlast-17");
		Play.settle();
		s = Play.screen();
		Assert.Contains("[UIRootGoodJob]", s);
		Assert.DoesNotContain("<hintCircle>", s);
		Assert.True(HintManager.Instance.isAlreadyGivenHint(1, 2));
		Assert.False(HintManager.Instance.CanGetHint());
		Assert.Empty(Engine.exceptions);
	}
}
