// Stands in for UnityEngine.Time: fixed frame steps chosen by Engine.
namespace UnityEngine {
	public static class Time {
		static float scale = 1f;

		// Game time at the start of this frame (scaled).
		public static float time { get; internal set; }

		public static float deltaTime { get { return Engine.frameTime * scale; } }

		public static float timeScale {
			get { return scale; }
			set { scale = value < 0f ? 0f : value; }
		}
	}
}
