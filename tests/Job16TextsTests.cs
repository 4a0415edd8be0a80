using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Job16TextsTests {
	// The example's XMLToMsgID makes the shipped French msgid file from the shipped XML; with the
	// device in French the Home screen and its menus show those texts, ResizeFontTranslation
	// shrinks a French label and the dialog keeps its width.
	[Fact]
	public void shippedFrenchFileIsMadeFromItsXmlAndShownByTheGame() {
		string dir = Path.Combine(Path.GetTempPath(), "bbtexts-" + Guid.NewGuid().ToString("N"));
		string made = Path.Combine(dir, "Assets", "Resources", "Languages");
		string shipped = Path.Combine(Play.resources(), "Languages");
		Directory.CreateDirectory(Path.Combine(made, "XML"));
		File.Copy(Path.Combine(shipped, "XML", "string-fr.xml"), Path.Combine(made, "XML", "string-fr.xml"));
		string cwd = Directory.GetCurrentDirectory();
		string lang = Environment.GetEnvironmentVariable("LANG");
		try {
			Directory.SetCurrentDirectory(dir);
			Assert.Contains("translated: Assets/Resources/Languages/string-fr.txt holds 34 texts", Play.components("fr"));
			Directory.SetCurrentDirectory(cwd);
			Assert.Equal(File.ReadAllText(Path.Combine(shipped, "string-fr.txt")), File.ReadAllText(Path.Combine(made, "string-fr.txt")));

			Environment.SetEnvironmentVariable("LANG", "fr_FR.UTF-8");
			Play.start();
			Assert.Contains("[UIRootHome] \"Jouer\" \"Réglages\" \"Plus de jeux\" \"Facebook\" \"Partager\"", Play.screen());
			Play.click("HomeSettings");
			Assert.Contains("[UIRootSettings] \"Musique : oui\" \"Son : oui\" \"Acheter tous les objets\"", Play.screen());
			Play.click("SettingsBack");
			Play.click("Play");
			Play.click("GameModeArcade");
			UILabel text = LevelSelectionManager.Instance.UIRootDialog.GetComponent<UIDialog>().label;
			Assert.Equal("Finissez 20 puzzles pour débloquer le mode Arcade", text.text);
			// 640 x 1136 is taller than 5:3, so the dialog's lines are narrower than 460.
			Assert.Equal(460 + (int)(460f * (1.6666666f - 1136f / 640f)), text.lineWidth);
			Play.click("DialogClose");
			Play.click("GameModeChallenge");
			Assert.Contains("[UIRootSelectionHUD] \"Choisissez un pack\"", Play.screen());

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
