using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class Job09ArcadeTests {
	static string one(int cell, int code) {
		string[] cells = new string[30];
		for (int c = 0; c < 30; c++) cells[c] = c == cell ? code.ToString() : "0";
		return string.Join(",", cells);
	}

	// Open at top level 20: a random 5x6 grid with 10 touches, won; then the server's levels in
	// turn, each result posted, the touches carried +2; level count, total and best on Good Job.
	[Fact]
	public void randomGridThenServedLevelsWithResultsPosted() {
		using (LevelServer server = new LevelServer("a1;3;" + one(12, 4), "a2;3;" + one(7, 3))) {
			Play.start();
			LevelManager.Instance.setTopLevelNum(20);
			Play.click("Play");
			Play.click("GameModeArcade");
			string s = Play.screen();
			Assert.Contains("\"Level : 1\" \"Score : 0\" \"Combo : 0\" \"Touches left : 10\"", s);
			string[] cells = ArcadeManager.Instance.getLastArcadeTableStr().Split(',');
			Assert.Equal(30, cells.Length);
			for (int c = 0; c < 30; c++) Assert.Equal(cells[c] != "0", s.Contains("BubbleBlast-" + c + " "));
			server.waitForLevels();

			int lost = Arcade.win();
			Assert.Equal(lost, GlobalManager.Instance.getCounterArcadeLost());
			int total = GameManager.Instance.ScoreLevel, left = GameManager.Instance.touchLeftCount;
			Assert.Contains("\"Levels : 1 Total score : " + total + " Best score : " + total + "\"", Play.screen());
			Play.click("GoodJobNext");
			s = Play.screen();
			Assert.Contains("\"Level : 2\" \"Score : 0\" \"Combo : 0\" \"Touches left : " + Math.Min(left + 2, 10) + "\"", s);
			Assert.Contains("BubbleBlast-12 BBRed (0, 0.12, 0)", s);
			Assert.Single(GameManager.Instance.bubbles);
			Play.tap("BubbleBlast-12");
			Play.settle();
			total += 10;
			Assert.Contains("\"Levels : 2 Total score : " + total + " Best score : " + total + "\"", Play.screen());
			Assert.Equal("levelid=a1&di=Android&solution=3-3&solutioncount=1", server.waitForPost(1));

			Play.click("GoodJobNext");
			Assert.Contains("BubbleBlast-7 BBGreen", Play.screen());
			Play.tap("BubbleBlast-7");
			Play.tap("BubbleBlast-7");
			Play.settle();
			Assert.Contains("\"Levels : 3 ", Play.screen());
			Assert.Equal("levelid=a2&di=Android&solution=3-2,3-2&solutioncount=2", server.waitForPost(2));
		}
		Assert.Empty(Engine.exceptions);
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

// The arcade level server on 127.0.0.1: serves the given level lines and keeps what is posted.
// WWW_BASE_URL points the game at it until Dispose.
sealed class LevelServer : IDisposable {
	readonly HttpListener http = new HttpListener();
	readonly string before = Environment.GetEnvironmentVariable("WWW_BASE_URL");
	readonly List<string> posted = new List<string>();

	public LevelServer(params string[] levels) {
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		http.Prefixes.Add(url + "/");
		http.Start();
		Environment.SetEnvironmentVariable("WWW_BASE_URL", url);
		Task.Run(() => {
			while (true) {
				HttpListenerContext c;
				try { c = http.GetContext(); } catch (Exception) { return; }
				string query = c.Request.Url.Query;
				if (query.Contains("action=check")) lock (posted) posted.Add(WebUtility.UrlDecode(new StreamReader(c.Request.InputStream).ReadToEnd()));
				byte[] answer = Encoding.UTF8.GetBytes(query.Contains("action=getlevels") ? string.Join("\n", levels) : "OK");
				c.Response.OutputStream.Write(answer, 0, answer.Length);
				c.Response.Close();
			}
		});
	}

	// Frames, in real time too, until the game holds the served levels.
	public void waitForLevels() {
		for (int i = 0; i < 300 && ArcadeManager.Instance.lArcade.Count == 0; i++) { Thread.Sleep(10); Engine.Step(); }
	}

	// The n-th result posted (from 1), waiting for it as for the levels.
	public string waitForPost(int n) {
		for (int i = 0; i < 300; i++) {
			lock (posted) if (posted.Count >= n) return posted[n - 1];
			Thread.Sleep(10);
			Engine.Step();
		}
		return "none posted";
	}

	public void Dispose() {
		Environment.SetEnvironmentVariable("WWW_BASE_URL", before);
		http.Close();
	}
}
