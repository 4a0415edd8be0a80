// Stands in for NGUI 2.x NGUITools: children from prefabs, activation and interface sounds.
using UnityEngine;

public static class NGUITools
{
	static AudioSource mSource;

	// The last clip played, for the player and the tests (there is no sound here).
	public static AudioClip lastPlayedClip;

	public static float soundVolume { get; set; } = 1f;

	public static AudioSource PlaySound (AudioClip clip)
	{
		if (clip == null || soundVolume <= 0.01f) return null;
		if (mSource == null) {
			GameObject go = new GameObject("NGUITools sound");
			Object.DontDestroyOnLoad(go);
			mSource = go.AddComponent<AudioSource>();
		}
		mSource.clip = clip;
		mSource.volume = soundVolume;
		mSource.Play();
		lastPlayedClip = clip;
		return mSource;
	}

	public static GameObject AddChild (GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab) as GameObject;
		if (go != null && parent != null) {
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
		}
		return go;
	}

	public static void SetActive (GameObject go, bool state)
	{
		if (go != null) go.SetActive(state);
	}
}
