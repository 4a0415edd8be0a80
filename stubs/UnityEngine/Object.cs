// Stands in for UnityEngine.Object: names, fake null once destroyed, Destroy, Instantiate, FindObjectsOfType.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		string objectName = "";
		internal bool destroyed;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		// A destroyed object compares equal to null, as in Unity.
		public static bool operator ==(Object x, Object y) {
			bool xNull = ReferenceEquals(x, null) || x.destroyed;
			bool yNull = ReferenceEquals(y, null) || y.destroyed;
			if (xNull || yNull) return xNull && yNull;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

		public override bool Equals(object o) {
			if (o is Object other) return this == other;
			return o == null && destroyed;
		}

		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t) {
			if (obj) Engine.scheduleDestroy(obj, t);
		}

		public static void DestroyImmediate(Object obj) {
			if (obj) Engine.destroyNow(obj);
		}

		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target as GameObject;
			if (target is Component c) go = c.gameObject;
			if (go) go.keepOnLoad = true;
		}

		// The game copies GameObjects and components only.
		public static Object Instantiate(Object original) {
			Component c = original as Component;
			// Any other kind of Object fails the cast to GameObject here, where Unity can copy any
			// Object, materials included.
			return Engine.instantiate(c != null ? c.gameObject : (GameObject)original, c);
		}

		public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

		// Only the components of objects active in the hierarchy are found.
		public static Object[] FindObjectsOfType(Type type) {
			List<Object> found = new List<Object>();
			foreach (GameObject go in Engine.objects) {
				if (go.destroyed || !go.activeInHierarchy) continue;
				foreach (Component c in go.components) {
					if (type.IsInstanceOfType(c)) found.Add(c);
				}
			}
			// Asking for GameObject gives an empty array here, since only components are gathered;
			// Unity returns the active GameObjects.
			Object[] result = (Object[])Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++) result[i] = found[i];
			return result;
		}
	}
}
