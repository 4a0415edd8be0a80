// Stands in for UnityEngine.GameObject: components, active state, Find, messages.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool keepOnLoad;
		bool selfActive = true;
		readonly Transform tr;

		public string tag = "Untagged";

		public GameObject(string name) {
			this.name = name;
			tr = new Transform();
			tr.attach(this);
			Engine.objects.Add(this);
		}

		public Transform transform { get { return tr; } }

		public bool activeSelf { get { return selfActive; } }

		public bool activeInHierarchy {
			get {
				for (Transform t = tr; t != null; t = t.parentTransform) {
					if (!t.gameObject.selfActive) return false;
				}
				return true;
			}
		}

		// Unity 3's property: active in the hierarchy.
		public bool active { get { return activeInHierarchy; } }

		public void SetActive(bool value) {
			if (selfActive == value) return;
			selfActive = value;
			Engine.refreshTree(this);
		}

		internal void setActiveQuiet(bool value) { selfActive = value; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type) {
			Component c = addQuiet(type);
			Engine.refreshComponent(c);
			return c;
		}

		// Adds a component without running Awake/OnEnable (Instantiate runs them once the copy is whole).
		internal Component addQuiet(Type type) {
			Component c = (Component)Activator.CreateInstance(type, true);
			c.attach(this);
			if (c is MonoBehaviour mb) Engine.behaviours.Add(mb);
			return c;
		}

		public T GetComponent<T>() {
			foreach (Component c in components) {
				if (c is T t) return t;
			}
			return default(T);
		}

		public T GetComponentInChildren<T>() {
			T[] all = GetComponentsInChildren<T>();
			return all.Length > 0 ? all[0] : default(T);
		}

		// This object's and its children's, active ones only.
		public T[] GetComponentsInChildren<T>() {
			List<T> list = new List<T>();
			collect(this, list);
			return list.ToArray();
		}

		static void collect<T>(GameObject go, List<T> list) {
			if (!go.activeInHierarchy) return;
			foreach (Component c in go.components) {
				if (c is T t) list.Add(t);
			}
			foreach (Transform child in go.tr.children) collect(child.gameObject, list);
		}

		// The first object with that name that is active in the hierarchy.
		public static GameObject Find(string name) {
			// Unlike Unity, a name containing '/' is not read as a path through the hierarchy; it
			// must equal one object's whole name.
			foreach (GameObject go in Engine.objects) {
				if (!go.destroyed && go.name == name && go.activeInHierarchy) return go;
			}
			return null;
		}

		/// <summary>
		/// options is ignored, so a missing receiver never logs an error, as Unity's
		/// RequireReceiver would.
		/// </summary>
		public void SendMessage(string methodName, object value, SendMessageOptions options) { Engine.sendMessage(this, methodName, value, true, false); }

		public void BroadcastMessage(string methodName, SendMessageOptions options) { Engine.sendMessage(this, methodName, null, false, true); }
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) { Engine.sendMessage(this, methodName, parameter, true, true); }
	}
}
