// Stands in for UnityEngine.Input: the back key and one-finger taps injected by Engine.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Input {
		internal static readonly List<KeyCode> keysDown = new List<KeyCode>();
		internal static bool fire1Up;
		internal static Vector3 pointer;

		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

		// Only "Fire1" (the touch) is mapped.
		public static bool GetButtonUp(string buttonName) { return fire1Up && buttonName == "Fire1"; }

		public static Vector3 mousePosition { get { return pointer; } }
	}
}
