// Stands in for the plugin's game services: sign-in, achievements, leaderboards and the cloud save slot.
using System.IO;

namespace AndroidPlugin
{
	public static class GameServices
	{
		internal static bool signedIn;

		public static bool isSignedIn ()
		{
			return signedIn;
		}

		public static void signIn ()
		{
			signedIn = true;
			Core.record("sign in");
			Core.callback(h => h.GameServices_onSignInSucceeded());
		}

		public static void signOut ()
		{
			signedIn = false;
			Core.record("sign out");
		}

		public static class Achievements
		{
			public static void unlock (string id) { Core.record("achievement unlock: " + id); }

			public static void increment (string id, int steps) { Core.record("achievement increment: " + id + " " + steps); }

			public static void show () { Core.record("achievements show"); }
		}

		public static class Leaderboards
		{
			public static void submitScore (string id, long score) { Core.record("leaderboard submit: " + id + " " + score); }

			public static void showAll () { Core.record("leaderboards show"); }
		}

		// One cloud slot, kept in a file beside the PlayerPrefs file (in memory without one).
		public static class AppState
		{
			static byte[] memory;
			// What this device last loaded or wrote: a slot changed since then is a conflict.
			static byte[] seen;

			static string path { get { return UnityEngine.Engine.prefsPath == null ? null : UnityEngine.Engine.prefsPath + ".cloud"; } }

			static byte[] read ()
			{
				if (path == null) return memory;
				return File.Exists(path) ? File.ReadAllBytes(path) : null;
			}

			static void write (byte[] data)
			{
				seen = data;
				if (path == null) memory = data;
				else File.WriteAllBytes(path, data ?? new byte[0]);
			}

			static bool same (byte[] a, byte[] b)
			{
				if (a == null || a.Length == 0) return b == null || b.Length == 0;
				return b != null && System.Linq.Enumerable.SequenceEqual(a, b);
			}

			static string version (byte[] data)
			{
				int sum = 0;
				if (data != null) foreach (byte b in data) sum = sum * 31 + b;
				return sum.ToString("x8");
			}

			// The slot itself is on the server: it stays.
			internal static void reset ()
			{
				seen = null;
			}

			public static void load (int stateKey)
			{
				byte[] data = read();
				if (data != null && data.Length == 0) data = null;
				seen = data;
				// 2002: no state stored under that key.
				Core.callback(h => h.GameServices_onStateLoaded(data == null ? 2002 : 0, stateKey, data));
			}

			public static void updateImmediate (int stateKey, byte[] data)
			{
				byte[] server = read();
				if (server != null && server.Length > 0 && !same(server, seen)) {
					Core.callback(h => h.GameServices_onStateConflict(stateKey, version(server), data, server));
					return;
				}
				write(data);
			}

			public static void resolve (int stateKey, string resolvedVersion, byte[] resolvedData)
			{
				write(resolvedData);
			}
		}
	}
}
