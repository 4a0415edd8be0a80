// Stands in for Unity's legacy Animation component, AnimationState and AnimationClip: nothing plays, a state keeps its time.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		public AnimationClip clip;

		// Replaced, never changed in place: an Instantiate copy shares it.
		List<string> added = new List<string>();
		// Run-time state, which Instantiate does not copy.
		[NonSerialized] Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		// The state of the default clip or of an added one; null for an unknown name.
		public AnimationState this[string name]
		{
			get
			{
				AnimationState st;
				if (!states.TryGetValue(name, out st) && ((clip != null && clip.name == name) || added.Contains(name))) {
					st = new AnimationState();
					states[name] = st;
				}
				return st;
			}
		}

		// Nothing plays, so only the state's name is kept.
		public void AddClip(AnimationClip c, string newName)
		{
			added = new List<string>(added) { newName };
		}
	}

	public class AnimationState
	{
		public float time { get; set; }
	}

	public class AnimationClip : Object
	{
	}
}
