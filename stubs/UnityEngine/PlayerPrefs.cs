// Stands in for Unity's PlayerPrefs: kept in memory and in the text file Engine.prefsPath.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		// Values are int or string, as Unity keeps them apart.
		static Dictionary<string, object> prefs;

		static Dictionary<string, object> store
		{
			get
			{
				if (prefs == null) Reload();
				return prefs;
			}
		}

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue)
		{
			object v;
			return store.TryGetValue(key, out v) && v is int i ? i : defaultValue;
		}

		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue)
		{
			object v;
			return store.TryGetValue(key, out v) && v is string s ? s : defaultValue;
		}

		public static void SetInt(string key, int value) { store[key] = value; }
		public static void SetString(string key, string value) { store[key] = value ?? ""; }

		public static void DeleteAll() { store.Clear(); }

		// One line a key: type letter, key, value, tab-separated and escaped.
		public static void Save()
		{
			string path = Engine.prefsPath;
			// With no Engine.prefsPath, Save writes nothing and the values live only in memory,
			// where Unity would write them to disk.
			if (path == null) return;
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in store) {
				string type, value;
				if (kv.Value is int i) { type = "i"; value = i.ToString(CultureInfo.InvariantCulture); }
				else { type = "s"; value = (string)kv.Value; }
				sb.Append(type).Append('\t').Append(escape(kv.Key)).Append('\t').Append(escape(value)).Append('\n');
			}
			string dir = Path.GetDirectoryName(Path.GetFullPath(path));
			Directory.CreateDirectory(dir);
			string tmp = path + ".tmp";
			File.WriteAllText(tmp, sb.ToString(), new UTF8Encoding(false));
			File.Move(tmp, path, true);
		}

		// Drops what is in memory and reads Engine.prefsPath again.
		public static void Reload()
		{
			prefs = new Dictionary<string, object>();
			string path = Engine.prefsPath;
			if (path == null || !File.Exists(path)) return;
			foreach (string line in File.ReadAllText(path, Encoding.UTF8).Split('\n')) {
				string[] parts = line.Split('\t');
				if (parts.Length != 3) continue;
				string key = unescape(parts[1]);
				string value = unescape(parts[2]);
				if (parts[0] == "i") {
					int i;
					if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) prefs[key] = i;
				} else if (parts[0] == "s") {
					prefs[key] = value;
				}
			}
		}

		static string escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		static string unescape(string s)
		{
			if (s.IndexOf('\\') < 0) return s;
			StringBuilder sb = new StringBuilder(s.Length);
			for (int i = 0; i < s.Length; i++) {
				char c = s[i];
				if (c != '\\' || i + 1 == s.Length) { sb.Append(c); continue; }
				char n = s[++i];
				sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
			}
			return sb.ToString();
		}
	}
}
