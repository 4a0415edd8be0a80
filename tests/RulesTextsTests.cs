using System;
using System.IO;
using AndroidPlugin;
using UnityEngine;
using Xunit;

public class RulesTextsTests {
	// The msgid file: a text running over lines, escaped quotes and "\n", and an empty
	// translation that leaves the English text.
	[Fact]
	public void languageFileTextsOverLinesEscapesAndEmptyOnes() {
		string res = Path.Combine(Path.GetTempPath(), "bbtexts-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(res, "Languages"));
		File.WriteAllText(Path.Combine(res, "Languages", "string-de.txt"),
			"msgid \"Music : On\"\nmsgstr \"Musik :\r\nan\"\n\nmsgid \"Sound : On\"\nmsgstr \"\"\n\n"
			+ "msgid \"Share\"\nmsgstr \"\\\"Teilen\\\"\\njetzt\"\n");
		string lang = Environment.GetEnvironmentVariable("LANG");
		try {
			Play.start();
			Engine.resourcesRoot = res;
			Environment.SetEnvironmentVariable("LANG", "de_DE.UTF-8");
			Play.click("HomeSettings");
			Assert.Contains("[UIRootSettings] \"Musik : an\" \"Sound : On\"", Play.screen());
			Assert.Equal("Musik :\nan", LevelSelectionManager.Instance.UIRootSettings.GetComponent<UISettings>().MusicLabel.text);
			Play.click("SettingsBack");
			Play.click("Share");
			Assert.StartsWith("share: \"Teilen\"\njetzt | ", Core.recorded[Core.recorded.Count - 1]);
		} finally {
			// Back to English texts whatever the machine's language.
			Environment.SetEnvironmentVariable("LANG", "C");
			TextManager.GetText("");
			Environment.SetEnvironmentVariable("LANG", lang);
			Directory.Delete(res, true);
		}
		Assert.Empty(Engine.exceptions);
	}
}
