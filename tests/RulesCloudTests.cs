using System.IO;
using System.Text;
using UnityEngine;
using Xunit;

public class RulesCloudTests {
	static string version() {
		string text = Encoding.Unicode.GetString(File.ReadAllBytes(Play.prefs + ".cloud"));
		return text.Substring(0, text.IndexOf('\n'));
	}

	static void pause() {
		Engine.ApplicationPause(true);
		Engine.ApplicationPause(false);
		Engine.Run(1f);
	}

	// Signed out, a pause uploads nothing, however newer the local prefs.
	[Fact]
	public void signedOutPauseLeavesTheSlot() {
		Play.start();
		pause();
		string saved = version();
		Play.click("HomeSettings");
		Play.click("SettingsMusicSwitch");
		Play.click("SettingsBack");
		Play.click("GooglePlayGameServices");
		Play.click("GameCenterSignOut");
		pause();
		Assert.Equal(saved, version());
		Assert.True(PlayerPrefs.GetInt("cloudversion") > int.Parse(saved));
		Assert.Empty(Engine.exceptions);
	}
}
