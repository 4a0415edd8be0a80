using System.IO;
using System.Text;
using UnityEngine;
using Xunit;

public class Job14CloudSaveTests {
	// The cloud copy with another version on its first line (as another device would write it).
	static void writeCloud(string text, int version) {
		File.WriteAllBytes(Play.cloudSlot(), Encoding.Unicode.GetBytes(version + text.Substring(text.IndexOf('\n'))));
	}

	// Pausing uploads the synced prefs; a new install takes the newer cloud copy and shows its
	// progress; a conflict with an older copy keeps the local one.
	[Fact]
	public void pauseSavesAndNewerCloudCopyReplacesLocalProgress() {
		Play.start();
		Play.win(1, 1);
		Play.pause();
		string saved = Play.cloud();
		int version = PlayerPrefs.GetInt("cloudversion");
		Assert.StartsWith(version + "\n", saved);
		Assert.Contains("\n3pWBKLK2X1O3+;" + PlayerPrefs.GetString("3pWBKLK2X1O3+") + "\n", saved);

		// Same account, fresh install: the cloud copy replaces the empty local prefs.
		File.Delete(Play.prefs);
		Play.start(true);
		Assert.True(PlayerPrefs.GetInt("cloudversion") >= version);
		Assert.Equal(1, LevelManager.Instance.topLevelNum());
		Play.click("Play");
		Play.click("GameModeChallenge");
		Assert.Contains("\"Pack : 1\" \"Score : 10\"", Play.screen());

		// The slot changed elsewhere with a lower version: the conflict keeps the local copy.
		writeCloud(saved, 1);
		Play.pause();
		Assert.StartsWith(PlayerPrefs.GetInt("cloudversion") + "\n", Play.cloud());
		Assert.Empty(Engine.exceptions);
	}
}
