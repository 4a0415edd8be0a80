// Stands in for UnityEngine.Application: scene loading, quitting, platform and device language.
using System;

namespace UnityEngine {
	public static class Application {
		// The device languages the game has texts for; any other is Unknown.
		const string languageCodes = "zh Chinese cs Czech en English fi Finnish fr French de German el Greek id Indonesian "
			+ "it Italian ja Japanese ko Korean lt Lithuanian nb Norwegian nn Norwegian no Norwegian pl Polish pt Portuguese "
			+ "ro Romanian ru Russian sr SerboCroatian hr SerboCroatian es Spanish sv Swedish tr Turkish";

		// Takes effect at the end of the frame (Engine.Step).
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }

		public static string loadedLevelName { get; internal set; }

		public static void Quit() { Engine.quitRequested = true; }

		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		// From LANG, e.g. fr_FR.UTF-8 -> French; unset, C or POSIX -> English.
		public static SystemLanguage systemLanguage {
			get {
				string lang = Environment.GetEnvironmentVariable("LANG");
				if (string.IsNullOrEmpty(lang) || lang == "C" || lang.StartsWith("C.") || lang == "POSIX") return SystemLanguage.English;
				string code = lang.Split('_', '.', '@', '-')[0].ToLowerInvariant();
				string[] words = languageCodes.Split(' ');
				for (int i = 0; i + 1 < words.Length; i += 2) {
					if (words[i] == code) return (SystemLanguage)Enum.Parse(typeof(SystemLanguage), words[i + 1]);
				}
				return SystemLanguage.Unknown;
			}
		}
	}
}
