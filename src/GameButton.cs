/*
 * Turns a click on a button into one game action chosen by the button's configured type. It
 * forwards the action to the GameManager, GamePanelManager, GlobalManager, HintManager and
 * PluginScript singletons, or to Unity Ads. Types not listed in the switch do nothing.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class GameButton : MonoBehaviour
{

	/// <summary>
	/// Set per button in the Inspector; it decides which case OnClick runs.
	/// </summary>
	public  GlobalEnums.enumGameButtonType gameButtonType ;
	
	void Start (){}
	void Update (){}

/// <summary>
/// Private and not called here, so it is reached by name as a message sent to this object.
/// </summary>
private void OnClick(){
	switch(gameButtonType){

	case GlobalEnums.enumGameButtonType.GoodJobHome:
			Application.LoadLevel("Home");
		break;

	case GlobalEnums.enumGameButtonType.GoodJobReload:
		// resetBase is called before StartLevel, so the level starts again only after the reset.
		GameManager.Instance.resetBase();
		GameManager.Instance.StartLevel();
		break;

	case GlobalEnums.enumGameButtonType.GoodJobNext:
		GameManager.Instance.GoNextLevel();
		break;

	case GlobalEnums.enumGameButtonType.GamePause:
		GamePanelManager.Instance.displayPause();
		break;
	
	case GlobalEnums.enumGameButtonType.PauseResume:
		GamePanelManager.Instance.hidePause();
		break;

	case GlobalEnums.enumGameButtonType.GameOverHint:
			// Pack and level indices are zero-based, so one is added to each before asking
			// HintManager. If a hint was already given, it is applied at once and play resumes,
			// instead of showing the hint panel again.
			if(HintManager.Instance.isAlreadyGivenHint(LevelManager.Instance.currentPackIdx + 1,LevelManager.Instance.currentLevelIdx + 1 )){
				GameManager.Instance.activeHint();
				GamePanelManager.Instance.displayGame();
			}else{
		GamePanelManager.Instance.displayHint();
			}
		break;

	case GlobalEnums.enumGameButtonType.GoodJobBubbleBlastBuilder:
		GamePanelManager.Instance.displayBuilder( GlobalEnums.enumOpenBuilderFrom.GoodJob);
		break;

	case GlobalEnums.enumGameButtonType.GameOverBubbleBlastBuilder:
		GamePanelManager.Instance.displayBuilder(GlobalEnums.enumOpenBuilderFrom.GameOver);
		break;

	case GlobalEnums.enumGameButtonType.PauseBubbleBlastBuilder:
		GamePanelManager.Instance.displayBuilder( GlobalEnums.enumOpenBuilderFrom.Pause);
		break;
	case GlobalEnums.enumGameButtonType.EndOfPackNext:
		GameManager.Instance.EndOfPackNextLevel();
		break;
	case GlobalEnums.enumGameButtonType.RateTheGame:
		PluginScript.Instance.rate();
		break;
	case GlobalEnums.enumGameButtonType.NewBonusNext:
		GamePanelManager.Instance.hideNewBonus();
		break;
	case GlobalEnums.enumGameButtonType.BackButtonFromHint:
		GamePanelManager.Instance.displayGameOver();
		break;
	case GlobalEnums.enumGameButtonType.UseHintYes:
		GameManager.Instance.activeHint();
		GamePanelManager.Instance.displayGame();
		break;
	case GlobalEnums.enumGameButtonType.UseHintNo:
		GamePanelManager.Instance.displayGameOver();
		break;
	case GlobalEnums.enumGameButtonType.ItemLockedNext:
		GamePanelManager.Instance.hideItemBonusLocked();
		break;
	case GlobalEnums.enumGameButtonType.PausedMoreGames:
		PluginScript.Instance.showOtherGames();
		break;
	case GlobalEnums.enumGameButtonType.BuyUnlimitedHints:
		// Both purchase buttons only forward a request to GlobalManager; the click itself changes
		// nothing in this class.
		GlobalManager.Instance.RequestPurchaseAllSolutions();
		
		break;
	case GlobalEnums.enumGameButtonType.BuyAllItems:
		GlobalManager.Instance.RequestPurchaseAllItems();
		
		break;
	// Show Unity rewarded videos
	case GlobalEnums.enumGameButtonType.WatchVideoRewardForHint:
		// The tracked path ends with the one-based level number, as formatted by
		// Common.int2String0000.
		PluginScript.Instance.track("UnityAds/WatchVideo/Level/" + Common.int2String0000(LevelManager.Instance.currentLevelIdx +1));
		ShowOptions options = new ShowOptions();
		// Unity Ads reports whether the ad finished, was skipped or failed to
		// GameManager.UnityAdsResult; nothing in this method waits for that result.
		options.resultCallback = GameManager.Instance.UnityAdsResult;
		Advertisement.Show ("rewardedVideoZone", options );
		break;
		
		
		
		
	}
}
}
