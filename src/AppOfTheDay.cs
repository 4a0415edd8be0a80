using UnityEngine;

/// <summary>
/// Home button for the promoted app of the day; its look stays hidden until the plugin says one is
/// ready.
/// </summary>
public class AppOfTheDay : MonoBehaviour {

	public GameObject look;

	// Static: the plugin says it once, and a Home built again later still shows it.
	private static string appKey = null;

	void Start() {
		NGUITools.SetActive(look, appKey != null);
	}

	public void AppOfTheDayReady(string key) {
		appKey = key;
		NGUITools.SetActive(look, true);
	}

	void OnClick() {
		if (appKey == null) {
			return;
		}
		PluginScript.Instance.track("AppOfTheDay/" + appKey);
		PluginScript.Instance.showNews();
	}
}
