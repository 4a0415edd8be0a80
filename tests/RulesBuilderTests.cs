using System.Collections.Generic;
using GlobalEnums;
using UnityEngine;
using Xunit;

// The dress-up rules: what an item switches off, when it unlocks, and the saved look.
public class RulesBuilderTests {
	// Level 1-1 with the builder open from the pause panel.
	static void openBuilder() {
		Play.start();
		openBuilderHere();
	}

	static void openBuilderHere() {
		Play.openLevel(1, 1);
		Play.click("GamePause");
		Play.click("PauseBubbleBlastBuilder");
	}

	// What a builder item button does: the item's clashes come off, then the item goes on.
	static void wear(enumBubbleItem e) {
		GameManager.Instance.checkAllowed(e);
		GameManager.Instance.setBubbleBuilderItem(e);
		Engine.Run(0.5f);
	}

	static List<enumBubbleItem> worn() {
		return GameManager.Instance.getBubbleBuilderItemList();
	}

	[Fact]
	public void checkAllowedSwitchesOffClashesFromEitherSide() {
		openBuilder();
		Assert.Equal(new[] { enumBubbleItem.BBEyeLeft, enumBubbleItem.BBEyeRight }, worn());
		// Powerstar and Arrow list each other.
		wear(enumBubbleItem.BBItemPowerstar);
		wear(enumBubbleItem.BBItemArrow);
		Assert.Contains(enumBubbleItem.BBItemArrow, worn());
		Assert.DoesNotContain(enumBubbleItem.BBItemPowerstar, worn());
		wear(enumBubbleItem.BBItemPowerstar);
		Assert.Contains(enumBubbleItem.BBItemPowerstar, worn());
		Assert.DoesNotContain(enumBubbleItem.BBItemArrow, worn());
		// Headphone and Powerstar list neither: both stay.
		wear(enumBubbleItem.BBItemHeadphone);
		Assert.Contains(enumBubbleItem.BBItemPowerstar, worn());
		Assert.Contains(enumBubbleItem.BBItemHeadphone, worn());
		// One hat at a time.
		wear(enumBubbleItem.BBItemCowboyHat);
		wear(enumBubbleItem.BBItemCrown);
		Assert.Contains(enumBubbleItem.BBItemCrown, worn());
		Assert.DoesNotContain(enumBubbleItem.BBItemCowboyHat, worn());
		// The centre eye and the stereo glasses, both ways; plain sunglasses leave the eye on.
		wear(enumBubbleItem.BBEyeCenter);
		wear(enumBubbleItem.BBItemStereoGlasses);
		Assert.DoesNotContain(enumBubbleItem.BBEyeCenter, worn());
		wear(enumBubbleItem.BBEyeCenter);
		Assert.DoesNotContain(enumBubbleItem.BBItemStereoGlasses, worn());
		wear(enumBubbleItem.BBItemSunGlasses);
		Assert.Contains(enumBubbleItem.BBEyeCenter, worn());
		// Robocop takes every eye and glasses; one eye back takes Robocop off.
		wear(enumBubbleItem.BBItemRobocop);
		List<enumBubbleItem> robo = worn();
		Assert.Contains(enumBubbleItem.BBItemRobocop, robo);
		foreach (enumBubbleItem e in new[] { enumBubbleItem.BBEyeLeft, enumBubbleItem.BBEyeRight, enumBubbleItem.BBEyeCenter, enumBubbleItem.BBItemSunGlasses }) {
			Assert.DoesNotContain(e, robo);
		}
		wear(enumBubbleItem.BBEyeLeft);
		Assert.DoesNotContain(enumBubbleItem.BBItemRobocop, worn());
		Assert.Contains(enumBubbleItem.BBItemPowerstar, worn());
		Assert.Empty(Engine.exceptions);
	}

	[Fact]
	public void unlockLevelsAgreeBothWaysAndShowOnTheButtons() {
		Play.start();
		BonusItemManager bonus = BonusItemManager.Instance;
		foreach (enumBubbleItem e in System.Enum.GetValues(typeof(enumBubbleItem))) {
			int level = bonus.LevelNumToUnlock(e);
			if (e == enumBubbleItem.BBItemSunGlassesFunky) {
				Assert.Equal(10000000, level); // in neither table: no level opens it
			} else if (e == enumBubbleItem.BBEyeLeft || e == enumBubbleItem.BBEyeRight || e == enumBubbleItem.BBEyeCenter) {
				Assert.Equal(0, level);
			} else {
				Assert.Equal(e, bonus.getBonusFromLevelNum(level));
			}
		}
		Assert.Equal(enumBubbleItem.BBEyeCenter, bonus.getBonusFromLevelNum(-12));
		Assert.Null(bonus.getBonusFromLevelNum(51));
		Assert.Equal(10, bonus.LevelNumToUnlock(enumBubbleItem.BBItemPowerstar));
		Assert.Equal(50, bonus.LevelNumToUnlock(enumBubbleItem.BBItemCrown));

		// Crown is allowed from level 50 exactly, and its button then puts it on.
		LevelManager.Instance.setTopLevelNum(49);
		openBuilderHere();
		Assert.DoesNotContain(enumBubbleItem.BBItemCrown, GameManager.Instance.BuilderBubble.bbProperties.getBubbleBuilderItemListAllowed());
		LevelManager.Instance.setTopLevelNum(50);
		Assert.Contains(enumBubbleItem.BBItemCrown, GameManager.Instance.BuilderBubble.bbProperties.getBubbleBuilderItemListAllowed());
		Play.click("Play");
		Play.click("PauseBubbleBlastBuilder");
		Play.click("previous");
		Play.click("BBItemCrown");
		Assert.Contains(enumBubbleItem.BBItemCrown, worn());
		// Buying all items opens every level.
		GlobalManager.Instance.BoughtAllItems = true;
		Assert.Equal(0, bonus.LevelNumToUnlock(enumBubbleItem.BBItemVampire));
	}

	[Fact]
	public void savedLookComesBackOnLoadAndAfterRestart() {
		openBuilder();
		// Load with nothing saved leaves the look alone.
		wear(enumBubbleItem.BBItemCrown);
		Play.click("Load");
		Assert.Contains(enumBubbleItem.BBItemCrown, worn());
		wear(enumBubbleItem.BBItemMustache);
		Play.click("Save");
		List<enumBubbleItem> saved = worn();
		Assert.Equal(new[] { enumBubbleItem.BBItemCrown, enumBubbleItem.BBEyeLeft, enumBubbleItem.BBEyeRight, enumBubbleItem.BBItemMustache }, saved);
		Assert.Equal("BBItemCrown,BBEyeLeft,BBEyeRight,BBItemMustache", SecurePrefs.GetString("buddy1", ""));
		Play.click("Clean");
		Assert.Equal(new[] { enumBubbleItem.BBEyeLeft, enumBubbleItem.BBEyeRight }, worn());
		Play.click("Load");
		Assert.Equal(saved, worn());

		// A new start dresses the grid's bubbles in it, and Load gives it back.
		Play.start(true);
		Play.openLevel(1, 1);
		Assert.Contains("BubbleBlast-12 BBGreen (0, 0.12, 0) wears EyeLeft EyeRight Crown Mustache", Play.screen());
		Play.click("GamePause");
		Play.click("PauseBubbleBlastBuilder");
		Play.click("Load");
		Assert.Equal(saved, worn());
		Assert.Empty(Engine.exceptions);
	}
}
