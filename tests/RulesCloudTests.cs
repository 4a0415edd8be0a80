using System.IO;
using System.Text;
using AndroidPlugin;
using UnityEngine;
using Xunit;

// The cloud slot and the encrypted prefs under it.
public class RulesCloudTests {
	// A cloud copy as CloudManager writes it (version line, then "name;value" lines) holding this
	// install's key and one encrypted value.
	static byte[] cloudCopy(int version, int topLevel) {
		string key = "3pWBKLK2X1O3+";
		string s = version + "\n" + key + ";" + PlayerPrefs.GetString(key, "") + "\n"
			+ SecurePrefs.Encrypt("topLevel") + ";" + SecurePrefs.Encrypt(topLevel.ToString()) + "\n";
		return Encoding.Unicode.GetBytes(s);
	}

	[Fact]
	public void cloudCopyOfTheSameVersionLeftAsideNewerWipesLocalTieKeepsServer() {
		Play.start();
		LevelManager.Instance.setTopLevelNum(5);
		SecurePrefs.SetString("givenHint", "1-1");
		int local = GlobalManager.Instance.getCounterCloudVersion();
		// The same version is left aside; a newer one replaces every local value.
		File.WriteAllBytes(Play.cloudSlot(), cloudCopy(local, 40));
		GameServices.AppState.load(0);
		Engine.Run(0.1f);
		Assert.Equal(5, LevelManager.Instance.topLevelNum());
		File.WriteAllBytes(Play.cloudSlot(), cloudCopy(local + 1, 40));
		GameServices.AppState.load(0);
		Engine.Run(0.1f);
		Assert.Equal(40, LevelManager.Instance.topLevelNum());
		Assert.Equal("", SecurePrefs.GetString("givenHint", ""));
		Assert.True(GlobalManager.Instance.getCounterCloudVersion() >= local + 1);

		// A conflict on saving: on equal versions the server's copy is kept.
		local = GlobalManager.Instance.getCounterCloudVersion();
		byte[] tie = cloudCopy(local, 61);
		File.WriteAllBytes(Play.cloudSlot(), tie);
		Engine.ApplicationPause(true);
		Engine.Run(0.1f);
		Assert.Equal(tie, File.ReadAllBytes(Play.cloudSlot()));
		Assert.Equal(40, LevelManager.Instance.topLevelNum());
		Assert.Empty(Engine.exceptions);
	}

	// Signed out, a pause uploads nothing, however newer the local prefs.
	[Fact]
	public void signedOutPauseLeavesTheSlot() {
		Play.start();
		Play.pause();
		string saved = Play.cloud();
		Play.click("HomeSettings");
		Play.click("SettingsMusicSwitch");
		Play.click("SettingsBack");
		Play.click("GooglePlayGameServices");
		Play.click("GameCenterSignOut");
		Play.pause();
		Assert.Equal(saved, Play.cloud());
		Assert.True(PlayerPrefs.GetInt("cloudversion") > int.Parse(saved.Substring(0, saved.IndexOf('\n'))));
		Assert.Empty(Engine.exceptions);
	}

	[Fact]
	public void securePrefsRoundTripHiddenStableAndCounted() {
		Play.start();
		int version = GlobalManager.Instance.getCounterCloudVersion();
		SecurePrefs.SetString("motto", "bubbles rule");
		SecurePrefs.SetInt("score", 1234);
		Assert.Equal(version + 2, GlobalManager.Instance.getCounterCloudVersion());
		Assert.Equal("bubbles rule", SecurePrefs.GetString("motto", ""));
		Assert.Equal(1234, SecurePrefs.GetInt("score", 0));
		Assert.Equal(7, SecurePrefs.GetInt("motto", 7));
		Assert.Equal("none", SecurePrefs.GetString("absent", "none"));
		Assert.Equal(SecurePrefs.Encrypt("motto"), SecurePrefs.Encrypt("motto"));
		PlayerPrefs.Save();
		string file = File.ReadAllText(Play.prefs);
		Assert.DoesNotContain("bubbles rule", file);
		Assert.DoesNotContain("motto", file);
		Assert.Equal(SecurePrefs.Encrypt("bubbles rule"), SecurePrefs.RAWGetString("motto"));

		string name = SecurePrefs.Encrypt("motto");
		Play.start(true);
		Assert.Equal(name, SecurePrefs.Encrypt("motto"));
		Assert.Equal("bubbles rule", SecurePrefs.GetString("motto", ""));
		// Another install has its own key.
		Play.start();
		Assert.NotEqual(name, SecurePrefs.Encrypt("motto"));
	}
}
