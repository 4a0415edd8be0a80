using System.Linq;
using UnityEngine;
using Xunit;

public class Job01StartTests {
	[Fact]
	public void homeShowsWithManagersAwakeAndMusic() {
		Play.start();
		Assert.Contains("[UIRootHome]", Play.screen());
		Assert.Contains("music: homeBGM", Play.screen());
		// The first launch signs in without asking.
		Assert.Contains("sign in", AndroidPlugin.Core.recorded);

		// Each home bubble wears something besides its eyes; a tap on one makes it sing.
		string[] bubbles = Play.screen().Split('\n').Where(l => l.Contains("HomeBubble")).ToArray();
		Assert.Equal(3, bubbles.Length);
		foreach (string b in bubbles) {
			Assert.Contains(" wears ", b);
			Assert.Contains(b.Substring(b.IndexOf(" wears ") + 7).Split(' '), w => !w.StartsWith("Eye"));
		}
		Play.tap("HomeBubble2");
		Assert.Matches("sound: blublublu00[123]", Play.screen());

		// The managers are kept through a level and back, and Home plays its music again.
		MonoBehaviour[] kept = { GlobalManager.Instance, AudioManager.Instance, PluginScript.Instance,
			GameCenterManager.Instance, CloudManager.Instance, BonusItemManager.Instance,
			LevelManager.Instance, HintManager.Instance, IOSLocalNotif.Instance };
		Assert.DoesNotContain(null, kept);
		Play.openLevel(1, 1);
		Play.click("GamePause");
		Play.click("GoodJobHome");
		Assert.Equal(kept, new MonoBehaviour[] { GlobalManager.Instance, AudioManager.Instance, PluginScript.Instance,
			GameCenterManager.Instance, CloudManager.Instance, BonusItemManager.Instance,
			LevelManager.Instance, HintManager.Instance, IOSLocalNotif.Instance });
		Assert.Single(Engine.AllObjects(), go => go.name == "LevelManager");
		Assert.Contains("music: homeBGM", Play.screen());

		// Later launches leave the sign-in to the player.
		Play.start(true);
		Assert.DoesNotContain("sign in", AndroidPlugin.Core.recorded);
		Assert.Contains("[UIRootHome]", Play.screen());
		Assert.Empty(Engine.exceptions);
	}
}
