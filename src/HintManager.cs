using UnityEngine;
using System;
using System.Globalization;

/// <summary>
/// Singleton kept across scenes deciding whether a hint may be used: always once all solutions
/// are bought, else one free hint a day. Levels whose hint was given ("givenHint", "pack-level"
/// numbers, 1-based) replay it at once.
/// </summary>
public class HintManager : MonoBehaviour {

	private static HintManager instance = null;
	public static HintManager Instance {
		get {
			return instance;
		}
	}

	void Awake() {
		if (instance != null && instance != this) {
			Destroy(this);
			Destroy(gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(this);
	}

	private static string today() {
		return DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
	}

	private static string hintName(int packNum, int levelNum) {
		return packNum + "-" + levelNum;
	}

	public bool isAlreadyGivenHint(int packNum, int levelNum) {
		string given = SecurePrefs.GetString("givenHint", string.Empty);
		return Array.IndexOf(given.Split(','), hintName(packNum, levelNum)) >= 0;
	}

	public bool CanGetHint() {
		return GlobalManager.Instance.BoughtAllSolutions || SecurePrefs.GetString("lastHintDate", string.Empty) != today();
	}

	public void addHint(int packNum, int levelNum) {
		// A hint given before replays for nothing.
		if (isAlreadyGivenHint(packNum, levelNum)) {
			return;
		}
		string given = SecurePrefs.GetString("givenHint", string.Empty);
		SecurePrefs.SetString("givenHint", (given.Length > 0 ? given + "," : "") + hintName(packNum, levelNum));
		// Only a free hint uses up the day's one.
		if (!GlobalManager.Instance.BoughtAllSolutions) {
			SecurePrefs.SetString("lastHintDate", today());
		}
		PlayerPrefs.Save();
	}
}
