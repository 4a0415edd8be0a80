// Stands in for Unity's AudioSource and AudioClip: no sound, but what plays can be read.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		AudioClip currentClip;
		float vol = 1f;
		float pitchValue = 1f;
		bool looping;
		bool playing;
		float startedAt;

		public AudioClip clip { get { return currentClip; } set { currentClip = value; } }
		public float volume { get { return vol; } set { vol = Mathf.Clamp01(value); } }
		public float pitch { get { return pitchValue; } set { pitchValue = value; } }
		public bool loop { get { return looping; } set { looping = value; } }
		public bool mute { get; set; }
		public bool playOnAwake { get; set; } = true;

		public void Play()
		{
			playing = currentClip != null;
			startedAt = Time.time;
		}

		public void Stop() { playing = false; }

		public void PlayOneShot(AudioClip c) { PlayOneShot(c, 1f); }
		public void PlayOneShot(AudioClip c, float volumeScale) { lastOneShot = c; }

		// The last clip given to PlayOneShot, so a test can tell what sounded.
		public AudioClip lastOneShot { get; private set; }

		// A non-looping clip stops by itself at its end (in scaled game time).
		public bool isPlaying
		{
			get
			{
				if (playing && !looping && currentClip != null && Time.time - startedAt >= currentClip.length / Mathf.Max(pitchValue, 0.01f))
					playing = false;
				return playing;
			}
		}
	}

	public class AudioClip : Object
	{
		public int samples { get; private set; }
		public int channels { get; private set; }
		public int frequency { get; private set; }
		public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }

		// A silent clip.
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			AudioClip c = new AudioClip();
			c.name = name;
			c.samples = lengthSamples;
			c.channels = channels;
			c.frequency = frequency;
			return c;
		}
	}
}
