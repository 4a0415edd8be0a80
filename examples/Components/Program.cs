using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

// Does the editor's part for the components placed by hand (CubeSpawn, AnimMorphByScriptSample,
// MeshCombine, XMLToMsgID): builds each on its own object with its inspector fields set, runs ten
// seconds of frames and prints what each did. Run from the repository's root; the arguments
// are the languages XMLToMsgID converts.
public static class ComponentsExample {

	public static int Main(string[] args) {
		Engine.resourcesRoot = "Assets/Resources";
		Engine.frameTime = 1f / 30f;
		Engine.Reset();
		// Each language file's time before the run, to tell which ones XMLToMsgID wrote.
		Dictionary<string, DateTime> before = new Dictionary<string, DateTime>();
		foreach (string lang in args) {
			before[lang] = File.GetLastWriteTimeUtc(path(lang));
		}

		Transform prefabs = SceneKit.prefabHolder("Prefabs");
		CubeSpawn spawn = new GameObject("CubeSpawn").AddComponent<CubeSpawn>();
		spawn.m_cubePrefab = SceneKit.drawn("Cube", prefabs, "Cube", Vector3.zero).gameObject;
		spawn.m_cubelogoPrefab = SceneKit.drawn("CubeLogo", prefabs, "Logo", Vector3.zero).gameObject;

		GameObject face = new GameObject("Face");
		PolyMorpher morph = face.AddComponent<PolyMorpher>();
		face.AddComponent<AnimMorphByScriptSample>().m_shapeName = "smile";

		new GameObject("Translator").AddComponent<XMLToMsgID>().liste.AddRange(args);

		for (int s = 1; s <= 10; s++) {
			Engine.Run(1f);
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "morph: at {0:F2} s smile weighs {1:F3}", Time.time - Time.deltaTime, morph.GetShapeWeight("smile")));
		}
		foreach (GameObject go in Engine.AllObjects()) {
			if (go.name.EndsWith("(Clone)")) {
				Material m = go.GetComponent<Renderer>().sharedMaterial;
				Console.WriteLine("spawned: " + go.name + " " + m.name + " " + m.color);
			}
		}

		// A parent with child meshes (a quad each), one of them hidden and one without a mesh.
		GameObject decor = new GameObject("Decor");
		SceneKit.drawn("Rock", decor.transform, "Stone", new Vector3(1, 0, 0));
		SceneKit.drawn("Tree", decor.transform, "Leaf", new Vector3(0, 2, 0));
		SceneKit.drawn("Hidden", decor.transform, "Leaf", new Vector3(0, 5, 0)).enabled = false;
		SceneKit.drawn("Empty", decor.transform, "Leaf", new Vector3(0, 7, 0)).GetComponent<MeshFilter>().sharedMesh = null;
		List<Renderer> shown = new List<Renderer>();
		foreach (Transform child in decor.transform) {
			MeshFilter f = child.GetComponent<MeshFilter>();
			if (f.sharedMesh != null) f.sharedMesh.vertices = new[] { Vector3.zero, Vector3.right, Vector3.up, new Vector3(1, 1, 0) };
			if (child.GetComponent<Renderer>().enabled) shown.Add(child.GetComponent<Renderer>());
		}
		new MeshCombine().combineMeshes(decor);
		List<string> combined = new List<string>(), skipped = new List<string>();
		foreach (Transform child in decor.transform) {
			Renderer r = child.GetComponent<Renderer>();
			(shown.Contains(r) && !r.enabled ? combined : skipped).Add(child.name);
		}
		Console.WriteLine("combined: " + decor.GetComponent<MeshFilter>().sharedMesh.vertices.Length + " vertices from "
			+ string.Join(", ", combined) + " in " + decor.GetComponent<Renderer>().sharedMaterial.name + "; skipped " + string.Join(", ", skipped));

		foreach (string lang in args) {
			if (File.Exists(path(lang)) && File.GetLastWriteTimeUtc(path(lang)) != before[lang]) {
				int texts = Array.FindAll(File.ReadAllLines(path(lang)), l => l.StartsWith("msgid ")).Length;
				Console.WriteLine("translated: " + path(lang) + " holds " + texts + " texts");
			}
		}
		foreach (Exception e in Engine.exceptions) {
			Console.WriteLine("error: " + e.Message);
		}
		return Engine.exceptions.Count == 0 ? 0 : 1;
	}

	// Where XMLToMsgID writes a language's msgid file.
	static string path(string lang) {
		return "Assets/Resources/Languages/string-" + lang + ".txt";
	}
}
