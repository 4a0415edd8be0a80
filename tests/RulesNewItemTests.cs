using UnityEngine;
using Xunit;

public class RulesNewItemTests {
	// The back key leaves New Bonus for Good Job; the same level won again (the top level not
	// raised) goes straight to Good Job.
	[Fact]
	public void anItemShowsOnlyWhenItsLevelIsFirstReached() {
		Play.start();
		Play.win(1, 10);
		Assert.Contains("[UIRootNewBonus]", Play.screen());
		Play.key();
		Assert.Contains("[UIRootGoodJob]", Play.screen());
		Assert.DoesNotContain("[UIRootNewBonus]", Play.screen());
		Play.click("GoodJobReload");
		Play.solve(1, 10);
		string s = Play.screen();
		Assert.Contains("[UIRootGoodJob]", s);
		Assert.DoesNotContain("[UIRootNewBonus]", s);
		Assert.Empty(Engine.exceptions);
	}
}
