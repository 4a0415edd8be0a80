// Stands in for Unity's legacy Animation component, AnimationState and AnimationClip.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		public AnimationClip clip;
		public bool playAutomatically = true;

		List<AnimationClip> clips = new List<AnimationClip>();
		Dictionary<string, AnimationState> states;
		// Instantiate copies fields; a copy must not share the original's states.
		Animation statesOf;

		Dictionary<string, AnimationState> own()
		{
			if (statesOf != this) {
				Dictionary<string, AnimationState> mine = new Dictionary<string, AnimationState>();
				if (states != null)
					foreach (KeyValuePair<string, AnimationState> kv in states) mine[kv.Key] = kv.Value.copy();
				states = mine;
				clips = new List<AnimationClip>(clips);
				statesOf = this;
			}
			return states;
		}

		AnimationClip find(string name)
		{
			if (clip != null && clip.name == name) return clip;
			foreach (AnimationClip c in clips)
				if (c.name == name) return c;
			return null;
		}

		// The state of the default clip or of an added one; null for an unknown name.
		public AnimationState this[string name]
		{
			get
			{
				Dictionary<string, AnimationState> s = own();
				AnimationState st;
				if (s.TryGetValue(name, out st)) return st;
				AnimationClip c = find(name);
				if (c == null) return null;
				st = new AnimationState(c, name);
				s[name] = st;
				return st;
			}
		}

		public void AddClip(AnimationClip c, string newName)
		{
			own();
			AnimationClip named = new AnimationClip { name = newName, length = c.length };
			clips.Add(named);
		}

		public bool Play()
		{
			return clip != null && Play(clip.name);
		}

		public bool Play(string animation)
		{
			AnimationState st = this[animation];
			if (st == null) return false;
			foreach (AnimationState other in own().Values) other.playing = false;
			st.playing = true;
			return true;
		}

		public void Stop()
		{
			foreach (AnimationState st in own().Values) {
				st.playing = false;
				st.time = 0f;
			}
		}

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState st in own().Values)
					if (st.playing) return true;
				return false;
			}
		}

		public bool IsPlaying(string name)
		{
			AnimationState st = this[name];
			return st != null && st.playing;
		}
	}

	public class AnimationState
	{
		internal bool playing;

		public AnimationClip clip { get; private set; }
		public string name { get; set; }
		public float time { get; set; }
		public float speed { get; set; } = 1f;
		public bool enabled { get { return playing; } set { playing = value; } }
		public float length { get { return clip.length; } }
		public float normalizedTime
		{
			get { return clip.length > 0f ? time / clip.length : 0f; }
			set { time = value * clip.length; }
		}

		internal AnimationState(AnimationClip clip, string name)
		{
			this.clip = clip;
			this.name = name;
		}

		internal AnimationState copy()
		{
			return new AnimationState(clip, name) { time = time, speed = speed, playing = playing };
		}
	}

	public class AnimationClip : Object
	{
		public float length { get; set; }
		public bool legacy { get; set; } = true;
	}
}
