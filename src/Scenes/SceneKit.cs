using UnityEngine;
using System.Collections.Generic;

// Helpers the scene builders share: what the Unity editor would have made by hand.
public static class SceneKit {

	// Assets are shared across scenes, as in Unity.
	static Dictionary<string, Material> materials = new Dictionary<string, Material>();
	static Dictionary<string, AudioClip> clips = new Dictionary<string, AudioClip>();

	public static void register() {
		Engine.RegisterScene("Home", HomeScene.build);
		Engine.RegisterScene("Game", GameScene.build);
	}

	public static GameObject obj(string name, Transform parent) {
		return obj(name, parent, Vector3.zero);
	}

	public static GameObject obj(string name, Transform parent, Vector3 localPosition) {
		GameObject go = new GameObject(name);
		if (parent != null) {
			go.transform.parent = parent;
		}
		go.transform.localPosition = localPosition;
		go.transform.localScale = Vector3.one;
		return go;
	}

	// Prefabs live under an inactive holder: they wake only as copies.
	public static Transform prefabHolder(string name) {
		GameObject go = new GameObject(name);
		go.SetActive(false);
		return go.transform;
	}

	public static UILabel label(Transform parent, string name, string text, Vector3 localPosition) {
		UILabel l = obj(name, parent, localPosition).AddComponent<UILabel>();
		l.text = text;
		return l;
	}

	public static UISprite sprite(Transform parent, string name, string spriteName, Vector3 localPosition) {
		UISprite s = obj(name, parent, localPosition).AddComponent<UISprite>();
		s.spriteName = spriteName;
		return s;
	}

	// A tappable NGUI button: named after its enum value, a collider so the touch lands, T gets OnClick.
	public static T button<T>(Transform parent, string name, Vector3 localPosition) where T : Component {
		GameObject go = obj(name, parent, localPosition);
		go.AddComponent<BoxCollider>().size = new Vector3(100f, 60f, 1f);
		return go.AddComponent<T>();
	}

	// A screen of the NGUI interface: a UIRoot holding one panel.
	public static UIRoot root(string name) {
		return root(name, null);
	}

	public static UIRoot root(string name, Transform parent) {
		GameObject go = obj(name, parent);
		UIRoot r = go.AddComponent<UIRoot>();
		r.manualHeight = 800;
		go.AddComponent<UIPanel>();
		return r;
	}

	public static Material material(string name) {
		Material m;
		if (!materials.TryGetValue(name, out m)) {
			m = new Material(Shader.Find("Diffuse"));
			m.name = name;
			m.color = colorOf(name);
			materials[name] = m;
		}
		return m;
	}

	static Color colorOf(string name) {
		if (name.EndsWith("Red")) return new Color(1f, 0.2f, 0.2f, 1f);
		if (name.EndsWith("Green")) return new Color(0.2f, 0.9f, 0.2f, 1f);
		if (name.EndsWith("Yellow")) return new Color(1f, 0.9f, 0.1f, 1f);
		if (name.EndsWith("Blue")) return new Color(0.2f, 0.4f, 1f, 1f);
		return new Color(1f, 1f, 1f, 1f);
	}

	public static AudioClip clip(string name) {
		AudioClip c;
		if (!clips.TryGetValue(name, out c)) {
			c = AudioClip.Create(name, 4410, 1, 44100, false);
			clips[name] = c;
		}
		return c;
	}

	public static Mesh mesh(string name) {
		Mesh m = new Mesh();
		m.name = name;
		return m;
	}

	// A drawn placeholder: empty mesh and a renderer with the named material.
	public static MeshRenderer drawn(string name, Transform parent, string materialName, Vector3 localPosition) {
		GameObject go = obj(name, parent, localPosition);
		go.AddComponent<MeshFilter>().sharedMesh = mesh(name);
		MeshRenderer r = go.AddComponent<MeshRenderer>();
		r.sharedMaterial = material(materialName);
		return r;
	}

	public static Camera camera(string name, Transform parent, Vector3 localPosition, float orthographicSize) {
		GameObject go = obj(name, parent, localPosition);
		Camera c = go.AddComponent<Camera>();
		c.orthographic = true;
		c.orthographicSize = orthographicSize;
		return c;
	}
}
