// Stands in for UnityEngine.Component, Behaviour and MonoBehaviour (lifecycle driven by Engine).
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public class Component : Object {
		GameObject owner;

		internal void attach(GameObject go) {
			owner = go;
			go.components.Add(this);
		}

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }

		public override string name {
			get { return owner != null ? owner.name : base.name; }
			set { if (owner != null) owner.name = value; else base.name = value; }
		}

		public T GetComponent<T>() { return owner.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }

		public void BroadcastMessage(string methodName, SendMessageOptions options) { owner.BroadcastMessage(methodName, options); }
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) { owner.BroadcastMessage(methodName, parameter, options); }
	}

	public class Behaviour : Component {
		bool isEnabled = true;

		public bool enabled {
			get { return isEnabled; }
			set {
				if (isEnabled == value) return;
				isEnabled = value;
				if (gameObject != null) Engine.refreshComponent(this);
			}
		}
	}

	public class MonoBehaviour : Behaviour {
		// Lifecycle state kept by Engine: Awake called, OnEnable in force, Start called.
		internal bool awoken, live, started;

		public static void print(object message) { Debug.Log(message); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.startCoroutine(this, routine); }

		public Coroutine StartCoroutine(string methodName) {
			MethodInfo m = Engine.findMethod(GetType(), methodName, 0);
			if (m == null) {
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return StartCoroutine((IEnumerator)Engine.invoke(this, m, null));
		}
	}
}
