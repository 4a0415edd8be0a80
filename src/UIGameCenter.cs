using UnityEngine;

/// <summary>
/// Game services screen: achievements, leaderboards and sign out when signed in, sign in otherwise.
/// </summary>
public class UIGameCenter : MonoBehaviour {

	public GameObject SignedInButtons;
	public GameObject SignedOutButtons;

	public void setGameCenterUI() {
		bool signedIn = PluginScript.Instance.isSignedIn();
		NGUITools.SetActive(SignedInButtons, signedIn);
		NGUITools.SetActive(SignedOutButtons, !signedIn);
	}
}
