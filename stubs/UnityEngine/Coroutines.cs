// Stands in for Unity's coroutine types: YieldInstruction, WaitForSeconds, Coroutine (run by Engine).
using System.Collections;

namespace UnityEngine {
	public class YieldInstruction {}

	public sealed class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction {
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal bool done;
		// What the routine waits for: a frame number, a game time, or a WWW to finish.
		internal int resumeFrame;
		internal float resumeTime;
		internal WWW waitFor;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) {
			this.owner = owner;
			this.routine = routine;
		}
	}
}
