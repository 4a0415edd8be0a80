using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

// Starts the game as the player does and drives it the same way (its own click and tap).
public static class Play {
	public static string prefs;

	// A new install (or, with keep, the last one's prefs and cloud slot) started at Home.
	public static void start(bool keep = false) {
		if (!keep) {
			prefs = Path.Combine(Path.GetTempPath(), "bbtest-" + Guid.NewGuid().ToString("N") + ".prefs");
		}
		Engine.prefsPath = prefs;
		Engine.resourcesRoot = resources();
		Engine.frameTime = 1f / 30f;
		AndroidPlugin.Core.reset();
		Engine.Reset();
		NGUITools.soundVolume = 1f;
		UnityEngine.Random.InitState(1);
		SceneKit.register();
		Engine.LoadScene("Home");
		Engine.Run(1f);
	}

	// The repo's Assets/Resources, found from this file's own path.
	static string resources([CallerFilePath] string here = "") {
		return Path.Combine(Path.GetDirectoryName(here), "..", "Assets", "Resources");
	}

	public static void click(string name, int n = 0) {
		GameObject go = Program.find(name, n);
		if (go == null) throw new InvalidOperationException("no active object named " + name + "\n" + Program.screen());
		go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
		Engine.Run(1f);
	}

	public static void tap(string name, int n = 0) {
		if (!Program.tap(name, n)) throw new InvalidOperationException("cannot tap " + name + "\n" + Program.screen());
		Engine.Run(1f);
	}

	public static void key() {
		Engine.PressKey(KeyCode.Escape);
		Engine.Run(1f);
	}

	public static bool shows(string name) {
		return Program.find(name, 0) != null;
	}

	public static string screen() {
		return Program.screen();
	}

	// Home -> Play -> challenge -> pack -> level (numbers from 1).
	public static void openLevel(int pack, int level) {
		click("Play");
		click("GameModeChallenge");
		click("ScrollItem(Clone)", pack - 1);
		click("ScrollItem(Clone)", level - 1);
	}
}
