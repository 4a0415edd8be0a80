/*
 * Runs one play session of a bubble grid game as a scene-wide singleton. It builds a grid of 5
 * columns by 6 rows from a level file, a server queue or random values, reads taps each frame,
 * counts touches and combo score, and decides win or loss. StartLevel begins every attempt: it
 * clears the hint, empties the grid and then loads by mode, while Update waits for every bubble to
 * report ready before it handles input. The hint methods share CurrentHint, HintForceTouch and
 * HintList with Update's tap filter. LateUpdate drives the mini bubbles and the start-label slide,
 * and results go to LevelManager, ArcadeManager, GamePanelManager and tracking.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.Advertisements;

public class GameManager : MonoBehaviour {
	public BubbleBlastBase BuilderBubble;
	public PanelItemBuilder BuilderPanel;
	/// <summary>
	/// Live grid bubbles, rebuilt by each load method; an empty list is the win condition checked
	/// in Update.
	/// </summary>
	public List<BubbleBlastBase> bubbles;
	/// <summary>
	/// Mini bubbles in flight; destroyBBMini removes entries, and LateUpdate steps every non-null
	/// entry several times per frame.
	/// </summary>
	public List<BBMini> bubblesMinis;
	public GameObject bubblePrefab;
	public GameObject miniBubblePrefab;
	public GameObject explosionPrefab;
	public GameObject hintBubbleSelectedPrefab;
	public GameObject HintBackground;
	/// <summary>
	/// Hint steps as (positionX, positionY) pairs, consumed front first by nextHint; null whenever
	/// no hint sequence is running.
	/// </summary>
	public List<Vector2> HintList;
	public UIPanel bubblesPanel;
	public LevelInfo[] lvlNfo;
	public Camera bubblesCamera;
	/// <summary>
	/// Both sound flags go back to false 0.2 seconds after the matching Set...PlayingFalse call.
	/// </summary>
	public bool SoundBubble001Playing = false;
	public bool SoundPop004Playing = false;

	public UILabel HUDScore;
	public UILabel HUDToucheLeft;
	public UILabel HUDToucheArcadeBest;
	public UILabel HUDTouches;
	public UILabel HUDCombo;
	public UILabel HUDLevel;
	
	/// <summary>
	/// Touches spent on the current level; reset by each grid load, stored as arcadeSolutionCount
	/// on an arcade win and compared with toucheMax in BotValidation.
	/// </summary>
	public int TouchCount;
	/// <summary>
	/// Remaining touches; taps are ignored at zero, and arcade code caps the value at 10.
	/// </summary>
	public int touchLeftCount;
	/// <summary>
	/// Raised by addScore for each scoring event and reset to 0 by every touch in ItemTouched.
	/// </summary>
	public int ComboCount;
	public int ScoreLevel;
	/// <summary>
	/// Only resetBase writes these two here; ArcadeLevelCount feeds the HUD level number and the
	/// tracking path.
	/// </summary>
	public int CumuledArcadeScore;
	public int ArcadeLevelCount;
	/// <summary>
	/// Start overwrites this default with the global mode unless the global mode is Challenge, in
	/// which case the current value is kept.
	/// </summary>
	public GlobalEnums.enumGameMode gameMode = GlobalEnums.enumGameMode.Arcade;
	
	public GameObject backMark;
	/// <summary>
	/// Latches so the win or loss branch in Update runs once per level; loadLevelArcade and
	/// loadLevelChallenge reset it.
	/// </summary>
	private bool gameFinished = false;

	public UILabel DebugLabel;
	/// <summary>
	/// In arcade, the server level being played, posted and cleared on a win; in BotValidation, the
	/// level whose stored solution is being replayed.
	/// </summary>
	public LevelInfo lastArcadeLevel = null;
	
	public GameObject TouchMeComicBubble;
	
	public GameObject lockedBuilderItemPrefab;

	/// <summary>
	/// 1-based grid coordinates of the bubble the hint asks for; while HintForceTouch is true
	/// Update ignores taps on any other bubble.
	/// </summary>
	public Vector2 CurrentHint = Vector2.zero;
	public bool HintForceTouch = false;
	private GameObject CurrentHintObject;
	
	/// <summary>
	/// Challenge level index of the previous start and how many times in a row it has been
	/// restarted.
	/// </summary>
	public int lastLevel = -1;
	public int retryLastLevelCount = 0;
	
	public UIPanel PanelTouchStartLevel;
	public UILabel LabelTouchStartLevel;
	/// <summary>
	/// Slide state for the touch-count label: StartMoveLabelTouchStartLevel sets the ends and the
	/// flag, and LateUpdate interpolates with factorLabelMove.
	/// </summary>
	private bool LabelTouchStartLevelPositionMoving = false;
	private float factorLabelMove = 0.0f;
	private Vector3 LabelTouchStartLevelPositionEnd = Vector3.zero;
	private Vector3 LabelTouchStartLevelPositionStart = Vector3.zero;
	/// <summary>
	/// Used twice: as the pause before the label starts moving and as the delay before the label
	/// panel is hidden.
	/// </summary>
	private float timeBeforeStartLevelPosition = 1.5f;
	
	
	public bool mmusiaIsOpen = false;
	
	private int cntFrame = 0;

	[HideInInspector]
	public bool isPaused = false;
	
	/// <summary>
	/// Until every bubble reports isReady, Update does nothing but re-check this condition.
	/// </summary>
	private bool allBubbleReady = false;
	/// <summary>
	/// Set from the level's toucheMax on non-arcade loads and shown on the sliding start label.
	/// </summary>
	public int touchMax;
	/// <summary>
	/// Queue of levels to replay; loadLevelNextTMP drops the front and loads the next one.
	/// </summary>
	private List<LevelInfo> TMPLevelToValidate;
	/// <summary>
	/// Seconds left before the next idle sing sound; counts down only while the game panel alone is
	/// running and no mini bubble is active.
	/// </summary>
	private float nextBBSing = 5f;
	
	static GameManager instance = null;
	public static GameManager Instance {
		get {
			return instance;
		}
	}

	/// <summary>
	/// A second GameManager destroys itself and its GameObject, so Instance keeps pointing at the
	/// first one.
	/// </summary>
	void Awake(){
		if (instance != null && instance != this) {
			Destroy(this);
			Destroy(gameObject);
			return;
		} else {
			instance = this;
		}
	}

	

	// Use this for initialization
	void Start () {
		// Once Unity treats the destroyed label as null, LateUpdate skips its delta-time text.
		Destroy(DebugLabel);
		HintBackground.SetActive(false);
		AudioManager.Instance.FadeOutHomeMusic();
		
		// Challenge here keeps the value already set on this component instead of copying the
		// global mode.
		if(GlobalManager.Instance.currentGameMode != GlobalEnums.enumGameMode.Challenge){
			this.gameMode = GlobalManager.Instance.currentGameMode;
		}
		
		lastArcadeLevel = null;
		
		// The level is loaded before ads are initialised, passing false for the test flag.
		StartLevel();
		initUnityAds(false);
		
		
	}
	
	/// <summary>
	/// Destroys every grid and mini bubble at once, so nothing from the old level is still alive
	/// when the next load fills new lists, then switches the panels back to the game view.
	/// </summary>
	public void clearLevel(){
		if(bubbles.Count > 0){
			for(int i = 0; i < bubbles.Count; i++){
				DestroyImmediate(bubbles[i].gameObject);
			}
			bubbles.Clear();
		}
		if(bubblesMinis.Count > 0){
			for(int i = 0; i < bubblesMinis.Count; i++){
				DestroyImmediate(bubblesMinis[i].gameObject);
			}
			bubblesMinis.Clear();
		}
		
		GamePanelManager.Instance.displayGame();
	}
	
	/// <summary>
	/// Zeroes the arcade run totals; nothing in this class calls it.
	/// </summary>
	public void resetBase(){
		CumuledArcadeScore = 0;
		ArcadeLevelCount = 0;
	}
	
	/// <summary>
	/// The hint is cleared before the grid so the hint marker and the forced-touch filter cannot
	/// outlive the bubbles, and allBubbleReady is reset so Update waits for the new bubbles.
	/// </summary>
	public void StartLevel(){
		if(DecorManager.Instance != null){
			DecorManager.Instance.changeColors();
		}
		clearHint();
		allBubbleReady = false;
		clearLevel();
		
		switch (gameMode) {
			case GlobalEnums.enumGameMode.Challenge :
				loadLevelChallenge();
				
				// Starting the same level index again counts as a retry: three starts of one level
				// in a row give 0, 1 and 2, and the later two are reported to the RetriedTimes
				// achievement.
				if(lastLevel == LevelManager.Instance.currentLevelIdx){
					retryLastLevelCount++;
					GameCenterManager.Instance.checkAchievement(GlobalEnums.enumAchievement.RetriedTimes,retryLastLevelCount);
				} else {
					lastLevel = LevelManager.Instance.currentLevelIdx;
					retryLastLevelCount = 0;
				}
				
				// Pack and level are logged 1-based through Common.int2String000, so pack index 0,
				// level index 4 is logged as pack 1, level 5.
				PluginScript.Instance.track("Game/Start/Pack/" + Common.int2String000(LevelManager.Instance.currentPackIdx+1) + "/Level/" + Common.int2String000(LevelManager.Instance.currentLevelIdx+1));
				
				if (LevelManager.Instance.topLevelNum() >= 20) {
					GameCenterManager.Instance.checkAchievement(GlobalEnums.enumAchievement.ArcadeModeUnlocked,1);
				}
			
				// Only levels 3 to 9 of the first pack (indices 2 to 8) play the sliding
				// touch-count label.
				if(LevelManager.Instance.currentPackIdx == 0 && LevelManager.Instance.currentLevelIdx >= 2 && LevelManager.Instance.currentLevelIdx <= 8){
					StartCoroutine(StartMoveLabelTouchStartLevel());
				}
			
				break;
			case GlobalEnums.enumGameMode.Arcade :
				PanelTouchStartLevel.gameObject.SetActive(false);
				// loadLevelArcade adds 2 and clamps to 10, so a fresh run always starts with 10
				// touches.
				touchLeftCount=10;
				// A new run (Start or Reload) posts nothing for a server level left unfinished.
				lastArcadeLevel = null;
				// Levels after the first come from the server queue (loadLevelArcade(true)).
				ArcadeManager.Instance.GetFreshArcadeLevels();
				loadLevelArcade(false);
				PluginScript.Instance.track("Game/Start/Arcade/" + Common.int2String0000(1));
				break;
			case GlobalEnums.enumGameMode.BotValidation:
				// A time scale of 100 makes scaled time run a hundred times faster, which also
				// shortens WaitForSeconds delays and enlarges Time.deltaTime.
				Time.timeScale = 100;
				loadLevelTMPToValidate();
				break;
		}
	}
	
	/// <summary>
	/// Waits 0.1 seconds, shows the label with touchMax, puts it at half the screen width in UI
	/// units and half the manual height below centre, then after 1.5 seconds lets LateUpdate slide
	/// it. For example a 1136 by 640 screen with activeHeight 640 gives x = ceil(1136 * 1) / 2 =
	/// 568.
	/// </summary>
	private IEnumerator StartMoveLabelTouchStartLevel(){
		yield return new WaitForSeconds(0.1f);
		PanelTouchStartLevel.gameObject.SetActive(true);
		
		LabelTouchStartLevel.text = touchMax + "";
		LabelTouchStartLevelPositionStart = new Vector3( Mathf.Ceil(Screen.width*((float)GamePanelManager.Instance.UIRootGameHUD.activeHeight/Screen.height)) / 2, -(GamePanelManager.Instance.UIRootGameHUD.manualHeight / 2f), 0f);
		// The end point is the right edge of the touches-left label: its local x plus its relative
		// width times its x scale.
		LabelTouchStartLevelPositionEnd = new Vector3(HUDToucheLeft.transform.localPosition.x+HUDToucheLeft.relativeSize.x*HUDToucheLeft.transform.localScale.x,HUDToucheLeft.transform.localPosition.y,HUDToucheLeft.transform.localPosition.z);
		PanelTouchStartLevel.transform.localPosition = LabelTouchStartLevelPositionStart;
		
		yield return new WaitForSeconds(timeBeforeStartLevelPosition);
		
		LabelTouchStartLevelPositionMoving = true;
		factorLabelMove = 0.0f;
	}
	
	/// <summary>
	/// Started by LateUpdate once the slide ends; hides the label panel 1.5 seconds later.
	/// </summary>
	private IEnumerator EndMoveLabelTouchStartLevel(){
		yield return new WaitForSeconds(timeBeforeStartLevelPosition);
		
		PanelTouchStartLevel.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Empties the grid and loads the next server level; loadLevelArcade also grants 2 touches,
	/// capped at 10.
	/// </summary>
	public void NextArcadeLevel(){
		clearLevel();
		loadLevelArcade(true);
		PluginScript.Instance.track("Game/Start/Arcade/" + Common.int2String0000(ArcadeLevelCount));
	}
	
	/// <summary>
	/// Returns a mini bubble instance without a parent; the caller places it.
	/// </summary>
	public GameObject getMiniBubble(){
		return Instantiate(miniBubblePrefab) as GameObject;
	}
	
	/// <summary>
	/// Parents a new instance of the prefab under bubblesPanel through NGUITools.AddChild.
	/// </summary>
	public GameObject FixGameObjectToPanel(GameObject prefab){
    	return NGUITools.AddChild(bubblesPanel.gameObject, prefab);
    }
	
	/// <summary>
	/// Loads the whole current pack, turning an unset pack index of -1 into 0 first. LoadWorld
	/// takes the 1-based pack number, and each level's touches and bubble codes are copied into a
	/// LevelInfo, so the array index equals the level index.
	/// </summary>
	public LevelInfo[] loadItems(){
		LevelInfo[] lvlNfo = null; 
		
		if(LevelManager.Instance.currentPackIdx == -1){
			LevelManager.Instance.currentPackIdx = 0;
		}

		// Loading our world.
		LevelLoader.BBWorld world = LevelLoader.LoadWorld(LevelManager.Instance.currentPackIdx+1);

		lvlNfo = new LevelInfo[world.levels.Length];
		for(int i = 0 ; i < world.levels.Length; i++) {
			lvlNfo[i] = new LevelInfo();
			
			lvlNfo[i].toucheMax = world.levels[i].touches;
 			lvlNfo[i].items = new int[world.levels[i].bubbles.Length];
			for(int j = 0 ; j < world.levels[i].bubbles.Length; j++) {
				lvlNfo[i].items[j] = world.levels[i].bubbles[j];
			}
		}
		
		return lvlNfo;
	}

	/// <summary>
	/// Challenge only: saves the current pack, the next level index and the top level number
	/// levelIdx + 1 + packIdx * levelByPack. For pack index 1, level index 4 that gives 5 +
	/// levelByPack.
	/// </summary>
	public void BeforeGoodJob () {
		if (Instance.gameMode == GlobalEnums.enumGameMode.Challenge) {
			LevelManager.Instance.setLastPack(LevelManager.Instance.currentPackIdx);
			LevelManager.Instance.setLastLevel(LevelManager.Instance.currentLevelIdx + 1);
			LevelManager.Instance.setTopLevelNum(LevelManager.Instance.currentLevelIdx + 1 + LevelManager.Instance.currentPackIdx*LevelManager.levelByPack);
		}
	}
	
	/// <summary>
	/// Challenge moves to the next level index and restarts; arcade loads the next server level;
	/// other modes do nothing.
	/// </summary>
	public void GoNextLevel () {
		if (Instance.gameMode == GlobalEnums.enumGameMode.Challenge) {
			LevelManager.Instance.currentLevelIdx++;
			Instance.StartLevel ();
		} else if (Instance.gameMode == GlobalEnums.enumGameMode.Arcade) {
			Instance.NextArcadeLevel();
		}
	}
	
	/// <summary>
	/// At level index 99 the pack counts as finished: progress moves to level 0 of the next pack,
	/// so pack index 2 becomes 3 and the top level becomes 1 + 3 * levelByPack. Every call then
	/// returns to the Home scene on the pack selector.
	/// </summary>
	public void EndOfPackNextLevel () {
		if((LevelManager.Instance.currentLevelIdx) == 99){
			//packFinished
			GamePanelManager.Instance.hideEndPack();
			LevelManager.Instance.currentLevelIdx = 0;
			LevelManager.Instance.currentPackIdx++;
			LevelManager.Instance.setLastPack();
			LevelManager.Instance.setLastLevel();
			LevelManager.Instance.setTopLevelNum(LevelManager.Instance.currentLevelIdx + 1 + LevelManager.Instance.currentPackIdx*LevelManager.levelByPack);
		}
		GlobalManager.Instance.currentHomeRoot = GlobalEnums.enumHomeRoot.PackSelector;
		
		//Home step.
		Application.LoadLevel("Home");
	}
	
	/// <summary>
	/// Hides the ad and raises the flag that makes Update ignore Escape until MMUSIAListClose
	/// clears it.
	/// </summary>
	private void MMUSIAListOpen(){
		PluginScript.Instance.hidePub();
		mmusiaIsOpen = true;
	}
	
	private void MMUSIAListClose(){
		mmusiaIsOpen = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Escape acts on the first active panel in this order: hint, locked item, new bonus,
		// builder, pause, good job (next level), game over (restart), end of pack. With none of
		// them active it opens the pause panel.
		if(Input.GetKeyDown(KeyCode.Escape)){
			if(mmusiaIsOpen){
				return;
			}
			if(GamePanelManager.Instance.UIRootHint.gameObject.activeSelf){
				GamePanelManager.Instance.displayGameOver();
			} else if(GamePanelManager.Instance.UIRootItemBonusLocked.gameObject.activeSelf){
				GamePanelManager.Instance.hideItemBonusLocked();
			} else if(GamePanelManager.Instance.UIRootNewBonus.gameObject.activeSelf){
				GamePanelManager.Instance.hideNewBonus();
			} else if(GamePanelManager.Instance.UIRootBuilder.gameObject.activeSelf){
				GamePanelManager.Instance.hideBuilder();
			} else if(GamePanelManager.Instance.UIRootPause.gameObject.activeSelf){
				GamePanelManager.Instance.hidePause();
			} else if(GamePanelManager.Instance.UIRootGoodJob.gameObject.activeSelf){
				GoNextLevel();
			} else if(GamePanelManager.Instance.UIRootGameOver.gameObject.activeSelf){
				Instance.StartLevel ();
			} else if(GamePanelManager.Instance.UIRootEndPack.gameObject.activeSelf){
				EndOfPackNextLevel();
			} else if(GamePanelManager.Instance.UIRootGoodJob.gameObject.activeSelf==false && GamePanelManager.Instance.UIRootGameOver.gameObject.activeSelf==false){
				GamePanelManager.Instance.displayPause();
			}
		}
		// Escape is handled above this return, so the pause panel can still be closed while
		// paused.
		if(isPaused) return;
		
		// Play begins one frame after the check succeeds because this branch always returns; an
		// empty bubble list passes at once.
		if(!allBubbleReady){
			int cnt = 0;
			for(int i = 0; i < bubbles.Count; i++){
				if(bubbles[i].isReady == false){
					cnt++;
				}
			}
			
			if(cnt == 0){
				allBubbleReady = true;
			}
			return;
		}

		
		
		
		// Replays the stored solution: each time no mini bubble is active, the bubble at the first
		// solution position is touched and that step is dequeued. The level ends when the grid is
		// empty, when the steps run out, or when the next step's bubble no longer exists.
		if(gameMode == GlobalEnums.enumGameMode.BotValidation){
			bool LevelFinished = false;
			bool solutionBubbleMissing = false;
			bool solutionBubbleFound = false;
			
			if(bubbles.Count == 0){
				LevelFinished = true;
			}
			if(getRealActiveBubbleMinisCount() == 0){
				//Touche la bulle correspondant a la solution
				if(lastArcadeLevel.solutionPositionsTouches.Count > 0){
					for(var i = 0; i < bubbles.Count; i++){
						var bbTMP = bubbles[i].bb;
						if(bbTMP.positionX == lastArcadeLevel.solutionPositionsTouches[0].positionX && bbTMP.positionY == lastArcadeLevel.solutionPositionsTouches[0].positionY){
							solutionBubbleFound = true;
							
							// A big available bubble bursts and leaves the grid as a player tap
							// would; any other available bubble only grows through BubbleTouched.
							if(bbTMP.state == GlobalEnums.enumBubbleState.big && bbTMP.isAvailable){
								bbTMP.sendBubblesMini();
								bbTMP.BubbleTouched(true);
								bubbles.Remove(bbTMP.bubbleBase);
								DestroyImmediate(bbTMP.bubbleBase.gameObject);
							} else {
								if(bbTMP.isAvailable) bbTMP.BubbleTouched(true);
							}
							
							// Counts the replayed step so TouchCount can be compared with
							// toucheMax below.
							ItemTouched();
							
							lastArcadeLevel.solutionPositionsTouches.RemoveAt(0);
							break;
						}
					}
				} else if(lastArcadeLevel.solutionPositionsTouches.Count == 0){
					LevelFinished = true;
				}
			}
			
			//Si aucune bulle mini reste mais que la bulle de la solution n'est pas dans la liste on a finit
			if(lastArcadeLevel.solutionPositionsTouches.Count > 0 && getRealActiveBubbleMinisCount() == 0 && !solutionBubbleFound){
				LevelFinished = true;
				solutionBubbleMissing = true;
			}

			
			//Fin du niveau = toutes les bulles ont été touchées
			if(LevelFinished){
				// Equal touch counts with an empty grid report valid 1, and with bubbles left
				// valid 0. Unequal counts report valid 0 when the solution bubble was missing, and
				// valid 2 otherwise. Every outcome moves to the next queued level.
				if(lastArcadeLevel.toucheMax == TouchCount){
					if(bubbles.Count == 0){
						Debug.LogWarning("GOOD LEVEL SOLUTION");
						sendTMPSolutionState(lastArcadeLevel.arcadeSolutionId,true);
					} else {
						Debug.LogError("BAD LEVEL SOLUTION BUBBLESs LEFT");
						sendTMPSolutionState(lastArcadeLevel.arcadeSolutionId,false);
					}
					loadLevelNextTMP();
				} else {
					if(solutionBubbleMissing){
						Debug.LogError("BAD LEVEL SOLUTION");
						sendTMPSolutionState(lastArcadeLevel.arcadeSolutionId,false);
					} else {
						Debug.LogError("BAD TOUCH COUNT BUT \"GOOD LEVEL\"");
						sendTMPSolutionStateGOODButBAD(lastArcadeLevel.arcadeSolutionId);
					}
					loadLevelNextTMP();
				}
				//loop BotValidation
			}
			// BotValidation never reaches the player input or the win and loss checks below.
			return;
		}
		
		if(touchLeftCount > 0){
			// Only a hit on an object named BBBody counts; its BBScript gives the bubble's state
			// and grid position.
			GameObject objClicked = Common.GetClickedItem(bubblesCamera);
			
			if(objClicked != null && objClicked.name == "BBBody"){
				BBScript bbTMP = objClicked.GetComponent<BBScript>();
				
				if(bbTMP.state == GlobalEnums.enumBubbleState.big && bbTMP.isAvailable){
					//placé ici pour eviter d'avoir des trous dans le sprite bubble
					if(Instance.HintForceTouch){
						if( bbTMP.positionX != Instance.CurrentHint.x ||  bbTMP.positionY != Instance.CurrentHint.y){
							return;
						}
					}
					// Tapping the hinted bubble removes its marker and advances the hint before
					// the bubble bursts.
					if(Instance.HintForceTouch){
						if( bbTMP.positionX == Instance.CurrentHint.x && bbTMP.positionY == Instance.CurrentHint.y){
							if(bbTMP.bubbleBase.BubbleHint != null){
								Destroy(bbTMP.bubbleBase.BubbleHint);
							}
							nextHint();
						}
					}
					
					bbTMP.sendBubblesMini();
					bbTMP.BubbleTouched(true);
					bubbles.Remove(bbTMP.bubbleBase);
					
					// BBBody is a child of the bubble root, so the parent is destroyed to remove
					// the whole bubble.
					DestroyImmediate(objClicked.transform.parent.gameObject);
				} else {
					// A bubble that is not available is not changed, but the tap still reaches
					// ItemTouched below and costs a touch.
					if(bbTMP.isAvailable){
						//placé ici pour eviter d'avoir des trous dans le sprite bubble
						if(Instance.HintForceTouch){
							if( bbTMP.positionX != Instance.CurrentHint.x ||  bbTMP.positionY != Instance.CurrentHint.y){
								return;
							}
						}
						if(Instance.HintForceTouch){
							if( bbTMP.positionX == Instance.CurrentHint.x && bbTMP.positionY == Instance.CurrentHint.y){
								if(bbTMP.bubbleBase.BubbleHint != null){
									Destroy(bbTMP.bubbleBase.BubbleHint);
								}
								
								// nextHint pushed the hinted bubble to z -100, so z goes back to 0
								// before it grows. The early return keeps ItemTouched from running
								// twice.
								Vector3 pos = bbTMP.bubbleBase.transform.localPosition;
								bbTMP.bubbleBase.transform.localPosition = new Vector3(pos.x,pos.y,0f);
								
								bbTMP.BubbleTouched(true);
								nextHint();
								
								ItemTouched();
								
								return;
							}
						}
						
						bbTMP.BubbleTouched(true);
					}
					
				}
				
				ItemTouched();
			}
		}
		
		
		// Win: challenge stores the level score and submits the total challenge score. Arcade
		// posts TouchCount for a server level and drops it from the front of lArcade; a random
		// level posts nothing.
		if(bubbles.Count == 0 && !gameFinished){
			gameFinished = true;
			
			if(gameMode == GlobalEnums.enumGameMode.Challenge){
				LevelManager.Instance.setLevelScore(LevelManager.Instance.currentPackIdx,LevelManager.Instance.currentLevelIdx, ScoreLevel);
				GameCenterManager.Instance.submitPuzzleBestScore (LevelManager.Instance.gamePref.getChallengeScore());	
			} else if(gameMode == GlobalEnums.enumGameMode.Arcade){
				if(lastArcadeLevel != null){
					lastArcadeLevel.arcadeSolutionCount = TouchCount;
					ArcadeManager.Instance.sendArcadeData(lastArcadeLevel);
					ArcadeManager.Instance.lArcade.RemoveAt(0);
					lastArcadeLevel = null;
				}
			}
			
			
			// Only a challenge level ends a pack: arcade keeps the last challenge level index.
			if(gameMode == GlobalEnums.enumGameMode.Challenge && LevelManager.Instance.currentLevelIdx == 99){
				GamePanelManager.Instance.displayEndPack();
				clearHint();
			} else {
				GamePanelManager.Instance.displayGoodJob(false);
				clearHint();
			}
		} else if(getRealActiveBubbleMinisCount() == 0 && bubbles.Count > 0 && touchLeftCount <= 0 && !gameFinished) {
			AudioManager.Instance.playSound(GlobalEnums.enumSound.ouh);
			gameFinished = true;
			if(gameMode == GlobalEnums.enumGameMode.Arcade){
				GlobalManager.Instance.addCounterArcadeLost();
			}
			
			GamePanelManager.Instance.displayGameOver();
			clearHint();
		}
		
		// The HUD refreshes on every ready, unpaused frame outside BotValidation.
		updateHUD();
		
		// When the countdown reaches zero the sing sound plays and the next one is set 5 to 10
		// seconds away.
		if(!isPaused && GamePanelManager.Instance.isGameRunningOnly() && getRealActiveBubbleMinisCount() == 0){
			if(nextBBSing > 0){
				nextBBSing -= Time.deltaTime;
			} else {
				nextBBSing = UnityEngine.Random.Range(5f,10f);
				StartCoroutine(Common.playBBSing(true));
			}
		}
	}
	
	/// <summary>
	/// Mini bubbles marked isOutside are excluded, so they do not hold back the game-over check.
	/// </summary>
	public int getRealActiveBubbleMinisCount(){
		int ret = 0;
		for(int i = 0; i < bubblesMinis.Count; i++){
			if(!bubblesMinis[i].isOutside){
				ret++;
			}
		}
		return ret;
	}
	
	void LateUpdate(){
		
		
		if(DebugLabel != null) {
			DebugLabel.text = "delta time : " + Time.deltaTime;
		}

		if(isPaused) return;
		
		
		if(LabelTouchStartLevelPositionMoving){
			// The factor rises by 1 per second, so the slide takes about one second of scaled
			// time.
			factorLabelMove += 1.0f * Time.deltaTime;
			PanelTouchStartLevel.transform.localPosition = Vector3.Lerp (LabelTouchStartLevelPositionStart, LabelTouchStartLevelPositionEnd, factorLabelMove);
			// The end state is reset so the next level starts from clean values, and the hide
			// coroutine is started.
			if(factorLabelMove >= 1.0f){
				LabelTouchStartLevelPositionMoving = false;
				
				LabelTouchStartLevelPositionStart = Vector3.zero;
				LabelTouchStartLevelPositionEnd = Vector3.zero;
				factorLabelMove = 0.0f;
				
				StartCoroutine(EndMoveLabelTouchStartLevel());
			}
		}
		
		
		// Slower frames get more mini bubble steps, and the count is then doubled: a 0.07 second
		// frame gives 10 then 20 steps, a 0.016 second frame 5 then 10. Thresholds are tested from
		// the largest down.
		int cntMiniUpdate = 5;
		if(Time.deltaTime > 0.09f) cntMiniUpdate = 15;
		else if(Time.deltaTime > 0.06f) cntMiniUpdate = 10;
		else if(Time.deltaTime > 0.05f) cntMiniUpdate = 8;
		else if(Time.deltaTime > 0.04f) cntMiniUpdate = 6;
		cntMiniUpdate*=2;
		
		for(int j = 0 ; j < cntMiniUpdate ; j++){
			for(int i = 0; i < bubblesMinis.Count; i++){
				if(bubblesMinis[i] != null){
					bubblesMinis[i].UpdateMini();
				}
			}
		}
	}
	
	/// <summary>
	/// Loads a TextAsset from Resources; a missing asset or one of another type makes the cast
	/// null, and reading text then throws.
	/// </summary>
	public string loadFileToTxt(string filepath){
		TextAsset txtDoc =  Resources.Load(filepath) as TextAsset;
		return txtDoc.text;
	}
	
	/// <summary>
	/// Each arcade level adds 2 touches capped at 10, so 3 becomes 5 and 9 becomes 10. A server
	/// level is parsed from comma-separated codes, where "0,4,1" gives [0, 4, 1] and a non-numeric
	/// entry makes int.Parse throw. The first level, or an empty queue, falls back to a random
	/// grid.
	/// </summary>
	public void loadLevelArcade(bool nextLevel){
		gameFinished = false;
		
		touchLeftCount += 2;
		if(touchLeftCount > 10) touchLeftCount = 10;
		
		ArcadeManager.Instance.BubbleTable = ""; //For ArcadeTxtGen
		
		if(nextLevel){
			if(ArcadeManager.Instance.lArcade.Count > 0){
				LevelInfo lvl = new LevelInfo();
				lvl.toucheMax = ArcadeManager.Instance.lArcade[0].touchesMax;
				lvl.arcadeLevelId = ArcadeManager.Instance.lArcade[0].levelId;
				string[] lvlstr = ArcadeManager.Instance.lArcade[0].levelTxt.Split(",".ToCharArray());
				lvl.items = new int[lvlstr.Length];
				for(int i = 0 ; i < lvlstr.Length; i++){
					lvl.items[i] = int.Parse(lvlstr[i]);
				}
				
				// Passing true keeps the touches carried over instead of resetting them to
				// toucheMax.
				loadItemFromLevelInfo(lvl, true);
				lastArcadeLevel = lvl;
			} else {
				loadItemFromRandom();
			}
		} else {
			loadItemFromRandom();
		}
	}
	
	/// <summary>
	/// The tutorial comic bubble shows only on the first two levels of the first pack. An unset
	/// level index of -1 becomes 31, and an index past the pack's level count throws.
	/// </summary>
	private void loadLevelChallenge(){
		gameFinished = false;
		
		if((LevelManager.Instance.currentLevelIdx == 0 || LevelManager.Instance.currentLevelIdx == 1) && LevelManager.Instance.currentPackIdx == 0){
			TouchMeComicBubble.SetActive(true);
		} else {
			TouchMeComicBubble.SetActive(false);
		}
		
		if( LevelManager.Instance.currentLevelIdx == -1 ){
			LevelManager.Instance.currentLevelIdx = 31;
		}
		
		LevelInfo lvl = loadItems()[ LevelManager.Instance.currentLevelIdx ];
		loadItemFromLevelInfo(lvl,false);
	}
	
	
	
	/// <summary>
	/// Fills 6 rows of 5 cells with random codes 0 to 4: 0 is empty, and 1 to 4 are micro, mini,
	/// medium and big. BubbleTable collects all 30 codes row by row, comma-separated. Touches left
	/// are not reset, so arcade keeps its carry-over.
	/// </summary>
	private void loadItemFromRandom(){
		float adjustY = (float)GamePanelManager.Instance.UIRootGame.activeHeight/ Screen.height; 
		
		int bubblesAdjustX = 0;
		int bubblesAdjustY = 0;
		
		bubblesAdjustX = -240;
		bubblesAdjustY = -220;
		
		TouchCount=0;
		ComboCount = 0;
		ScoreLevel = 0;
		
		bubbles = new List<BubbleBlastBase>();
		bubblesMinis = new List<BBMini>();
		
		for(int i=0; i<6;i++){
			for(int j=0; j<5; j++){
				// The integer overload's upper bound is exclusive, so values are 0 to 4.
				int itemType = UnityEngine.Random.Range(0,5);
				int itemPosition = j+i*5;
				
				switch(itemType){
					case 0:
						// A comma goes before every cell except the first, so BubbleTable has no
						// leading or trailing comma.
						if(j>0 || i>0) ArcadeManager.Instance.BubbleTable += ",";
						ArcadeManager.Instance.BubbleTable += "0"; //For ArcadeTxtGen
						break;
					case 1:
						if(j>0 || i>0) ArcadeManager.Instance.BubbleTable += ",";
						ArcadeManager.Instance.BubbleTable += "1"; //For ArcadeTxtGen
						GameObject objBubble = NGUITools.AddChild(bubblesPanel.gameObject,bubblePrefab);
						// x = 96 * column + 48 - 240 and y = -(96 * row - 220): cell (0, 0) lands
						// at (-192, 220) and cell (4, 5) at (192, -260).
						objBubble.transform.localPosition = new Vector3(96*j+32+16 + bubblesAdjustX, (-1 * (96*i+bubblesAdjustY)), 0);
						BubbleBlastBase bbBase = objBubble.GetComponent<BubbleBlastBase>();
						bbBase.bb.setBubbleZoom(GlobalEnums.enumBubbleState.micro);
						objBubble.name = "BubbleBlast-" + itemPosition;
						
						bbBase.bb.bbPosition = getBubblePosition(j,i);
						// Grid positions are stored 1-based, the same convention as the hint and
						// solution coordinates.
						bbBase.bb.positionX = j+1;
						bbBase.bb.positionY = i+1;
						
						bubbles.Add(bbBase);
						break;
					case 2:
						if(j>0 || i>0) ArcadeManager.Instance.BubbleTable += ",";
						ArcadeManager.Instance.BubbleTable += "2"; //For ArcadeTxtGen
						objBubble = NGUITools.AddChild(bubblesPanel.gameObject,bubblePrefab);
						objBubble.transform.localPosition = new Vector3(96*j+32+16 + bubblesAdjustX, (-1* (96*i+bubblesAdjustY)), 0);
						bbBase = objBubble.GetComponent<BubbleBlastBase>();
						bbBase.bb.setBubbleZoom(GlobalEnums.enumBubbleState.mini);
						objBubble.name = "BubbleBlast-" + itemPosition;
						
						bbBase.bb.bbPosition = getBubblePosition(j,i);
						bbBase.bb.positionX = j+1;
						bbBase.bb.positionY = i+1;
						
						bubbles.Add(bbBase);
						break;
					case 3:
						if(j>0 || i>0) ArcadeManager.Instance.BubbleTable += ",";
						ArcadeManager.Instance.BubbleTable += "3"; //For ArcadeTxtGen
						objBubble = NGUITools.AddChild(bubblesPanel.gameObject,bubblePrefab);
						objBubble.transform.localPosition = new Vector3(96*j+32+16 + bubblesAdjustX , (-1 * (96*i+bubblesAdjustY)), 0);
						bbBase = objBubble.GetComponent<BubbleBlastBase>();
						bbBase.bb.setBubbleZoom(GlobalEnums.enumBubbleState.medium);
						objBubble.name = "BubbleBlast-" + itemPosition;
						
						bbBase.bb.bbPosition = getBubblePosition(j,i);
						bbBase.bb.positionX = j+1;
						bbBase.bb.positionY = i+1;
						
						bubbles.Add(bbBase);
						break;
					case 4:
						if(j>0 || i>0) ArcadeManager.Instance.BubbleTable += ",";
						ArcadeManager.Instance.BubbleTable += "4"; //For ArcadeTxtGen
						objBubble = NGUITools.AddChild(bubblesPanel.gameObject,bubblePrefab);
						objBubble.transform.localPosition = new Vector3(96*j+32+16 + bubblesAdjustX, (-1 * (96*i+bubblesAdjustY)), 0);
						bbBase = objBubble.GetComponent<BubbleBlastBase>();
						bbBase.bb.setBubbleZoom(GlobalEnums.enumBubbleState.big);
						objBubble.name = "BubbleBlast-" + itemPosition;
						
						bbBase.bb.bbPosition = getBubblePosition(j,i);
						bbBase.bb.positionX = j+1;
						bbBase.bb.positionY = i+1;
						
						bubbles.Add(bbBase);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Reads items row-major with 5 entries per row, using index column + row * 5, so items needs
	/// at least 30 entries; index 7 is column 2, row 1. Codes outside 1 to 4 create nothing. Rows
	/// sit 18 units lower than in random grids because the y offset is -238. Non-arcade loads reset
	/// touches to toucheMax.
	/// </summary>
	private void loadItemFromLevelInfo(LevelInfo lv, bool isArcade){
		float adjustY = (float)GamePanelManager.Instance.UIRootGame.activeHeight/ Screen.height; 
		
		int bubblesAdjustX = 0;
		int bubblesAdjustY = 0;
		
		bubblesAdjustX = -240;
		bubblesAdjustY = -238;

		TouchCount=0;
		if(!isArcade){
			touchLeftCount = lv.toucheMax;
			touchMax = lv.toucheMax;
		}
		ComboCount = 0;
		ScoreLevel = 0;

		bubbles = new List<BubbleBlastBase>();
		bubblesMinis = new List<BBMini>();
		
		for(int i=0; i<5;i++){
			for(int j=0; j<6; j++){
				int itemPosition = i+j*5;
				switch(lv.items[itemPosition]){
				case 0:
					//RIEN !
					break;
				case 1:
					GameObject objBubble = NGUITools.AddChild(bubblesPanel.gameObject,bubblePrefab);
					objBubble.transform.localPosition = new Vector3(96*i+32+16 + bubblesAdjustX, (-1 * (96*j+bubblesAdjustY)), 0);
					objBubble.GetComponent<BubbleBlastBase>().bb.setBubbleZoom(GlobalEnums.enumBubbleState.micro);
					objBubble.name = "BubbleBlast-" + itemPosition;
					
					objBubble.GetComponent<BubbleBlastBase>().bb.bbPosition = getBubblePosition(i,j);
					objBubble.GetComponent<BubbleBlastBase>().bb.positionX = i+1;
					objBubble.GetComponent<BubbleBlastBase>().bb.positionY = j+1;
				
					bubbles.Add(objBubble.GetComponent<BubbleBlastBase>());
					break;
				case 2:
					objBubble = NGUITools.AddChild(bubblesPanel.gameObject,bubblePrefab);
					objBubble.transform.localPosition = new Vector3(96*i+32+16 + bubblesAdjustX, (-1 * (96*j+bubblesAdjustY)), 0);
					objBubble.GetComponent<BubbleBlastBase>().bb.setBubbleZoom(GlobalEnums.enumBubbleState.mini);
					objBubble.name = "BubbleBlast-" + itemPosition;
					
					objBubble.GetComponent<BubbleBlastBase>().bb.bbPosition = getBubblePosition(i,j);
					objBubble.GetComponent<BubbleBlastBase>().bb.positionX = i+1;
					objBubble.GetComponent<BubbleBlastBase>().bb.positionY = j+1;
				
					bubbles.Add(objBubble.GetComponent<BubbleBlastBase>());
					break;
				case 3:
					objBubble = NGUITools.AddChild(bubblesPanel.gameObject,bubblePrefab);
					objBubble.transform.localPosition = new Vector3(96*i+32+16 + bubblesAdjustX , (-1 * (96*j+bubblesAdjustY)), 0);
					objBubble.GetComponent<BubbleBlastBase>().bb.setBubbleZoom(GlobalEnums.enumBubbleState.medium);
					objBubble.name = "BubbleBlast-" + itemPosition;
					
					objBubble.GetComponent<BubbleBlastBase>().bb.bbPosition = getBubblePosition(i,j);
					objBubble.GetComponent<BubbleBlastBase>().bb.positionX = i+1;
					objBubble.GetComponent<BubbleBlastBase>().bb.positionY = j+1;
				
					bubbles.Add(objBubble.GetComponent<BubbleBlastBase>());
					break;
				case 4:
					objBubble = NGUITools.AddChild(bubblesPanel.gameObject,bubblePrefab);
					objBubble.transform.localPosition = new Vector3(96*i+32+16 + bubblesAdjustX, (-1 * (96*j+bubblesAdjustY)), 0);
					objBubble.GetComponent<BubbleBlastBase>().bb.setBubbleZoom(GlobalEnums.enumBubbleState.big);
					objBubble.name = "BubbleBlast-" + itemPosition;
					
					objBubble.GetComponent<BubbleBlastBase>().bb.bbPosition = getBubblePosition(i,j);
					objBubble.GetComponent<BubbleBlastBase>().bb.positionX = i+1;
					objBubble.GetComponent<BubbleBlastBase>().bb.positionY = j+1;
				
					bubbles.Add(objBubble.GetComponent<BubbleBlastBase>());
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Classifies a 0-based cell of the 5 by 6 grid by edge, corners first: (4, 5) is bottomRight,
	/// (2, 0) is top, and the interior cell (2, 3) is notSet.
	/// </summary>
	private GlobalEnums.enumDirectionRotate getBubblePosition(int x, int y){
		if(x == 0 && y == 0)
			return GlobalEnums.enumDirectionRotate.topLeft;
		if(x == 0 && y == 5)
			return GlobalEnums.enumDirectionRotate.bottomLeft;
		if(x == 4 && y == 0)
			return GlobalEnums.enumDirectionRotate.topRight;
		if(x == 4 && y == 5)
			return GlobalEnums.enumDirectionRotate.bottomRight;
		if(x == 0)
			return GlobalEnums.enumDirectionRotate.left;
		if(x == 4)
			return GlobalEnums.enumDirectionRotate.right;
		if(y == 0)
			return GlobalEnums.enumDirectionRotate.top;
		if(y == 5)
			return GlobalEnums.enumDirectionRotate.bottom;
		return GlobalEnums.enumDirectionRotate.notSet;
	}

	/// <summary>
	/// Starts the coroutine by name; 0.2 seconds later the flag is cleared so the sound may play
	/// again.
	/// </summary>
	public void SetSoundBubble001PlayingFalse()
	{
		StartCoroutine("SetSoundBubble001PlayingFalseThread");
	}
	
	public void SetSoundPop004PlayingFalse()
	{
		StartCoroutine("SetSoundPop004PlayingFalseThread");
	}

	IEnumerator SetSoundBubble001PlayingFalseThread()
	{
		yield return new WaitForSeconds(0.2f);
		Instance.SoundBubble001Playing = false;
	}
	
	IEnumerator SetSoundPop004PlayingFalseThread()
	{
		yield return new WaitForSeconds(0.2f);
		Instance.SoundPop004Playing = false;
	}
	
	/// <summary>
	/// These builder methods forward to BuilderBubble.bbProperties.
	/// </summary>
	public void setBubbleBuilderItem(GlobalEnums.enumBubbleItem e){
		BuilderBubble.bbProperties.activeItemSwitch(e);
	}
	/// <summary>
	/// Turns off all three eye items at once.
	/// </summary>
	public void clearEyes(){
		BuilderBubble.bbProperties.disableBBItem(GlobalEnums.enumBubbleItem.BBEyeCenter);
		BuilderBubble.bbProperties.disableBBItem(GlobalEnums.enumBubbleItem.BBEyeLeft);
		BuilderBubble.bbProperties.disableBBItem(GlobalEnums.enumBubbleItem.BBEyeRight);
	}
	public void checkAllowed(GlobalEnums.enumBubbleItem e){
		BuilderBubble.bbProperties.checkAllowed(e);
	}
	public List<GlobalEnums.enumBubbleItem> getBubbleBuilderItemList(){
		return BuilderBubble.bbProperties.getBubbleBuilderItemList();
	}

	/// <summary>
	/// Labels use TextManager format strings. Challenge shows pack and level 1-based, so pack index
	/// 0, level index 4 reads "1 - 5", and other modes leave the level label unchanged. Touches
	/// left is wrapped in an NGUI red colour tag.
	/// </summary>
	public void updateHUD(){
		HUDCombo.text = string.Format(TextManager.GetText("Combo : {0}"),ComboCount);
		if(Instance.gameMode == GlobalEnums.enumGameMode.Arcade){
			HUDLevel.text = string.Format(TextManager.GetText("Level : {0}"), (Instance.ArcadeLevelCount + 1));
		} else if (Instance.gameMode == GlobalEnums.enumGameMode.Challenge){
			HUDLevel.text = string.Format(TextManager.GetText("Level : {0}"), (LevelManager.Instance.currentPackIdx + 1) + " - " + (LevelManager.Instance.currentLevelIdx + 1));
		}
		HUDScore.text = string.Format(TextManager.GetText("Score : {0}"),ScoreLevel);
		
		HUDToucheLeft.text = string.Format(TextManager.GetText("Touches left : {0}"),"[FF0000]"+touchLeftCount+"[-]");
		HUDTouches.text = string.Format(TextManager.GetText("Touches : {0}"),TouchCount);
		HUDToucheArcadeBest.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Each touch breaks the combo. While the tutorial bubble is shown, it hides at zero touches
	/// left or otherwise switches to the touch-again text.
	/// </summary>
	public void ItemTouched(){
		ComboCount = 0;
		touchLeftCount--;
		TouchCount++;
		
		if(TouchMeComicBubble.activeSelf && touchLeftCount == 0){
			TouchMeComicBubble.SetActive(false);
		} else if(TouchMeComicBubble.activeSelf && touchLeftCount > 0) {
			TouchMeComicBubble.GetComponent<ComicBubble>().setText(TextManager.GetText("Touch me\nAgain !"));
		}
	}
	
	/// <summary>
	/// Arcade grants one touch each time the combo reaches exactly 3, 8, 16 or 24, capped at 10.
	/// </summary>
	public void addScore(int score2add){
		ComboCount ++;
		
		switch (gameMode) {
			case GlobalEnums.enumGameMode.Challenge :
				break;
			case GlobalEnums.enumGameMode.Arcade :
				//+1 touche si suppression de plus de 3 bulles
				if(ComboCount == 3){
					touchLeftCount++;
				} 
				//+1 touche si suppression de plus de 8 bulles
				if(ComboCount == 8){
					touchLeftCount++;
				} 
				//+1 touche si suppression de plus de 16 bulles
				if(ComboCount == 16){
					touchLeftCount++;
				} 
				//+1 touche si suppression de plus de 24 bulles
				if(ComboCount == 24){
					touchLeftCount++;
				} 
				
				if(touchLeftCount > 10) touchLeftCount = 10;
				break;
		}
		
		//+10% sur les points gagnés pour chaque incrémentation du combo
		ScoreLevel += score2add + score2add*(ComboCount-1)/10;
	}
	
	/// <summary>
	/// Disabling the mini bubble and removing it from the list stop LateUpdate from stepping it
	/// before it is destroyed.
	/// </summary>
	public void destroyBBMini(BBMini bbMini){
		bbMini.enabled = false;
		bubblesMinis.Remove(bbMini);
		DestroyImmediate(bbMini.gameObject);
	}
	
	public void loadLevelTMPToValidate(){
	}
	
	/// <summary>
	/// Destroys the current grid, drops the finished level from the queue and loads the next one as
	/// lastArcadeLevel. Passing false resets touches from its toucheMax.
	/// </summary>
	public void loadLevelNextTMP(){
		TouchCount = 0;
		if(bubbles.Count > 0){
			for(int i = 0; i < bubbles.Count; i++){
				DestroyImmediate(bubbles[i].gameObject);
			}
			bubbles.Clear();
		}
		if(bubblesMinis.Count > 0){
			for(int i = 0; i < bubblesMinis.Count; i++){
				DestroyImmediate(bubblesMinis[i].gameObject);
			}
			bubblesMinis.Clear();
		}
		
		TMPLevelToValidate.RemoveAt(0);
		
		if(TMPLevelToValidate.Count == 0){
			loadLevelTMPToValidate();
		} else {
			loadItemFromLevelInfo(TMPLevelToValidate[0],false);
			lastArcadeLevel = TMPLevelToValidate[0];
			
			Debug.ClearDeveloperConsole();
		}
	}
	
	/// <summary>
	/// Reports the solution result with valid set to 1 or 0; the next method sends 2 for a wrong
	/// touch count on a level that was not reported bad.
	/// </summary>
	public void sendTMPSolutionState(string SolutionID, bool good){
		StartCoroutine(sendTMPSolution("https://api.bubblegame.example/api/bb3d.aspx?action=solutionTMP&solutionid="+SolutionID+"&valid="+(good?"1":"0"),SolutionID,good));
	}
	public void sendTMPSolutionStateGOODButBAD(string SolutionID){
		StartCoroutine(sendTMPSolution("https://api.bubblegame.example/api/bb3d.aspx?action=solutionTMP&solutionid="+SolutionID+"&valid="+"2",SolutionID));
	}
	
	/// <summary>
	/// Waits for the request and logs only on success; a failed request logs nothing.
	/// </summary>
	private IEnumerator sendTMPSolution(string url, string SolutionID, bool good){
		WWW www = new WWW(url);
		yield return www;
		if(string.IsNullOrEmpty(www.error)) {
			Debug.Log("Solution SENT : " + SolutionID + " Good ? : " + good);
		}
	}
	private IEnumerator sendTMPSolution(string url, string SolutionID){
		WWW www = new WWW(url);
		yield return www;
		if(string.IsNullOrEmpty(www.error)) {
			Debug.Log("Solution SENT : " + SolutionID + " Good ? : BUT BAD");
		}
	}
	
	
	/// <summary>
	/// Reloads the current pack and copies the level's solution coordinates into HintList, then
	/// shows the first step.
	/// </summary>
	void displayHint(){
		HintList = new List<Vector2>();
		
		// Loading our world.
		LevelLoader.BBWorld world = LevelLoader.LoadWorld(LevelManager.Instance.currentPackIdx+1);
		
		LevelLoader.BBLevel lvl = world.levels[ LevelManager.Instance.currentLevelIdx ];
		
		for(int i = 0; i < lvl.solution.Length; i++){
			HintList.Add(new Vector2(lvl.solution[i].x,lvl.solution[i].y));
		}
		
		nextHint();
	}
	
	/// <summary>
	/// StartLevel runs clearHint, so the hint list is built only after the restart or it would be
	/// wiped.
	/// </summary>
	public void activeHint(){
		if(HintManager.Instance.CanGetHint()){
			HintManager.Instance.addHint(LevelManager.Instance.currentPackIdx + 1, LevelManager.Instance.currentLevelIdx + 1);
		}
		StartLevel();
		displayHint();
	}
	
	/// <summary>
	/// Same as activeHint, but records the hint without asking CanGetHint.
	/// </summary>
	public void activeHintForVideo(){
		HintManager.Instance.addHint(LevelManager.Instance.currentPackIdx + 1, LevelManager.Instance.currentLevelIdx + 1);
		StartLevel();
		displayHint();
	}
	
	/// <summary>
	/// Removes the marker, lifts the touch filter, hides the dim background and drops the hint
	/// list.
	/// </summary>
	public void clearHint(){
		
		if(CurrentHintObject != null){
			DestroyImmediate(CurrentHintObject);
			CurrentHintObject = null;
		}
		
		HintForceTouch = false;
		HintBackground.SetActive(false);
		if(HintList != null) HintList.Clear();
		HintList = null;
	}
	
	/// <summary>
	/// Outside Challenge the hint mode is simply cleared. Otherwise the front step becomes
	/// CurrentHint: the matching bubble gets a marker at z -60 and is moved to z -100, then the
	/// step is dequeued. An empty list ends hint mode, and a null list does nothing.
	/// </summary>
	public void nextHint(){
		if(gameMode != GlobalEnums.enumGameMode.Challenge){
			clearHint();
			return;
		}
		
		if(HintList != null){
			if(HintList.Count > 0){
				HintBackground.SetActive(true);
				HintForceTouch = true;
				CurrentHint = new Vector2(HintList[0].x, HintList[0].y);
				
				//Montrer la bulle à toucher
				for(int i = 0; i < bubbles.Count; i++){
					BubbleBlastBase item = bubbles[i];
					
					if( item.bb.positionX == HintList[0].x){
						if(item.bb.positionY == HintList[0].y){
							GameObject ContainerSelectedBubbleHint = NGUITools.AddChild(bubblesPanel.gameObject,hintBubbleSelectedPrefab);
							ContainerSelectedBubbleHint.transform.localPosition = new Vector3(item.transform.localPosition.x, item.transform.localPosition.y, -60);
							
							item.transform.localPosition = new Vector3(item.transform.localPosition.x, item.transform.localPosition.y, -100);
							
							item.BubbleHint = ContainerSelectedBubbleHint;
							
							CurrentHintObject = ContainerSelectedBubbleHint;
						}
					}
				}
				
				HintList.RemoveAt(0);
			} else {
				
				HintList = null;
				
				CurrentHint = Vector2.zero;
				HintForceTouch = false;
				HintBackground.SetActive(false);
			}
		}
	}
	
	
	/// <summary>
	/// Does nothing on platforms where Unity Ads is not supported.
	/// </summary>
	public void initUnityAds(bool test){
		if (!Advertisement.isSupported) return;
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", test);
	}
	
	/// <summary>
	/// Counts finished videos; the number goes into the tracking paths.
	/// </summary>
	private int cntVideoViewed = 0;
	
	/// <summary>
	/// A finished video grants a hint and restarts the level, while a skipped or failed one returns
	/// to the game over panel.
	/// </summary>
	public void UnityAdsResult (ShowResult result){
		switch (result)
		{
			case ShowResult.Finished: 
			cntVideoViewed++;
			PluginScript.Instance.track("UnityAds/VideoFinished/" + cntVideoViewed);
			activeHintForVideo(); 
			break;
			
			case ShowResult.Skipped: 
			PluginScript.Instance.track("UnityAds/VideoSkipped/" + cntVideoViewed);
			GamePanelManager.Instance.displayGameOver();
			break;
			
			case ShowResult.Failed: 
			PluginScript.Instance.track("UnityAds/VideoFailed/" + cntVideoViewed);
			GamePanelManager.Instance.displayGameOver();
			break;
		}
	}
}
