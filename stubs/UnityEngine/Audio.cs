// Stands in for Unity's AudioSource and AudioClip: no sound, but what plays can be read.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		AudioClip currentClip;
		float vol = 1f;
		bool looping;
		bool playing;
		float startedAt;

		public AudioClip clip { get { return currentClip; } set { currentClip = value; } }
		public float volume { get { return vol; } set { vol = Mathf.Clamp01(value); } }
		public bool loop { get { return looping; } set { looping = value; } }

		public void Play()
		{
			playing = currentClip != null;
			startedAt = Time.time;
		}

		public void Stop() { playing = false; }

		// A non-looping clip stops by itself at its end (in scaled game time).
		public bool isPlaying
		{
			get
			{
				if (playing && !looping && currentClip != null && Time.time - startedAt >= currentClip.length)
					playing = false;
				return playing;
			}
		}
	}

	public class AudioClip : Object
	{
		// In seconds.
		public float length { get; private set; }

		// A silent clip.
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			AudioClip c = new AudioClip();
			c.name = name;
			c.length = frequency > 0 ? (float)lengthSamples / frequency : 0f;
			return c;
		}
	}
}
