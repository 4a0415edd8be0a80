// Stands in for the Unity player loop: the player and the tests drive the engine through this.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Unlike Unity's player loop, the only per-frame callbacks here are Start, Update and
	/// LateUpdate, with coroutines resumed between the last two; FixedUpdate, OnGUI and physics are
	/// never run.
	/// </summary>
	public static class Engine {
		public static float frameTime = 1f / 30f;
		public static string prefsPath;
		public static string resourcesRoot = "Assets/Resources";
		public static bool quitRequested;
		// Every exception a game callback threw (Unity logs them and goes on); tests can read it.
		public static readonly List<Exception> exceptions = new List<Exception>();

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static string pendingLevel;
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static List<Action> nextFrame = new List<Action>();
		static readonly List<KeyValuePair<Object, float>> pendingDestroys = new List<KeyValuePair<Object, float>>();
		static readonly List<KeyCode> pendingKeys = new List<KeyCode>();
		static bool pendingTouch;
		static Vector3 touchPoint;
		static int frame;
		static bool building;

		public static void Reset() {
			foreach (GameObject go in objects) markDestroyed(go);
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			nextFrame.Clear();
			pendingDestroys.Clear();
			pendingKeys.Clear();
			pendingTouch = false;
			pendingLevel = null;
			Input.keysDown.Clear();
			Input.fire1Up = false;
			Input.pointer = Vector3.zero;
			Time.time = 0f;
			Time.timeScale = 1f;
			Application.loadedLevelName = null;
			quitRequested = false;
			exceptions.Clear();
			frame = 0;
			building = false;
			PlayerPrefs.Reload();
		}

		public static void RegisterScene(string name, Action build) { scenes[name] = build; }

		public static void LoadScene(string name) {
			Application.LoadLevel(name);
			Step();
		}

		public static void Run(float seconds) {
			int frames = (int)Math.Round(seconds / frameTime);
			for (int i = 0; i < frames && !quitRequested; i++) Step();
		}

		public static void NextFrame(Action action) { nextFrame.Add(action); }

		public static void PressKey(KeyCode key) { pendingKeys.Add(key); }

		public static void Touch(Vector3 screenPoint) {
			pendingTouch = true;
			touchPoint = screenPoint;
		}

		public static List<GameObject> AllObjects() { return objects.FindAll(go => !go.destroyed); }

		public static void ApplicationPause(bool paused) {
			foreach (MonoBehaviour mb in behaviours.ToArray()) {
				if (mb.destroyed || !mb.gameObject.activeInHierarchy) continue;
				MethodInfo m = findMethod(mb.GetType(), "OnApplicationPause", 1);
				if (m != null) invoke(mb, m, new object[] { paused });
			}
		}

		public static void Step() {
			List<Action> actions = nextFrame;
			nextFrame = new List<Action>();
			foreach (Action a in actions) {
				try { a(); } catch (Exception e) { report(e); }
			}

			Input.keysDown.AddRange(pendingKeys);
			pendingKeys.Clear();
			Input.fire1Up = pendingTouch;
			if (pendingTouch) Input.pointer = touchPoint;
			pendingTouch = false;

			runStarts();
			MonoBehaviour[] all = behaviours.ToArray();
			foreach (MonoBehaviour mb in all) {
				if (mb.live && mb.started && !mb.destroyed) call(mb, "Update");
			}
			advanceCoroutines();
			foreach (MonoBehaviour mb in all) {
				if (mb.live && mb.started && !mb.destroyed) call(mb, "LateUpdate");
			}

			applyDestroys();
			if (pendingLevel != null) {
				loadLevel();
				applyDestroys();
			}
			objects.RemoveAll(go => go.destroyed);
			behaviours.RemoveAll(mb => mb.destroyed);

			Input.keysDown.Clear();
			Input.fire1Up = false;
			Time.time += Time.deltaTime;
			frame++;
		}

		// Start runs before a behaviour's first Update; a Start may create objects whose Start follows.
		static void runStarts() {
			bool again = true;
			while (again) {
				again = false;
				foreach (MonoBehaviour mb in behaviours.ToArray()) {
					if (mb.started || !mb.live || mb.destroyed) continue;
					mb.started = true;
					again = true;
					object r = call(mb, "Start");
					if (r is IEnumerator routine) startCoroutine(mb, routine);
				}
			}
		}

		static void loadLevel() {
			string name = pendingLevel;
			pendingLevel = null;
			Action build;
			if (!scenes.TryGetValue(name, out build)) {
				// Unity only logs an error for a level it cannot load; here the failure is also
				// added to exceptions, where tests can see it.
				report(new InvalidOperationException("Level '" + name + "' couldn't be loaded: no such scene"));
				return;
			}
			foreach (GameObject go in objects.ToArray()) {
				if (!go.destroyed && go.transform.parentTransform == null && !go.keepOnLoad) destroyNow(go);
			}
			Application.loadedLevelName = name;
			// As a Unity scene loads: every object and field first, then Awake/OnEnable.
			building = true;
			try {
				build();
			} finally {
				building = false;
			}
			foreach (GameObject go in objects.ToArray()) {
				if (go.transform.parentTransform == null) refreshTree(go);
			}
		}

		// --- lifecycle -------------------------------------------------------------------------

		static readonly Dictionary<(Type, string, int), MethodInfo> methodCache = new Dictionary<(Type, string, int), MethodInfo>();

		// The most derived method of that name and parameter count, any visibility, below MonoBehaviour.
		internal static MethodInfo findMethod(Type type, string name, int paramCount) {
			var key = (type, name, paramCount);
			MethodInfo found;
			if (methodCache.TryGetValue(key, out found)) return found;
			for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name == name && m.GetParameters().Length == paramCount && !m.IsGenericMethodDefinition) {
						found = m;
						break;
					}
				}
			}
			methodCache[key] = found;
			return found;
		}

		// A lifecycle method (Awake, Start, Update, ...) the behaviour has, if any.
		static object call(MonoBehaviour mb, string name) {
			MethodInfo m = findMethod(mb.GetType(), name, 0);
			return m == null ? null : invoke(mb, m, null);
		}

		internal static object invoke(object target, MethodInfo m, object[] args) {
			try {
				return m.Invoke(target, args);
			} catch (TargetInvocationException e) {
				report(e.InnerException ?? e);
				return null;
			}
		}

		static readonly HashSet<string> printed = new HashSet<string>();

		// Each distinct exception is printed once, so one failing Update does not flood the output.
		static void report(Exception e) {
			exceptions.Add(e);
			string text = e.ToString();
			if (printed.Add(text)) Console.Error.WriteLine("Exception: " + text);
		}

		// Brings every behaviour of the object and its children in line with its active state.
		internal static void refreshTree(GameObject go) {
			if (go.destroyed || building) return;
			foreach (Component c in go.components.ToArray()) refreshComponent(c);
			foreach (Transform child in go.transform.children.ToArray()) refreshTree(child.gameObject);
		}

		// Awake once active in the hierarchy; OnEnable/OnDisable as active-and-enabled changes.
		internal static void refreshComponent(Component c) {
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || mb.destroyed || building) return;
			bool active = mb.gameObject.activeInHierarchy;
			if (active && !mb.awoken) {
				mb.awoken = true;
				call(mb, "Awake");
				if (mb.destroyed) return;
				active = mb.gameObject.activeInHierarchy;
			}
			bool live = active && mb.enabled;
			if (live && !mb.live) {
				mb.live = true;
				call(mb, "OnEnable");
			} else if (!live && mb.live) {
				mb.live = false;
				call(mb, "OnDisable");
			}
			if (!active) stopCoroutines(mb);
		}

		// Every caller passes DontRequireReceiver: an object without the method is passed over.
		internal static void sendMessage(GameObject go, string name, object arg, bool hasArg, bool broadcast) {
			foreach (Component c in go.components.ToArray()) {
				if (!(c is MonoBehaviour) || c.destroyed) continue;
				Type t = c.GetType();
				MethodInfo m = hasArg ? findMethod(t, name, 1) : null;
				if (m != null && (arg == null ? !m.GetParameters()[0].ParameterType.IsValueType : m.GetParameters()[0].ParameterType.IsInstanceOfType(arg))) {
					invoke(c, m, new object[] { arg });
				} else if ((m = findMethod(t, name, 0)) != null) {
					invoke(c, m, null);
				}
			}
			if (broadcast) {
				foreach (Transform child in go.transform.children.ToArray()) {
					if (!child.destroyed && child.gameObject.activeInHierarchy) sendMessage(child.gameObject, name, arg, hasArg, true);
				}
			}
		}

		// --- destruction -----------------------------------------------------------------------

		internal static void scheduleDestroy(Object obj, float t) {
			pendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		static void applyDestroys() {
			for (int i = 0; i < pendingDestroys.Count; ) {
				KeyValuePair<Object, float> p = pendingDestroys[i];
				if (p.Value > Time.time) {
					i++;
					continue;
				}
				pendingDestroys.RemoveAt(i);
				destroyNow(p.Key);
			}
		}

		internal static void destroyNow(Object obj) {
			if (!obj) return;
			if (obj is GameObject go) {
				notifyDestroy(go);
				if (go.destroyed) return;
				Transform parent = go.transform.parentTransform;
				if (parent != null) parent.children.Remove(go.transform);
				markDestroyed(go);
			} else if (obj is Component c) {
				if (c is MonoBehaviour mb) notifyDestroy(mb);
				c.gameObject.components.Remove(c);
				c.destroyed = true;
			}
		}

		static void notifyDestroy(GameObject go) {
			foreach (Component c in go.components.ToArray()) {
				if (c is MonoBehaviour mb) notifyDestroy(mb);
			}
			foreach (Transform child in go.transform.children.ToArray()) notifyDestroy(child.gameObject);
		}

		/// <summary>
		/// Unity also calls OnDestroy on a destroyed behaviour whose Awake ran; here destruction
		/// only calls OnDisable, and only if the behaviour is live, then stops its coroutines.
		/// </summary>
		static void notifyDestroy(MonoBehaviour mb) {
			if (mb.live) {
				mb.live = false;
				call(mb, "OnDisable");
			}
			stopCoroutines(mb);
		}

		static void markDestroyed(GameObject go) {
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			foreach (Transform child in go.transform.children) markDestroyed(child.gameObject);
		}

		// --- coroutines ------------------------------------------------------------------------

		internal static Coroutine startCoroutine(MonoBehaviour owner, IEnumerator routine) {
			if (routine == null) return null;
			if (!owner.gameObject.activeInHierarchy) {
				Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine(owner, routine);
			coroutines.Add(co);
			resume(co);
			return co;
		}

		internal static void stopCoroutines(MonoBehaviour owner) {
			foreach (Coroutine co in coroutines) {
				if (co.owner == (object)owner) co.done = true;
			}
		}

		static void advanceCoroutines() {
			foreach (Coroutine co in coroutines.ToArray()) {
				if (co.done) continue;
				if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) {
					co.done = true;
					continue;
				}
				if (co.waitFor != null ? !co.waitFor.isDone : frame < co.resumeFrame || Time.time < co.resumeTime) continue;
				resume(co);
			}
			coroutines.RemoveAll(co => co.done);
		}

		// Runs the routine to its next yield and notes what it waits for.
		static void resume(Coroutine co) {
			try {
				if (!co.routine.MoveNext()) {
					co.done = true;
					return;
				}
			} catch (Exception e) {
				report(e);
				co.done = true;
				return;
			}
			object y = co.routine.Current;
			// Unlike Unity, where yielding a Coroutine waits until that coroutine finishes, any
			// yielded value other than a WWW or a WaitForSeconds, a nested Coroutine included,
			// waits just one frame.
			co.waitFor = y as WWW;
			co.resumeFrame = frame + 1;
			co.resumeTime = y is WaitForSeconds w ? Time.time + w.seconds : 0f;
		}

		// --- Instantiate -----------------------------------------------------------------------

		internal static Object instantiate(GameObject original, Component wanted) {
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = cloneTree(original, null, map);
			copy.name = original.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> p in map) {
				if (p.Key is Component c && !(c is Transform)) copyFields(c, (Component)p.Value, map);
			}
			refreshTree(copy);
			return wanted != null ? map[wanted] : copy;
		}

		static GameObject cloneTree(GameObject original, Transform parent, Dictionary<Object, Object> map) {
			GameObject go = new GameObject(original.name);
			go.tag = original.tag;
			go.setActiveQuiet(original.activeSelf);
			map[original] = go;
			map[original.transform] = go.transform;
			Transform t = go.transform;
			if (parent != null) {
				t.parentTransform = parent;
				parent.children.Add(t);
			}
			t.localPosition = original.transform.localPosition;
			t.localRotation = original.transform.localRotation;
			t.localScale = original.transform.localScale;
			foreach (Component c in original.components) {
				if (!(c is Transform)) map[c] = go.addQuiet(c.GetType());
			}
			foreach (Transform child in original.transform.children) cloneTree(child.gameObject, t, map);
			return go;
		}

		static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

		// A MonoBehaviour copies what Unity serializes: public fields and [SerializeField] ones, of
		// serializable types. A built-in stand-in copies every field it declares but [NonSerialized] ones.
		static FieldInfo[] copiedFields(Type type) {
			FieldInfo[] fields;
			if (fieldCache.TryGetValue(type, out fields)) return fields;
			bool script = typeof(MonoBehaviour).IsAssignableFrom(type);
			List<FieldInfo> list = new List<FieldInfo>();
			for (Type t = type; t != typeof(Component); t = t.BaseType) {
				if (t == typeof(MonoBehaviour)) continue;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
					if (script && t != typeof(Behaviour)) {
						if (f.IsInitOnly || !serializable(f.FieldType)) continue;
						if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
					}
					list.Add(f);
				}
			}
			fields = list.ToArray();
			fieldCache[type] = fields;
			return fields;
		}

		/// <summary>
		/// Unlike Unity, custom [Serializable] classes and structs never count, so such fields keep
		/// their defaults in a clone, while jagged arrays, nested Lists and arrays of Lists do
		/// count, though Unity does not serialize them.
		/// </summary>
		static bool serializable(Type t) {
			if (t.IsArray) return t.GetArrayRank() == 1 && serializable(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return serializable(t.GetGenericArguments()[0]);
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || (t.IsValueType && t.Namespace == "UnityEngine");
		}

		static void copyFields(Component from, Component to, Dictionary<Object, Object> map) {
			bool script = from is MonoBehaviour;
			foreach (FieldInfo f in copiedFields(from.GetType())) {
				object v = f.GetValue(from);
				f.SetValue(to, script ? remap(v, map) : v);
			}
		}

		// References into the copied hierarchy point at the copies; lists and arrays are copied, as
		// Unity's serialization does.
		static object remap(object v, Dictionary<Object, Object> map) {
			if (v is Object o) {
				Object r;
				return map.TryGetValue(o, out r) ? r : o;
			}
			if (v is Array a) {
				Array copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) copy.SetValue(remap(a.GetValue(i), map), i);
				return copy;
			}
			if (v is IList list) {
				IList copy = (IList)Activator.CreateInstance(v.GetType());
				foreach (object item in list) copy.Add(remap(item, map));
				return copy;
			}
			return v;
		}
	}
}
