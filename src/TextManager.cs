using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Translations read from Resources "Languages/string-&lt;lang&gt;", the msgid/msgstr file
/// XMLToMsgID writes. A text without a translation is its own key, so English needs no file.
/// </summary>
public static class TextManager {

	private static string loadedLang = null;
	private static Dictionary<string, string> texts = new Dictionary<string, string>();

	/// <summary>
	/// Codes as ResizeFontTranslation compares them; "en" for any other language.
	/// </summary>
	public static string GetLang() {
		switch (Application.systemLanguage) {
			case SystemLanguage.Japanese: return "ja";
			case SystemLanguage.Korean: return "ko";
			case SystemLanguage.Chinese:
			case SystemLanguage.ChineseSimplified: return "zhcn";
			case SystemLanguage.Lithuanian: return "lt";
			case SystemLanguage.Portuguese: return "ptbr";
			case SystemLanguage.Italian: return "it";
			case SystemLanguage.Czech: return "cs";
			case SystemLanguage.German: return "de";
			case SystemLanguage.Polish: return "pl";
			case SystemLanguage.Russian: return "ru";
			case SystemLanguage.SerboCroatian: return "sr";
			case SystemLanguage.Romanian: return "ro";
			case SystemLanguage.Turkish: return "tr";
			case SystemLanguage.Finnish: return "fi";
			case SystemLanguage.Indonesian: return "id";
			case SystemLanguage.Greek: return "el";
			case SystemLanguage.French: return "fr";
			case SystemLanguage.Spanish: return "es";
			case SystemLanguage.Norwegian: return "no";
			case SystemLanguage.Swedish: return "sv";
		}
		return "en";
	}

	public static string GetText(string key) {
		string lang = GetLang();
		if (lang != loadedLang) {
			load(lang);
		}
		string text;
		if (texts.TryGetValue(key, out text) && text != string.Empty) {
			return text;
		}
		return key;
	}

	// The file holds the XML texts as written there: "\n" stands for a line break, and a text with
	// real line breaks runs on until its closing quote.
	private static void load(string lang) {
		loadedLang = lang;
		texts = new Dictionary<string, string>();
		TextAsset asset = Resources.Load("Languages/string-" + lang, typeof(TextAsset)) as TextAsset;
		if (asset == null) return;

		string field = null;
		string value = null;
		string id = null;
		foreach (string raw in asset.text.Split('\n')) {
			string line = raw.TrimEnd('\r');
			if (field == null) {
				if (line.StartsWith("msgid ")) {
					field = "msgid";
				} else if (line.StartsWith("msgstr ")) {
					field = "msgstr";
				} else {
					continue;
				}
				value = line.Substring(field.Length + 1).Trim();
			} else {
				value += "\n" + line;
			}
			if (value.Length < 2 || value[0] != '"' || value[value.Length - 1] != '"') continue;

			string text = value.Substring(1, value.Length - 2).Replace("\\n", "\n").Replace("\\\"", "\"").Replace("\\'", "'");
			if (field == "msgid") {
				id = text;
			} else if (id != null) {
				texts[id] = text;
				id = null;
			}
			field = null;
		}
	}
}
