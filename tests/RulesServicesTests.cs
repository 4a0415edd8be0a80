using System.IO;
using System.Linq;
using System.Text;
using AndroidPlugin;
using UnityEngine;
using Xunit;

// Game services, the cloud slot, purchases and the encrypted prefs under them.
public class RulesServicesTests {
	static int unlocks(string id) {
		return Core.recorded.Count(l => l == "achievement unlock: " + id);
	}

	[Fact]
	public void achievementsUnlockAtTheirThresholdsOnly() {
		Play.start();
		GameCenterManager gc = GameCenterManager.Instance;
		Assert.Equal(50, gc.getPercent(250, 500));
		Assert.Equal(100, gc.getPercent(1200, 1000));
		Assert.Equal(0, gc.getPercent(-5, 10));
		Assert.Equal(99, gc.getPercent(499, 500));
		gc.checkAchievement(GlobalEnums.enumAchievement.FinishedLevelPack, 10);
		Assert.Equal(1, unlocks("YOUR_ACHIEVEMENT_ID_PACK_1"));
		Assert.Equal(1, unlocks("YOUR_ACHIEVEMENT_ID_PACK_10"));
		Assert.Equal(0, unlocks("YOUR_ACHIEVEMENT_ID_PACK_50"));
		gc.checkAchievement(GlobalEnums.enumAchievement.FinishedLevelPack, 100);
		Assert.Equal(1, unlocks("YOUR_ACHIEVEMENT_ID_PACK_50"));
		Assert.Equal(1, unlocks("YOUR_ACHIEVEMENT_ID_PACK_100"));
		gc.checkAchievement(GlobalEnums.enumAchievement.RetriedTimes, 0);
		gc.checkAchievement(GlobalEnums.enumAchievement.RetriedTimes, 19);
		Assert.Equal(1, unlocks("YOUR_ACHIEVEMENT_ID_RETRIED_10"));
		Assert.Equal(0, unlocks("YOUR_ACHIEVEMENT_ID_RETRIED_20"));
		// Signed out, nothing is sent.
		GameServices.signOut();
		gc.checkAchievement(GlobalEnums.enumAchievement.LostArcadeGames, 100);
		Assert.Equal(0, unlocks("YOUR_ACHIEVEMENT_ID_LOST_10_ARCADE"));
	}

	// A cloud copy as CloudManager writes it (version line, then "name;value" lines) holding this
	// install's key and one encrypted value.
	static byte[] cloudCopy(int version, int topLevel) {
		string key = "3pWBKLK2X1O3+";
		string s = version + "\n" + key + ";" + PlayerPrefs.GetString(key, "") + "\n"
			+ SecurePrefs.Encrypt("topLevel") + ";" + SecurePrefs.Encrypt(topLevel.ToString()) + "\n";
		return Encoding.Unicode.GetBytes(s);
	}

	static string slot { get { return Play.prefs + ".cloud"; } }

	[Fact]
	public void cloudCopyOfTheSameVersionLeftAsideNewerWipesLocalTieKeepsServer() {
		Play.start();
		LevelManager.Instance.setTopLevelNum(5);
		SecurePrefs.SetString("givenHint", "1-1");
		int local = GlobalManager.Instance.getCounterCloudVersion();
		// The same version is left aside; a newer one replaces every local value.
		File.WriteAllBytes(slot, cloudCopy(local, 40));
		GameServices.AppState.load(0);
		Engine.Run(0.1f);
		Assert.Equal(5, LevelManager.Instance.topLevelNum());
		File.WriteAllBytes(slot, cloudCopy(local + 1, 40));
		GameServices.AppState.load(0);
		Engine.Run(0.1f);
		Assert.Equal(40, LevelManager.Instance.topLevelNum());
		Assert.Equal("", SecurePrefs.GetString("givenHint", ""));
		Assert.True(GlobalManager.Instance.getCounterCloudVersion() >= local + 1);

		// A conflict on saving: on equal versions the server's copy is kept.
		local = GlobalManager.Instance.getCounterCloudVersion();
		byte[] tie = cloudCopy(local, 61);
		File.WriteAllBytes(slot, tie);
		Engine.ApplicationPause(true);
		Engine.Run(0.1f);
		Assert.Equal(tie, File.ReadAllBytes(slot));
		Assert.Equal(40, LevelManager.Instance.topLevelNum());
		Assert.Empty(Engine.exceptions);
	}

	// The unpaid store answers cancelled (state "2"): nothing unlocks, from either button.
	[Fact]
	public void cancelledPurchaseUnlocksNothing() {
		Play.start();
		Play.click("HomeSettings");
		Play.click("SettingsBuyAllItems");
		Play.click("SettingsBuyUnlimitedHints");
		Assert.Contains("purchase: com.renrivan.game.bubbleblast3d.unlockallitems", Core.recorded);
		Assert.Contains("purchase: com.renrivan.game.bubbleblast3d.unlockallsolutions", Core.recorded);
		Assert.False(GlobalManager.Instance.BoughtAllItems);
		Assert.False(GlobalManager.Instance.BoughtAllSolutions);
		Assert.Equal(0, SecurePrefs.GetInt("BoughtAllItems", 0));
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
