/*
 * Reads its options, sets up Engine, then runs a read–act–print loop. Each command line from
 * standard input becomes an input through Engine or SendMessage, Engine.Run advances the frames,
 * and screen() prints a text picture of the active UI roots, the enabled renderers, the looping
 * music and the last interface sound. The name and index that screen lists for a button are what
 * click and tap resolve through find, and both walk active() in the same order. The loop ends on
 * quit or at the end of input, and then PlayerPrefs are saved.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

// Does Unity's part: loads the scenes, runs frames of 1/30 s and turns commands read from
// standard input into clicks, touches and keys, printing the screen after each.
public static class Program {

	public static int Main(string[] args) {
		int seed = Environment.TickCount;
		string prefs = "player.prefs";
		// The bound stops one short of the end, so a trailing --seed or --prefs with no value is
		// ignored rather than read past the array, and unknown words are skipped. The seed
		// defaults to the tick count and is printed at start, so it can be passed back with
		// --seed.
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
		// quitRequested is checked before reading, so no line after quit is consumed.
		while (!Engine.quitRequested && (line = Console.ReadLine()) != null) {
			line = line.Trim();
			// Blank and '#' lines are neither echoed nor given frames, so a command script can
			// carry comments.
			if (line.Length == 0 || line.StartsWith("#")) continue;
			Console.WriteLine("> " + line);
			string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			// Cases that break run this many seconds and then print the screen. Cases that
			// continue skip both, so a failed or unknown command leaves the game untouched.
			float seconds = 1f;
			switch (w[0]) {
			case "show":
				break;
			case "click":
				// N counts from 0 among active objects with that name. number gives 0 when N is
				// absent, and the cast truncates, so "click Play 1.9" picks index 1.
				GameObject target = w.Length > 1 ? find(w[1], (int)number(w, 2)) : null;
				if (target == null) { Console.WriteLine("no active object named " + (w.Length > 1 ? w[1] : "")); continue; }
				// DontRequireReceiver: an object with no OnClick handler raises no error, and the
				// frames still run.
				target.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
				break;
			case "tap":
				if (w.Length < 2 || !tap(w[1], (int)number(w, 2))) continue;
				break;
			case "key":
				KeyCode key;
				// TryParse ignores case, so "escape" gives KeyCode.Escape. It also accepts a
				// numeric value.
				if (w.Length < 2 || !Enum.TryParse(w[1], true, out key)) { Console.WriteLine("unknown key"); continue; }
				Engine.PressKey(key);
				break;
			case "wait":
				// A value that is not a number gives 0 seconds, so Run(0) is called.
				seconds = w.Length > 1 ? number(w, 1) : 1f;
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
		// Reached both on quit and at the end of input. The exit code is 0 in both cases.
		PlayerPrefs.Save();
		Console.WriteLine("bye");
		return 0;
	}

	// The i-th word as a number; 0 when missing or not a number.
	static float number(string[] w, int i) {
		float f;
		// Invariant culture, so "0.5" parses the same under any locale.
		return i < w.Length && float.TryParse(w[i], NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0f;
	}

	static List<GameObject> active() {
		List<GameObject> list = new List<GameObject>();
		foreach (GameObject go in Engine.AllObjects()) {
			// The null check also drops destroyed objects, which Unity's equality treats as null.
			if (go != null && go.activeInHierarchy) list.Add(go);
		}
		return list;
	}

	public static GameObject find(string name, int n) {
		foreach (GameObject go in active()) {
			// n drops on each name match, so n = 2 returns the third matching active object in
			// Engine.AllObjects order.
			if (go.name == name && n-- == 0) return go;
		}
		return null;
	}

	// A finger where the object shows: the first camera whose ray from that point hits it (or a child).
	public static bool tap(string name, int n) {
		GameObject go = find(name, n);
		if (go == null) { Console.WriteLine("no active object named " + name); return false; }
		List<Transform> spots = new List<Transform>();
		// The points tried are each BoxCollider's position first (GetComponentsInChildren includes
		// go itself), then the object's own position as a last try.
		foreach (BoxCollider c in go.GetComponentsInChildren<BoxCollider>()) spots.Add(c.transform);
		spots.Add(go.transform);
		foreach (GameObject camObj in active()) {
			Camera cam = camObj.GetComponent<Camera>();
			if (cam == null || !cam.enabled) continue;
			foreach (Transform spot in spots) {
				Vector3 p = cam.WorldToScreenPoint(spot.position);
				RaycastHit hit;
				// A point outside the camera's pixel rect, or a ray that hits no collider, is
				// passed over.
				if (!cam.pixelRect.Contains(p) || !Physics.Raycast(cam.ScreenPointToRay(p), out hit)) continue;
				// The hit must be the object or a descendant. If another collider lies in front,
				// this point fails and the next is tried.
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
		// Includes t itself, so an object counts as under itself.
		for (; t != null; t = t.parent) {
			if (t == top) return true;
		}
		return false;
	}

	/// <summary>
	/// Returns the nearest T on t or any ancestor, or null once past the root.
	/// </summary>
	static T above<T>(Transform t) where T : Component {
		for (; t != null; t = t.parent) {
			T c = t.GetComponent<T>();
			if (c != null) return c;
		}
		return null;
	}

	// The screen: each active UIRoot with the labels and buttons a clipped list leaves in view, then
	// what is drawn (a bubble as one line: body colour, position and what it wears).
	public static string screen() {
		List<GameObject> all = active();
		List<Transform> roots = new List<Transform>();
		Dictionary<Transform, StringBuilder> texts = new Dictionary<Transform, StringBuilder>();
		Dictionary<Transform, List<string>> buttons = new Dictionary<Transform, List<string>>();
		Dictionary<string, int> seen = new Dictionary<string, int>();
		List<BubbleBlastBase> bubbles = new List<BubbleBlastBase>();
		Dictionary<BubbleBlastBase, string> bodies = new Dictionary<BubbleBlastBase, string>();
		Dictionary<BubbleBlastBase, StringBuilder> worn = new Dictionary<BubbleBlastBase, StringBuilder>();
		StringBuilder drawn = new StringBuilder();
		foreach (GameObject go in all) {
			int index;
			// TryGetValue leaves 0 for a new name, so index counts the earlier active objects with
			// this name (any object, not only buttons), which is the n that find expects.
			seen.TryGetValue(go.name, out index);
			seen[go.name] = index + 1;
			BubbleBlastBase bubble = above<BubbleBlastBase>(go.transform);
			UIRoot ui = above<UIRoot>(go.transform);
			// Roots are listed in the order their first object is met.
			if (ui != null && !roots.Contains(ui.transform)) {
				roots.Add(ui.transform);
				texts[ui.transform] = new StringBuilder();
				buttons[ui.transform] = new List<string>();
			}
			if (ui != null && !clipped(go.transform)) {
				UILabel label = go.GetComponent<UILabel>();
				if (label != null && !string.IsNullOrEmpty(label.text)) {
					// Strips NGUI colour tags such as [ff8800] and the closing [-].
					string text = Regex.Replace(label.text, @"\[[0-9A-Fa-f]{6}\]|\[-\]", "").Replace("\n", " ");
					texts[ui.transform].Append(" \"").Append(text).Append('"');
				}
				// A sprite wins over a texture. A texture shows the object's name, not an image
				// name.
				UIWidget look = go.GetComponent<UISprite>() != null ? (UIWidget)go.GetComponent<UISprite>() : go.GetComponent<UITexture>();
				if (look != null) texts[ui.transform].Append(" <").Append(look is UISprite ? ((UISprite)look).spriteName : go.name).Append('>');
				// Colliders under a bubble are not listed as buttons.
				if (bubble == null && go.GetComponent<BoxCollider>() != null) buttons[ui.transform].Add(go.name + "#" + index);
			}
			Renderer r = go.GetComponent<Renderer>();
			// Renderers are printed whether or not a panel clips them.
			if (r == null || !r.enabled) continue;
			string material = r.sharedMaterial != null ? r.sharedMaterial.name : "-";
			if (bubble == null) {
				drawn.Append("  ").Append(go.name).Append(' ').Append(material).Append(' ').Append(at(go.transform.position)).Append('\n');
			} else if (go.name == "BBBody") {
				if (!bubbles.Contains(bubble)) bubbles.Add(bubble);
				bodies[bubble] = material + " " + at(go.transform.position);
			} else {
				if (!worn.ContainsKey(bubble)) worn[bubble] = new StringBuilder(" wears");
				worn[bubble].Append(' ').Append(go.name);
			}
		}
		foreach (BubbleBlastBase b in bubbles) {
			drawn.Append("  ").Append(b.name).Append(' ').Append(bodies[b]);
			if (worn.ContainsKey(b)) drawn.Append(worn[b]);
			drawn.Append('\n');
		}
		StringBuilder sb = new StringBuilder();
		foreach (Transform root in roots) {
			sb.Append('[').Append(root.name).Append(']').Append(texts[root]).Append('\n');
			if (buttons[root].Count > 0) sb.Append("  buttons:").Append(collapse(buttons[root])).Append('\n');
		}
		if (drawn.Length > 0) sb.Append("drawn:\n").Append(drawn);
		foreach (GameObject go in all) {
			AudioSource music = go.GetComponent<AudioSource>();
			if (music != null && music.loop && music.isPlaying && music.clip != null) sb.Append("music: ").Append(music.clip.name).Append('\n');
		}
		// The interface sounds played since the last screen (the last one only).
		if (NGUITools.lastPlayedClip != null) sb.Append("sound: ").Append(NGUITools.lastPlayedClip.name).Append('\n');
		// Cleared so that the next screen reports only a sound played after this one.
		NGUITools.lastPlayedClip = null;
		return sb.ToString();
	}

	static string at(Vector3 p) {
		// "0.##" prints at most two decimals and drops trailing zeros, for example (1.5, 0,
		// -2.25).
		return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", p.x, p.y, p.z);
	}

	// Outside the clip range of a list panel it sits in.
	static bool clipped(Transform t) {
		for (Transform p = t.parent; p != null; p = p.parent) {
			UIPanel panel = p.GetComponent<UIPanel>();
			// A panel with no clip width does not clip, and the walk goes on to outer panels.
			if (panel == null || panel.clipRange.z <= 0f) continue;
			Vector3 local = p.InverseTransformPoint(t.position);
			Vector4 c = panel.clipRange;
			// clipRange holds the centre (x, y) and the size (z, w) in the panel's local space.
			// Only the object's pivot is tested. With (0, 0, 200, 100) and a local x of 120, |120
			// − 0| > 100, so the object is clipped.
			if (Mathf.Abs(local.x - c.x) > c.z / 2f || Mathf.Abs(local.y - c.y) > c.w / 2f) return true;
		}
		return false;
	}

	// "name#index" entries; a run of one name shows once with its indices for click NAME N.
	static string collapse(List<string> entries) {
		StringBuilder sb = new StringBuilder();
		for (int i = 0; i < entries.Count; ) {
			string name = entries[i].Substring(0, entries[i].LastIndexOf('#'));
			int j = i;
			while (j + 1 < entries.Count && entries[j + 1].StartsWith(name + "#") && entries[j + 1].LastIndexOf('#') == name.Length) j++;
			sb.Append(' ').Append(name);
			// Level#0, Level#1, Level#2, Back#0 gives " Level [0..2] Back". A name met once prints
			// without an index.
			if (j > i) sb.Append(" [").Append(entries[i].Substring(name.Length + 1)).Append("..").Append(entries[j].Substring(name.Length + 1)).Append(']');
			i = j + 1;
		}
		return sb.ToString();
	}
}
