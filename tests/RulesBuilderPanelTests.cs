using System.Collections.Generic;
using GlobalEnums;
using UnityEngine;
using Xunit;

public class RulesBuilderPanelTests {
	// The builder goes back to the panel that opened it (Good Job by Play, Game Over by the back
	// key); the locked panel, whose buy-all the store answers unpaid, goes back to the builder.
	[Fact]
	public void builderGoesBackToThePanelThatOpenedIt() {
		Play.start();
		Play.openLevel(1, 1);
		Play.solve(1, 1);
		Play.click("GoodJobBubbleBlastBuilder");
		Play.click("Play");
		string s = Play.screen();
		Assert.Contains("[UIRootGoodJob] \"Good Job !\" \"Score : 10\"", s);
		Assert.DoesNotContain("[UIRootBuilder]", s);

		Play.click("GoodJobNext");
		Play.tap("BubbleBlast-12");
		Play.click("GameOverBubbleBlastBuilder");
		Play.click("previous");
		Play.click("BBItemCrown");
		Assert.Contains("[UIRootItemBonusLocked] \"Item locked\" \"Reach level 50 to unlock this item\"", Play.screen());
		Play.click("BuyAllItems");
		Assert.Contains("purchase: com.renrivan.game.bubbleblast3d.unlockallitems", AndroidPlugin.Core.recorded);
		Assert.Contains("[UIRootItemBonusLocked]", Play.screen());
		Play.key();
		Assert.Contains("[UIRootBuilder]", Play.screen());
		Assert.Contains("BubbleBuilder BBBlue (0, -0.38, 0) wears EyeLeft EyeRight\n", Play.screen());
		Play.key();
		s = Play.screen();
		Assert.Contains("[UIRootGameOver]", s);
		Assert.DoesNotContain("[UIRootBuilder]", s);
		Assert.True(Play.shows("GameOverHint"));
		Assert.Empty(Engine.exceptions);
	}

	// Random dresses the bubble in unlocked items only (here the eyes, Powerstar and Crown).
	[Fact]
	public void randomWearsOnlyUnlockedItems() {
		Play.start();
		LevelManager.Instance.setTopLevelNum(60);
		Play.openLevel(1, 1);
		Play.click("GamePause");
		Play.click("PauseBubbleBlastBuilder");
		List<enumBubbleItem> allowed = new List<enumBubbleItem> { enumBubbleItem.BBEyeLeft, enumBubbleItem.BBEyeRight, enumBubbleItem.BBEyeCenter, enumBubbleItem.BBItemPowerstar, enumBubbleItem.BBItemCrown };
		for (int i = 0; i < 3; i++) {
			Play.click("RandomItems");
			List<enumBubbleItem> worn = GameManager.Instance.getBubbleBuilderItemList();
			Assert.NotEmpty(worn);
			foreach (enumBubbleItem e in worn) Assert.Contains(e, allowed);
		}
		Assert.Empty(Engine.exceptions);
	}
}
