using UnityEngine;
using System.Collections.Generic;

public class LevelPref {
	public int LevelIdx;
	public int score;
	public bool unlocked;
}

public class PackPref {
	public int packIdx;
	public int ScoreTotalPack;
	public bool unlocked;
	public List<LevelPref> levels = new List<LevelPref>();
}

public class GamePref {
	public List<PackPref> packs = new List<PackPref>();

	public int getChallengeScore() {
		int total = 0;
		for (int i = 0; i < packs.Count; i++) {
			total += packs[i].ScoreTotalPack;
		}
		return total;
	}
}

/// <summary>
/// Singleton kept across scenes holding challenge progress: one PackPref per pack file present,
/// saved through SecurePrefs under the keys CloudManager syncs. "packs" holds the packs' unlocked
/// flags ("1,0"), "pack{i}" one "unlocked:score" entry per level ("1:120,1:0,0:0").
/// Indices are 0-based; topLevel is a 1-based level number counted across packs.
/// </summary>
public class LevelManager : MonoBehaviour {

	public static int levelByPack = 100;
	public static int packMax = 100;

	public int currentPackIdx = 0;
	public int currentLevelIdx = 0;

	public GamePref gamePref;

	private static LevelManager instance = null;
	public static LevelManager Instance {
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

		currentPackIdx = SecurePrefs.GetInt("lastPack", 0);
		currentLevelIdx = SecurePrefs.GetInt("lastLevel", 0);
		reloadGamePref();
	}

	/// <summary>
	/// Rebuilds gamePref from the pack files and the stored progress; pack 1 and its first level
	/// are always open.
	/// </summary>
	public void reloadGamePref() {
		gamePref = new GamePref();
		string[] packFlags = SecurePrefs.GetString("packs", "1").Split(',');
		for (int p = 0; p < packMax; p++) {
			LevelLoader.BBWorld world = LevelLoader.LoadWorld(p + 1);
			if (world == null || world.levels == null) break;

			PackPref pack = new PackPref();
			pack.packIdx = p;
			pack.unlocked = p == 0 || (p < packFlags.Length && packFlags[p] == "1");
			string[] stored = SecurePrefs.GetString("pack" + p, string.Empty).Split(',');
			for (int l = 0; l < world.levels.Length; l++) {
				LevelPref level = new LevelPref();
				level.LevelIdx = l;
				if (l < stored.Length) {
					string[] parts = stored[l].Split(':');
					if (parts.Length == 2) {
						level.unlocked = parts[0] == "1";
						int.TryParse(parts[1], out level.score);
					}
				}
				if (l == 0 && pack.unlocked) level.unlocked = true;
				pack.ScoreTotalPack += level.score;
				pack.levels.Add(level);
			}
			gamePref.packs.Add(pack);
		}
	}

	private void savePack(PackPref pack) {
		string[] levels = new string[pack.levels.Count];
		for (int i = 0; i < levels.Length; i++) {
			levels[i] = (pack.levels[i].unlocked ? "1" : "0") + ":" + pack.levels[i].score;
		}
		SecurePrefs.SetString("pack" + pack.packIdx, string.Join(",", levels));
	}

	private void savePackFlags() {
		string[] flags = new string[gamePref.packs.Count];
		for (int i = 0; i < flags.Length; i++) {
			flags[i] = gamePref.packs[i].unlocked ? "1" : "0";
		}
		SecurePrefs.SetString("packs", string.Join(",", flags));
	}

	/// <summary>
	/// Keeps the best score, opens the next level, or the next pack after a pack's last level.
	/// </summary>
	public void setLevelScore(int packIdx, int levelIdx, int score) {
		PackPref pack = gamePref.packs[packIdx];
		LevelPref level = pack.levels[levelIdx];
		level.unlocked = true;
		if (score > level.score) {
			pack.ScoreTotalPack += score - level.score;
			level.score = score;
		}
		if (levelIdx + 1 < pack.levels.Count) {
			pack.levels[levelIdx + 1].unlocked = true;
		} else if (packIdx + 1 < gamePref.packs.Count) {
			PackPref next = gamePref.packs[packIdx + 1];
			next.unlocked = true;
			next.levels[0].unlocked = true;
			savePack(next);
			savePackFlags();
		}
		savePack(pack);
		PlayerPrefs.Save();
	}

	public int topLevelNum() {
		return SecurePrefs.GetInt("topLevel", 0);
	}

	/// <summary>
	/// Never lowers the stored value.
	/// </summary>
	public void setTopLevelNum(int levelNum) {
		if (levelNum > topLevelNum()) {
			SecurePrefs.SetInt("topLevel", levelNum);
			PlayerPrefs.Save();
		}
	}

	public void setLastPack() {
		setLastPack(currentPackIdx);
	}

	public void setLastPack(int packIdx) {
		SecurePrefs.SetInt("lastPack", packIdx);
		PlayerPrefs.Save();
	}

	public void setLastLevel() {
		setLastLevel(currentLevelIdx);
	}

	public void setLastLevel(int levelIdx) {
		SecurePrefs.SetInt("lastLevel", levelIdx);
		PlayerPrefs.Save();
	}
}
