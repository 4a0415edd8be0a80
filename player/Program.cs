using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

// Does Unity's part: loads the scenes, runs frames of 1/30 s and turns commands read from
// standard input into clicks, touches and keys, printing the screen after each.
public static class Program {

	public static int Main(string[] args) {
		int seed = Environment.TickCount;
		string prefs = "player.prefs";
		for (int i = 0; i < args.Length - 1; i++) {
			if (args[i] == "--seed") seed = int.Parse(args[++i], CultureInfo.InvariantCulture);
			else if (args[i] == "--prefs") prefs = args[++i];
		}
		Engine.prefsPath = Path.GetFullPath(prefs);
		Engine.resourcesRoot = "Assets/Resources";
		Engine.frameTime = 1f / 30f;
		Engine.Reset();
		UnityEngine.Random.InitState(seed);
		SceneKit.register();
		Engine.LoadScene("Home");
		Engine.Run(1f);
		Console.WriteLine("> start (seed " + seed + ")");
		Console.Write(screen());

		string line;
		while (!Engine.quitRequested && (line = Console.ReadLine()) != null) {
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			Console.WriteLine("> " + line);
			string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			float seconds = 1f;
			switch (w[0]) {
			case "show":
				break;
			case "click":
				GameObject target = w.Length > 1 ? find(w[1], w.Length > 2 ? int.Parse(w[2]) : 0) : null;
				if (target == null) { Console.WriteLine("no active object named " + (w.Length > 1 ? w[1] : "")); continue; }
				target.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
				break;
			case "tap":
				if (w.Length < 2 || !tap(w[1], w.Length > 2 ? int.Parse(w[2]) : 0)) continue;
				break;
			case "key":
				KeyCode key;
				if (w.Length < 2 || !Enum.TryParse(w[1], true, out key)) { Console.WriteLine("unknown key"); continue; }
				Engine.PressKey(key);
				break;
			case "wait":
				seconds = w.Length > 1 ? float.Parse(w[1], CultureInfo.InvariantCulture) : 1f;
				break;
			case "pause":
				Engine.ApplicationPause(true);
				break;
			case "resume":
				Engine.ApplicationPause(false);
				break;
			case "quit":
				Engine.quitRequested = true;
				continue;
			default:
				Console.WriteLine("commands: show, click NAME [N], tap NAME [N], key escape, wait S, pause, resume, quit");
				continue;
			}
			Engine.Run(seconds);
			Console.Write(screen());
		}
		PlayerPrefs.Save();
		Console.WriteLine("bye");
		return 0;
	}

	static List<GameObject> active() {
		List<GameObject> list = new List<GameObject>();
		foreach (GameObject go in Engine.AllObjects()) {
			if (go != null && go.activeInHierarchy) list.Add(go);
		}
		return list;
	}

	static GameObject find(string name, int n) {
		foreach (GameObject go in active()) {
			if (go.name == name && n-- == 0) return go;
		}
		return null;
	}

	// A finger where the object shows: the first camera whose ray from that point hits it (or a child).
	static bool tap(string name, int n) {
		GameObject go = find(name, n);
		if (go == null) { Console.WriteLine("no active object named " + name); return false; }
		List<Transform> spots = new List<Transform>();
		foreach (BoxCollider c in go.GetComponentsInChildren<BoxCollider>()) spots.Add(c.transform);
		spots.Add(go.transform);
		foreach (GameObject camObj in active()) {
			Camera cam = camObj.GetComponent<Camera>();
			if (cam == null || !cam.enabled) continue;
			foreach (Transform spot in spots) {
				Vector3 p = cam.WorldToScreenPoint(spot.position);
				RaycastHit hit;
				if (!cam.pixelRect.Contains(p) || !Physics.Raycast(cam.ScreenPointToRay(p), out hit)) continue;
				if (isUnder(hit.collider.transform, go.transform)) {
					Engine.Touch(p);
					return true;
				}
			}
		}
		Console.WriteLine(name + " is not where a camera sees it");
		return false;
	}

	static bool isUnder(Transform t, Transform top) {
		for (; t != null; t = t.parent) {
			if (t == top) return true;
		}
		return false;
	}

	static T above<T>(Transform t) where T : Component {
		for (; t != null; t = t.parent) {
			T c = t.GetComponent<T>();
			if (c != null) return c;
		}
		return null;
	}

	// The screen: each active UIRoot with its labels and buttons, then what is drawn.
	static string screen() {
		List<GameObject> all = active();
		List<Transform> roots = new List<Transform>();
		Dictionary<Transform, StringBuilder> texts = new Dictionary<Transform, StringBuilder>();
		Dictionary<Transform, StringBuilder> buttons = new Dictionary<Transform, StringBuilder>();
		StringBuilder drawn = new StringBuilder();
		foreach (GameObject go in all) {
			BubbleBlastBase bubble = above<BubbleBlastBase>(go.transform);
			UIRoot ui = above<UIRoot>(go.transform);
			Transform key = ui != null ? ui.transform : null;
			if (key != null && !roots.Contains(key)) {
				roots.Add(key);
				texts[key] = new StringBuilder();
				buttons[key] = new StringBuilder();
			}
			UILabel label = go.GetComponent<UILabel>();
			if (label != null && key != null && !string.IsNullOrEmpty(label.text)) {
				texts[key].Append(" \"").Append(label.text.Replace("\n", "\\n")).Append('"');
			}
			if (bubble == null && key != null && go.GetComponent<BoxCollider>() != null) {
				buttons[key].Append(' ').Append(go.name);
			}
			Renderer r = go.GetComponent<Renderer>();
			if (r != null && r.enabled && (bubble == null || go.name == "BBBody")) {
				string name = bubble != null ? bubble.name : go.name;
				Material m = r.sharedMaterial;
				Vector3 p = go.transform.position;
				drawn.Append("  ").Append(name).Append(' ').Append(m != null ? m.name : "-")
					.Append(string.Format(CultureInfo.InvariantCulture, " ({0:0.##}, {1:0.##}, {2:0.##})", p.x, p.y, p.z)).Append('\n');
			}
		}
		StringBuilder sb = new StringBuilder();
		foreach (Transform root in roots) {
			sb.Append('[').Append(root.name).Append(']').Append(texts[root]).Append('\n');
			if (buttons[root].Length > 0) sb.Append("  buttons:").Append(buttons[root]).Append('\n');
		}
		if (drawn.Length > 0) sb.Append("drawn:\n").Append(drawn);
		return sb.ToString();
	}
}
