using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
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
	// A server level lost and reloaded starts a new run: nothing posted for its random level 1,
	// then the queue's head again, posted with its own taps alone.
	[Fact]
	public void randomGridThenServedLevelsWithResultsPosted() {
		using (LevelServer server = new LevelServer("a1;3;" + one(12, 4), "a2;3;" + one(7, 3), "a3;3;1,0,0,0,0,0,1,0,0,0,0,0,1,0,0,0,0,0,1,0,0,0,0,0,1,0,0,0,0,0")) {
			Play.start();
			Play.arcade();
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
			Assert.Equal("levelid=a1 di=Android solution=3-3 solutioncount=1", server.waitForPost(1));

			Play.click("GoodJobNext");
			Assert.Contains("BubbleBlast-7 BBGreen", Play.screen());
			Play.tap("BubbleBlast-7");
			Play.tap("BubbleBlast-7");
			Play.settle();
			Assert.Contains("\"Levels : 3 ", Play.screen());
			Assert.Equal("levelid=a2 di=Android solution=3-2,3-2 solutioncount=2", server.waitForPost(2));

			Play.click("GoodJobNext");
			Arcade.lose();
			Play.click("GoodJobReload");
			Assert.Contains("\"Level : 1\"", Play.screen());
			server.waitForLevels();
			Arcade.win();
			Play.click("GoodJobNext");
			Assert.Contains("BubbleBlast-12 BBRed (0, 0.12, 0)", Play.screen());
			Assert.Single(GameManager.Instance.bubbles);
			Play.tap("BubbleBlast-12");
			Play.settle();
			Assert.Equal("levelid=a1 di=Android solution=3-3 solutioncount=1", server.waitForPost(3));
		}
		Assert.Empty(Engine.exceptions);
	}
}

// The arcade server stand-in (stubs/ArcadeServer) on 127.0.0.1, serving the given level lines;
// the results it prints are kept. WWW_BASE_URL points the game at it until Dispose.
sealed class LevelServer : IDisposable {
	readonly Process server;
	readonly string levels = Path.GetTempFileName();
	readonly string before = Environment.GetEnvironmentVariable("WWW_BASE_URL");
	readonly List<string> posted = new List<string>();
	readonly int served;

	public LevelServer(params string[] lines) {
		File.WriteAllLines(levels, lines);
		served = lines.Length;
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		string port = ((IPEndPoint)probe.LocalEndpoint).Port.ToString();
		probe.Stop();
		string dll = Path.Combine(AppContext.BaseDirectory, "ArcadeServer.dll");
		server = Process.Start(new ProcessStartInfo("dotnet", new[] { dll, port, levels }) { RedirectStandardOutput = true });
		server.StandardOutput.ReadLine(); // it says where it listens once it does
		Task.Run(() => {
			for (string l; (l = server.StandardOutput.ReadLine()) != null; ) {
				if (l.StartsWith("check: ")) lock (posted) posted.Add(l.Substring(7));
			}
		});
		Environment.SetEnvironmentVariable("WWW_BASE_URL", "http://127.0.0.1:" + port);
	}

	// Frames, in real time too, until the game holds all the served levels.
	public void waitForLevels() {
		for (int i = 0; i < 300 && ArcadeManager.Instance.lArcade.Count < served; i++) { Thread.Sleep(10); Engine.Step(); }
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
		server.Kill();
		server.Dispose();
		File.Delete(levels);
	}
}
