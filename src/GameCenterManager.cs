/*
 * Maps the game's own achievement and leaderboard ids to Play Games ids and reports progress
 * through PluginScript. checkAchievement turns a counter into a percentage of each threshold tied
 * to the achievement type, so one counter can advance several achievements at once. The best
 * arcade and puzzle scores are kept in SecurePrefs, and a score is submitted only when it beats
 * the stored best. The map is filled in Start, and achievement sends are skipped while it is still
 * empty.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Timers;

public class GameCenterManager : MonoBehaviour {
	
	private static GameCenterManager instance = null;
	public static GameCenterManager Instance {
		get {
			return instance;
		}
	}	
	
	private Dictionary<string,string> playGamesIds = new Dictionary<string,string>();
		
	
	/// <summary>
	/// Destroys duplicates; the surviving instance persists across scene loads.
	/// </summary>
	void Awake() {		
		if (instance != null && instance != this) {
			Destroy(this);
			Destroy(gameObject);
			return;
		} else {
			instance = this;
		}
		DontDestroyOnLoad(this);		
	}

	public void Start(){
		
		// Rebuilt on each Start. Dictionary.Add throws on a repeated key, so each game id may
		// appear only once.
		playGamesIds = new Dictionary<string, string>();
		
		// Google
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.LeaderPuzzle","YOUR_LEADERBOARD_ID_PUZZLE");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.LeaderArcade","YOUR_LEADERBOARD_ID_ARCADE");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.Lost10ArcadeGames","YOUR_ACHIEVEMENT_ID_LOST_10_ARCADE");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.Lost100ArcadeGames","YOUR_ACHIEVEMENT_ID_LOST_100_ARCADE");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.Retried10Times","YOUR_ACHIEVEMENT_ID_RETRIED_10");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.Retried20Times","YOUR_ACHIEVEMENT_ID_RETRIED_20");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.ArcadeModeUnlocked","YOUR_ACHIEVEMENT_ID_ARCADE_UNLOCKED");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.UnlockedAllItems","YOUR_ACHIEVEMENT_ID_ALL_ITEMS");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.UnlockedAllSolutions","YOUR_ACHIEVEMENT_ID_ALL_SOLUTIONS");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.Finished1stLevelPack","YOUR_ACHIEVEMENT_ID_PACK_1");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.Finished10thLevelPack","YOUR_ACHIEVEMENT_ID_PACK_10");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.Finished50thLevelPack","YOUR_ACHIEVEMENT_ID_PACK_50");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.Finished100thLevelPack","YOUR_ACHIEVEMENT_ID_PACK_100");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.BubbleBlastTapped500","YOUR_ACHIEVEMENT_ID_TAPPED_500");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.BubbleBlastTapped1000","YOUR_ACHIEVEMENT_ID_TAPPED_1000");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.BubbleBlastTapped10000","YOUR_ACHIEVEMENT_ID_TAPPED_10000");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.FacebookButton","YOUR_ACHIEVEMENT_ID_FACEBOOK_BUTTON");
		playGamesIds.Add("com.renrivan.game.BubbleBlast3D.MoreGamesButton","YOUR_ACHIEVEMENT_ID_MORE_GAMES_BUTTON");

	}
	
	public void checkAchievement(GlobalEnums.enumAchievement type,int val) {
		// Zero progress is never sent.
		if (val==0) {
			return;
		}		
		switch (type) {
		case GlobalEnums.enumAchievement.LostArcadeGames:
			// For example, 25 losses give 100% toward 10 and 25% toward 100.
			sendAchievement("com.renrivan.game.BubbleBlast3D.Lost10ArcadeGames",val,10);
			sendAchievement("com.renrivan.game.BubbleBlast3D.Lost100ArcadeGames",val,100);			
			break;
			
		case GlobalEnums.enumAchievement.RetriedTimes:
			sendAchievement("com.renrivan.game.BubbleBlast3D.Retried10Times",val,10);
			sendAchievement("com.renrivan.game.BubbleBlast3D.Retried20Times",val,20);
			break;
			
		case GlobalEnums.enumAchievement.ArcadeModeUnlocked:
			sendAchievement("com.renrivan.game.BubbleBlast3D.ArcadeModeUnlocked",val,1);
			break;

		case GlobalEnums.enumAchievement.UnlockedAllItems:
			sendAchievement("com.renrivan.game.BubbleBlast3D.UnlockedAllItems",val,1);
			break;
			
		case GlobalEnums.enumAchievement.UnlockedAllSolutions:
			sendAchievement("com.renrivan.game.BubbleBlast3D.UnlockedAllSolutions",val,1);
			break;
			
		case GlobalEnums.enumAchievement.FinishedLevelPack:
			// For example, 5 packs give 100%, 50%, 10% and 5% across the four thresholds.
			sendAchievement("com.renrivan.game.BubbleBlast3D.Finished1stLevelPack",val,1);
			sendAchievement("com.renrivan.game.BubbleBlast3D.Finished10thLevelPack",val,10);
			sendAchievement("com.renrivan.game.BubbleBlast3D.Finished50thLevelPack",val,50);
			sendAchievement("com.renrivan.game.BubbleBlast3D.Finished100thLevelPack",val,100);
			break;
			
		case GlobalEnums.enumAchievement.BubbleBlastTapped:
			// For example, 750 taps give 100%, 75% and 7%, the last because the division truncates
			// 7.5.
			sendAchievement("com.renrivan.game.BubbleBlast3D.BubbleBlastTapped500",val,500);
			sendAchievement("com.renrivan.game.BubbleBlast3D.BubbleBlastTapped1000",val,1000);
			sendAchievement("com.renrivan.game.BubbleBlast3D.BubbleBlastTapped10000",val,10000);
			break;
		case GlobalEnums.enumAchievement.FacebookButton:
			sendAchievement("com.renrivan.game.BubbleBlast3D.FacebookButton",val,1);
			break;
		case GlobalEnums.enumAchievement.MoreGamesButton:
			sendAchievement("com.renrivan.game.BubbleBlast3D.MoreGamesButton",val,1);
			break;
		}
	}
			
	private void sendAchievement(string id,int val,int valMax) {
		if (playGamesIds.Count>0) {
			// The indexer throws KeyNotFoundException for an id that is not in the map.
			PluginScript.Instance.submitAchievement(playGamesIds[id],getPercent(val,valMax));
		}
	}
	
	
	public void submitArcadeBestScore(int score) {
		int bestScore = getBestArcadeScore();
		// Uses a strict comparison, so a tie neither stores nor submits.
		if (score>bestScore) {
			SecurePrefs.SetInt("bestArcadeScore",score);
			PluginScript.Instance.submitScore(playGamesIds["com.renrivan.game.BubbleBlast3D.LeaderArcade"],score);
		}
	}	
	
	public int getBestArcadeScore() {
		return SecurePrefs.GetInt("bestArcadeScore",0);
	}
	

	
	public void submitPuzzleBestScore(int score) {
		int bestScore = getBestPuzzleScore();
		// A new best is stored locally before it is submitted to the puzzle leaderboard.
		if (score>bestScore) {
			SecurePrefs.SetInt("bestChallengeScore",score);	
			PluginScript.Instance.submitScore(playGamesIds["com.renrivan.game.BubbleBlast3D.LeaderPuzzle"],score);
		}
	}	
	
	public int getBestPuzzleScore() {
		return SecurePrefs.GetInt("bestChallengeScore",0);
	}
		
	
	
	public int getPercent(int val,int max) {
		// Truncates toward zero, then clamps to the range 0 to 100. For example, 7 of 10 gives 70,
		// 3 of 20 gives 15, and 15 of 10 gives 150, clamped to 100.
		return Mathf.Clamp((int)((float)val/(float)max*100.0f),0,100);
	}

}
