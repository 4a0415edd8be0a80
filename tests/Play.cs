using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using UnityEngine;
using Xunit;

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
	public static string resources([CallerFilePath] string here = "") {
		return Path.Combine(Path.GetDirectoryName(here), "..", "Assets", "Resources");
	}

	// The components example (examples/Components) started with these arguments; what it printed
	// (the engine's log too).
	public static string components(params string[] args) {
		TextWriter console = Console.Out, log = Console.Error;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		Console.SetError(printed);
		try {
			Assert.Equal(0, ComponentsExample.Main(args));
		} finally {
			Console.SetOut(console);
			Console.SetError(log);
		}
		return printed.ToString();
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

	// Home -> Play -> arcade, opened by top level 20.
	public static void arcade() {
		LevelManager.Instance.setTopLevelNum(20);
		click("Play");
		click("GameModeArcade");
	}

	// Progress as the game keeps it: levels 1..top (counted across packs) won, so the next is open.
	// Each pack is stored once, by setLevelScore on its last level won (a save per level is slow).
	public static void reach(int top) {
		LevelManager lm = LevelManager.Instance;
		for (int n = 0; n < top; n++) {
			int p = n / LevelManager.levelByPack, l = n % LevelManager.levelByPack;
			if (l == LevelManager.levelByPack - 1 || n == top - 1) lm.setLevelScore(p, l, 0);
			else lm.gamePref.packs[p].levels[l].unlocked = true;
		}
		lm.setTopLevelNum(top);
	}

	// Frames until no small bubble is in flight (the chain has ended).
	public static void settle() {
		for (int i = 0; i < 80 && GameManager.Instance.getRealActiveBubbleMinisCount() > 0; i++) Engine.Run(0.25f);
	}

	// Taps a challenge level's stored solution (the hint's cells), each after the last chain ended.
	public static void solve(int pack, int level) {
		foreach (LevelLoader.BBTouch t in LevelLoader.LoadLevel(pack, level - 1).solution) {
			tap("BubbleBlast-" + (t.x - 1 + (t.y - 1) * 5));
			settle();
		}
	}

	// A challenge level won for the first time: the levels before it reached, then it opened and solved.
	public static void win(int pack, int level) {
		reach((pack - 1) * LevelManager.levelByPack + level - 1);
		openLevel(pack, level);
		solve(pack, level);
	}

	// The app paused and resumed, as the player's pause and resume do.
	public static void pause() {
		Engine.ApplicationPause(true);
		Engine.ApplicationPause(false);
		Engine.Run(1f);
	}

	// The cloud slot the plugin keeps beside the prefs file, and its text (first line the version).
	public static string cloudSlot() {
		return prefs + ".cloud";
	}

	public static string cloud() {
		return Encoding.Unicode.GetString(File.ReadAllBytes(cloudSlot()));
	}
}

// Plays arcade grids as a player might.
static class Arcade {
	// The bubble with the most worth (state, then how many sides it can hit), or the least.
	static BubbleBlastBase pick(bool most) {
		BubbleBlastBase best = null;
		int bestWorth = 0;
		foreach (BubbleBlastBase b in GameManager.Instance.bubbles) {
			bool l = false, r = false, u = false, d = false;
			foreach (BubbleBlastBase o in GameManager.Instance.bubbles) {
				int dx = o.bb.positionX - b.bb.positionX, dy = o.bb.positionY - b.bb.positionY;
				if (dy == 0) { l |= dx < 0; r |= dx > 0; }
				if (dx == 0) { u |= dy < 0; d |= dy > 0; }
			}
			int worth = (int)b.bb.state * 10 + (l ? 1 : 0) + (r ? 1 : 0) + (u ? 1 : 0) + (d ? 1 : 0);
			if (best == null || (most ? worth > bestWorth : worth < bestWorth)) { best = b; bestWorth = worth; }
		}
		return best;
	}

	// Taps until Good Job; a lost grid starts again from Game Over. Returns the games lost.
	public static int win() {
		int lost = 0;
		while (GameManager.Instance.bubbles.Count > 0) {
			if (Play.screen().Contains("[UIRootGameOver]")) {
				Assert.True(++lost < 40);
				Play.click("GoodJobReload");
			}
			Program.tap(pick(true).name, 0);
			Engine.Run(0.2f);
			Play.settle();
		}
		Engine.Run(0.2f);
		return lost;
	}

	// The smallest bubble each time (nothing bursts) until Game Over.
	public static void lose() {
		while (!Play.screen().Contains("[UIRootGameOver]")) {
			Program.tap(pick(false).name, 0);
			Engine.Run(0.2f);
		}
	}
}
