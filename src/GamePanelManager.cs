using UnityEngine;

/// <summary>
/// Game scene panels. The game and its HUD stay on screen; at most one panel shows over them.
/// </summary>
public class GamePanelManager : MonoBehaviour {

	public UIRoot UIRootGame;
	public UIRoot UIRootGameHUD;
	public UIRoot UIRootHint;
	public UIRoot UIRootItemBonusLocked;
	public UIRoot UIRootNewBonus;
	public UIRoot UIRootBuilder;
	public UIRoot UIRootPause;
	public UIRoot UIRootGoodJob;
	public UIRoot UIRootGameOver;
	public UIRoot UIRootEndPack;

	// good job: level score, and in arcade the level count, cumulated and best score.
	public UILabel LabelGoodJobScore;
	public UILabel LabelGoodJobArcade;
	// game over: the hint button, shown in challenge only.
	public GameObject ButtonGameOverHint;
	// hint panel: "use a hint" yes/no, or buy unlimited hints / watch a video / back.
	public GameObject HintUseGroup;
	public GameObject HintBuyGroup;
	// new bonus panel: the bubble wearing the new item.
	public BubbleBlastBase NewBonusBubble;
	// item locked panel: the level that unlocks the item.
	public UILabel LabelItemLocked;
	// end pack panel labels.
	public EndPackManager EndPack;

	private GlobalEnums.enumOpenBuilderFrom builderFrom = GlobalEnums.enumOpenBuilderFrom.None;
	private bool builderShown = false;

	private static GamePanelManager instance = null;
	public static GamePanelManager Instance {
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
	}

	public GlobalEnums.enumOpenBuilderFrom getdisplayBuilderFrom {
		get {
			return builderFrom;
		}
	}

	private void hidePanels() {
		NGUITools.SetActive(UIRootHint.gameObject, false);
		NGUITools.SetActive(UIRootItemBonusLocked.gameObject, false);
		NGUITools.SetActive(UIRootNewBonus.gameObject, false);
		NGUITools.SetActive(UIRootBuilder.gameObject, false);
		NGUITools.SetActive(UIRootPause.gameObject, false);
		NGUITools.SetActive(UIRootGoodJob.gameObject, false);
		NGUITools.SetActive(UIRootGameOver.gameObject, false);
		NGUITools.SetActive(UIRootEndPack.gameObject, false);
	}

	private void displayPanel(UIRoot root) {
		hidePanels();
		NGUITools.SetActive(root.gameObject, true);
		PluginScript.Instance.showPub();
	}

	public bool isGameRunningOnly() {
		return !UIRootHint.gameObject.activeSelf && !UIRootItemBonusLocked.gameObject.activeSelf
			&& !UIRootNewBonus.gameObject.activeSelf && !UIRootBuilder.gameObject.activeSelf
			&& !UIRootPause.gameObject.activeSelf && !UIRootGoodJob.gameObject.activeSelf
			&& !UIRootGameOver.gameObject.activeSelf && !UIRootEndPack.gameObject.activeSelf;
	}

	public void displayGame() {
		hidePanels();
		NGUITools.SetActive(UIRootGame.gameObject, true);
		NGUITools.SetActive(UIRootGameHUD.gameObject, true);
		GameManager.Instance.isPaused = false;
		PluginScript.Instance.hidePub();
	}

	public void displayPause() {
		GameManager.Instance.isPaused = true;
		displayPanel(UIRootPause);
	}

	public void hidePause() {
		displayGame();
	}

	/// <summary>
	/// false for a level just won; true when coming back from the new bonus panel, which only
	/// shows the panel again.
	/// </summary>
	public void displayGoodJob(bool backFromNewBonus) {
		GameManager gm = GameManager.Instance;
		if (!backFromNewBonus) {
			int topBefore = LevelManager.Instance.topLevelNum();
			gm.BeforeGoodJob();
			int top = LevelManager.Instance.topLevelNum();

			LabelGoodJobScore.text = string.Format(TextManager.GetText("Score : {0}"), gm.ScoreLevel);
			if (gm.gameMode == GlobalEnums.enumGameMode.Arcade) {
				gm.ArcadeLevelCount++;
				gm.CumuledArcadeScore += gm.ScoreLevel;
				GameCenterManager.Instance.submitArcadeBestScore(gm.CumuledArcadeScore);
				LabelGoodJobArcade.text = string.Format(TextManager.GetText("Levels : {0}"), gm.ArcadeLevelCount) + "\n"
					+ string.Format(TextManager.GetText("Total score : {0}"), gm.CumuledArcadeScore) + "\n"
					+ string.Format(TextManager.GetText("Best score : {0}"), GameCenterManager.Instance.getBestArcadeScore());
			}
			AudioManager.Instance.playSound(GlobalEnums.enumSound.clap);

			// An item unlocks when the top level first reaches its level; its panel comes before
			// the good job one.
			GlobalEnums.enumBubbleItem? bonus = BonusItemManager.Instance.getBonusFromLevelNum(top);
			if (top > topBefore && bonus != null) {
				displayNewBonus(bonus.Value);
				return;
			}
		}
		displayPanel(UIRootGoodJob);
		NGUITools.SetActive(LabelGoodJobArcade.gameObject, gm.gameMode == GlobalEnums.enumGameMode.Arcade);
	}

	private void displayNewBonus(GlobalEnums.enumBubbleItem item) {
		NewBonusBubble.BonusMode = true;
		NewBonusBubble.bonusItemToShow = item;
		displayPanel(UIRootNewBonus);
		// Start dresses it the first time; later showings dress it here.
		if (NewBonusBubble.isReady) {
			NewBonusBubble.BubbleStart();
		}
		AudioManager.Instance.playSound(GlobalEnums.enumSound.congrats);
	}

	public void hideNewBonus() {
		displayGoodJob(true);
	}

	public void displayGameOver() {
		displayPanel(UIRootGameOver);
		NGUITools.SetActive(ButtonGameOverHint, GameManager.Instance.gameMode == GlobalEnums.enumGameMode.Challenge);
	}

	public void displayHint() {
		displayPanel(UIRootHint);
		bool canGetHint = HintManager.Instance.CanGetHint();
		NGUITools.SetActive(HintUseGroup, canGetHint);
		NGUITools.SetActive(HintBuyGroup, !canGetHint);
	}

	public void displayBuilder(GlobalEnums.enumOpenBuilderFrom from) {
		builderFrom = from;
		GameManager.Instance.isPaused = true;
		displayPanel(UIRootBuilder);
		// The item buttons' locks are read again (a purchase may have removed them); the first
		// showing reads them in PanelItemBuilder.Start.
		if (builderShown) {
			GameManager.Instance.BuilderPanel.computePage();
		}
		builderShown = true;
	}

	public void hideBuilder() {
		switch (builderFrom) {
		case GlobalEnums.enumOpenBuilderFrom.GoodJob:
			displayGoodJob(true);
			break;
		case GlobalEnums.enumOpenBuilderFrom.GameOver:
			displayGameOver();
			break;
		case GlobalEnums.enumOpenBuilderFrom.Pause:
			displayPause();
			break;
		default:
			displayGame();
			break;
		}
	}

	public void displayItemLockedBonus(int unlockMinimumLevel) {
		displayPanel(UIRootItemBonusLocked);
		LabelItemLocked.text = string.Format(TextManager.GetText("Reach level {0} to unlock this item"), unlockMinimumLevel);
	}

	public void hideItemBonusLocked() {
		displayBuilder(builderFrom);
	}

	public void displayEndPack() {
		int pack = LevelManager.Instance.currentPackIdx;
		displayPanel(UIRootEndPack);
		EndPack.LabelPackFinished.text = string.Format(TextManager.GetText("Pack {0} finished !"), pack + 1);
		EndPack.LabelPackUnlocked.text = string.Format(TextManager.GetText("Pack {0} unlocked !"), pack + 2);
		NGUITools.SetActive(EndPack.LabelPackUnlocked.gameObject, pack + 1 < LevelManager.Instance.gamePref.packs.Count);
		AudioManager.Instance.playSound(GlobalEnums.enumSound.alleluya);
		GameCenterManager.Instance.checkAchievement(GlobalEnums.enumAchievement.FinishedLevelPack, pack + 1);
	}

	public void hideEndPack() {
		NGUITools.SetActive(UIRootEndPack.gameObject, false);
	}
}
