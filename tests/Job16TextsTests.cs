using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Job16TextsTests {
	// XMLToMsgID turns the XML strings into the msgid file; with the device in French the game
	// shows those texts, ResizeFontTranslation shrinks a French label and the dialog keeps its width.
	[Fact]
	public void frenchFileFromXmlIsShownByTheGame() {
		string dir = Path.Combine(Path.GetTempPath(), "bbtexts-" + Guid.NewGuid().ToString("N"));
		string res = Path.Combine(dir, "Assets", "Resources");
		Directory.CreateDirectory(Path.Combine(res, "Languages", "XML"));
		File.WriteAllText(Path.Combine(res, "Languages", "XML", "string-fr.xml"), "<resources>"
			+ "<string name=\"Music : On\">Musique : oui</string>"
			+ "<string name=\"Sound : On\">Son : oui</string>"
			+ "<string name=\"Finish 20 puzzles to unlock the Arcade mode\">Finissez 20 puzzles\\npour l'Arcade</string>"
			+ "</resources>");
		string cwd = Directory.GetCurrentDirectory();
		string lang = Environment.GetEnvironmentVariable("LANG");
		try {
			Play.start();
			Directory.SetCurrentDirectory(dir);
			Engine.resourcesRoot = res;
			new GameObject("Translator").AddComponent<XMLToMsgID>().liste.Add("fr");
			Engine.Run(0.1f);
			Assert.Contains("msgid \"Sound : On\"\nmsgstr \"Son : oui\"\n",
				File.ReadAllText(Path.Combine(res, "Languages", "string-fr.txt")).Replace("\r", ""));

			Environment.SetEnvironmentVariable("LANG", "fr_FR.UTF-8");
			Play.click("HomeSettings");
			Assert.Contains("[UIRootSettings] \"Musique : oui\" \"Son : oui\" \"Buy all items\"", Play.screen());
			Play.click("SettingsBack");
			Play.click("Play");
			Play.click("GameModeArcade");
			UILabel text = LevelSelectionManager.Instance.UIRootDialog.GetComponent<UIDialog>().label;
			Assert.Equal("Finissez 20 puzzles\npour l'Arcade", text.text);
			// 640 x 1136 is taller than 5:3, so the dialog's lines are narrower than 460.
			Assert.Equal(460 + (int)(460f * (1.6666666f - 1136f / 640f)), text.lineWidth);

			GameObject title = new GameObject("Title");
			title.transform.localScale = new Vector3(1.5f, 1.5f, 2f);
			title.AddComponent<ResizeFontTranslation>().FrenchResize = 80;
			title.AddComponent<ResizeFontTranslation>().GermanResize = 50;
			Engine.Run(0.1f);
			Assert.Equal(new Vector3(1.2f, 1.2f, 2f), title.transform.localScale);
		} finally {
			// Back to English texts whatever the machine's language.
			Environment.SetEnvironmentVariable("LANG", "C");
			TextManager.GetText("");
			Environment.SetEnvironmentVariable("LANG", lang);
			Directory.SetCurrentDirectory(cwd);
			Directory.Delete(dir, true);
		}
		Assert.Equal("Sound : On", TextManager.GetText("Sound : On"));
		Assert.Empty(Engine.exceptions);
	}
}
