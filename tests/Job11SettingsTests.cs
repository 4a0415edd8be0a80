/*
 * Checks that turning music and sound off silences the game and survives a restart with the same
 * prefs, and that the purchase and restore buttons, with nothing owned in the store, only reach
 * the plugin.
 */
using UnityEngine;
using AndroidPlugin;
using Xunit;

public class Job11SettingsTests {
	// Music and sound off are kept across a restart; unpaid purchases unlock nothing.
	[Fact]
	public void switchesAreKeptAndUnpaidPurchasesUnlockNothing() {
		Play.start();
		Play.click("HomeSettings");
		Assert.Contains("\"Music : On\" \"Sound : On\"", Play.screen());
		Play.click("SettingsMusicSwitch");
		Play.click("SettingsSoundSwitch");
		string s = Play.screen();
		Assert.Contains("\"Music : Off\" \"Sound : Off\"", s);
		Assert.DoesNotContain("music:", s);
		Assert.Equal(0f, NGUITools.soundVolume);

		Play.click("SettingsBuyAllItems");
		Play.click("SettingsBuyUnlimitedHints");
		Play.click("SettingsRestorePurchase");
		// The requests are recorded, but with nothing owned neither flag nor the stored
		// BoughtAllItems value is set.
		Assert.Contains("purchase: com.renrivan.game.bubbleblast3d.unlockallitems", Core.recorded);
		Assert.Contains("purchase: com.renrivan.game.bubbleblast3d.unlockallsolutions", Core.recorded);
		Assert.Contains("track: AskRestore/lvl/0000", Core.recorded);
		Assert.False(GlobalManager.Instance.BoughtAllItems);
		Assert.False(GlobalManager.Instance.BoughtAllSolutions);
		Assert.Equal(0, SecurePrefs.GetInt("BoughtAllItems", 0));

		// Passing true keeps the prefs file, so the switches saved as off are read back at start.
		Play.start(true);
		Assert.Equal(0f, NGUITools.soundVolume);
		Play.tap("HomeBubble1");
		s = Play.screen();
		Assert.DoesNotContain("music:", s);
		Assert.DoesNotContain("sound:", s);
		Play.click("HomeSettings");
		Assert.Contains("\"Music : Off\" \"Sound : Off\"", Play.screen());
		Play.click("SettingsMusicSwitch");
		Play.click("SettingsSoundSwitch");
		// Switching music back on starts the Home background music again.
		Assert.Contains("music: homeBGM", Play.screen());
		Assert.Equal(1f, NGUITools.soundVolume);
		Assert.Empty(Engine.exceptions);
	}
}
