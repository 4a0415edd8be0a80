using UnityEngine;

/// <summary>
/// Settings screen: the music and sound switches show the state kept in GlobalManager.
/// </summary>
public class UISettings : MonoBehaviour {

	public UILabel MusicLabel;
	public UILabel SoundLabel;

	public void loadSettings() {
		MusicLabel.text = TextManager.GetText(GlobalManager.Instance.isMusicOn() ? "Music : On" : "Music : Off");
		SoundLabel.text = TextManager.GetText(GlobalManager.Instance.isSoundOn() ? "Sound : On" : "Sound : Off");
	}
}
