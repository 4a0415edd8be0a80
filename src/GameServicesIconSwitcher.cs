using UnityEngine;

/// <summary>
/// Home game services button: its icon shows whether the player is signed in.
/// </summary>
public class GameServicesIconSwitcher : MonoBehaviour {

	public UISprite icon;

	void Start() {
		setGplusUITexture();
	}

	public void setGplusUITexture() {
		icon.spriteName = PluginScript.Instance.isSignedIn() ? "gplus_on" : "gplus_off";
	}
}
