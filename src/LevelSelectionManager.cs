/*
 * Runs the home menu as a singleton that shows one root at a time: home, pack selector, level
 * selector, game mode, quit, settings, dialog or game center. The chosen root is kept in
 * GlobalManager.Instance.currentHomeRoot. switchDisplay stores that root, destroys any pack or
 * level list, instantiates a fresh one from its prefab, and starts a coroutine. A frame later the
 * coroutine toggles every panel and fills the list from LevelManager.Instance.gamePref. ItemScript
 * entries call back into setPack and displayDialog, and Escape in Update steps back through the
 * roots.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LevelSelectionManager : MonoBehaviour {

	
	// scroll item prefab.
	public GameObject scrollItem;
	// home root ui.
	public UIRoot homeRoot;
	// list of pack selection.
	public UIRootList packSelectionRootObj;
	// list of level selection.
	public UIRootList levelSelectionRootObj;
	// game HUD ui.
	public UIRoot UIRootSelectionHUD;
	// quit ui.
	public UIRoot UIRootQuit;
	// game mode ui.
	public UIRoot UIRootGameMode;
	// setting ui.
	public UIRoot UIRootSettings;
	// dialog ui.
	public UIRoot UIRootDialog;
	// game center ui.
	public UIRoot UIRootGameCenter;
	// pack selection prefab.
	public UIRootList prefabSelectionPack;
	// level selection prefab.
	public UIRootList prefabSelectionLevel;
	// pack selection label.
	public UILabel SelectPackLabel;
	// level selection label.
	public UILabel SelectLevelLabel;
	// arcade texture.
	public UITexture LockArcadeTexture;
	// background of arcade button.
	public UISprite ButtonArcadeBackground;
	// pack selection panel.
	public UIPanel PanelPackList;
	// logo 3D bubbles.
	public BubbleCaroussel BBCaroussel;
	// Logo 3D object.
	public GameObject Logo3D;
	
	
	// instance in order to call method from outside.
	private static LevelSelectionManager instance = null;
	
	/// <summary>
	/// Null until the first instance runs Awake. ItemScript reaches the menu through this property.
	/// </summary>
	public static LevelSelectionManager Instance {
		get {
			return instance;
		}

	}

	public GameServicesIconSwitcher GPGS_btn;

	/// <summary>
	/// Stays public so other scripts can set it, but Unity hides it in the inspector.
	/// </summary>
	[HideInInspector]
	public bool GoogleSignInAsked = false;
	
	/// <summary>
	/// The first instance wins. Any later copy destroys both its component and its game object, so
	/// Instance keeps pointing at the first one.
	/// </summary>
	void Awake()
	{
		if(instance != null && instance != this ) {
			
			Destroy(this);
			Destroy (this.gameObject);
			return;
			
		}
		instance = this;
	}


	// Use this for initialization
	void Start()
	{
		// Rebuilds the screen for whatever root GlobalManager already holds, instead of always
		// starting on Home.
		switchDisplay(GlobalManager.Instance.currentHomeRoot);
		AudioManager.Instance.playMusic(GlobalEnums.enumMusic.homeBGM);
	}
	
	public bool mmusiaIsOpen = false;
	
	/// <summary>
	/// Hides the ad and sets the flag that makes Update ignore Escape until MMUSIAListClose clears
	/// it.
	/// </summary>
	void MMUSIAListOpen()
	{
		PluginScript.Instance.hidePub ();
		mmusiaIsOpen = true;
	}
	void MMUSIAListClose()
	{
		mmusiaIsOpen = false;
	}
	// Update is called once per frame
	void Update ()
	{
		// on android back button, set GUI back to previous state if possible.
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			
			// While that list is open, Escape does nothing here.
			if (mmusiaIsOpen)
			{
				return;
			}
			//check if dialog is display
			if(UIRootDialog.gameObject.activeSelf)
			{
				
				// An open dialog takes the Escape press, and the current root stays as it is.
				UIRootDialog.GetComponent<UIDialog>().closeDialog();
				return;
			}
			
			// Back navigation: Home goes to Quit, LevelSelector goes back to PackSelector, and
			// every other listed root goes to Home.
			switch (GlobalManager.Instance.currentHomeRoot)
			{
			case GlobalEnums.enumHomeRoot.Home :
				switchDisplay(GlobalEnums.enumHomeRoot.Quit);
				break;
			case GlobalEnums.enumHomeRoot.Settings :
				switchDisplay(GlobalEnums.enumHomeRoot.Home);
				break;
			case GlobalEnums.enumHomeRoot.LevelSelector :
				switchDisplay(GlobalEnums.enumHomeRoot.PackSelector);
				break;
			case GlobalEnums.enumHomeRoot.PackSelector :
				switchDisplay(GlobalEnums.enumHomeRoot.Home);
				break;
			case GlobalEnums.enumHomeRoot.GameType :
				switchDisplay(GlobalEnums.enumHomeRoot.Home);
				break;
			case GlobalEnums.enumHomeRoot.Quit :
				switchDisplay(GlobalEnums.enumHomeRoot.Home);
				break;
			case GlobalEnums.enumHomeRoot.GameCenter :
				switchDisplay(GlobalEnums.enumHomeRoot.Home);
				break;
			}
		}
		
	}
	

	/// <summary>
	/// insert item into scroll list.
	/// </summary>
	
	// update pack list.
	void populatePackList() 
	{
		// detroy previous item list.
		
		int children = packSelectionRootObj.grid.transform.childCount;
		// Destroy is deferred to the end of the frame. Because of that, childCount and the
		// GetChild indices stay valid for the whole loop.
		for (int i = 0; i<children; i++)
		{
			Destroy(packSelectionRootObj.grid.transform.GetChild(i).gameObject);

		}
		
		// Creates one scroll item per entry of gamePref.packs, in list order.
		for (int i = 0; i<LevelManager.Instance.gamePref.packs.Count; i++)
		{
			GameObject trO = GameObject.Instantiate(scrollItem)as GameObject;
			
			
			// The item is parented to the grid, and its local position and scale are reset so the
			// grid alone decides where it sits.
			trO.transform.parent= packSelectionRootObj.grid.transform;
			trO.transform.localPosition= Vector3.zero;
			trO.transform.localScale = Vector3.one;
			trO.GetComponent<ItemScript>().label1.text = string.Format(TextManager.GetText("Pack : {0}"),LevelManager.Instance.gamePref.packs[i].packIdx+1);
			// The score line appears only for a positive total. At zero, label2 is removed
			// entirely.
			if(LevelManager.Instance.gamePref.packs[i].ScoreTotalPack>0){
				trO.GetComponent<ItemScript>().label2.text = string.Format(TextManager.GetText("Score : {0}"),LevelManager.Instance.gamePref.packs[i].ScoreTotalPack);
			}else{
				Destroy(trO.GetComponent<ItemScript>().label2.gameObject);
			}
			
			trO.GetComponent<ItemScript>().itemType = GlobalEnums.enumItemSelectionType.Pack;
			
			// packIdx, not the loop index, is stored. ItemScript passes it to setPack and shows it
			// in the locked message.
			trO.GetComponent<ItemScript>().Num = LevelManager.Instance.gamePref.packs[i].packIdx;
			// check if current pack is locked
			if(!LevelManager.Instance.gamePref.packs[i].unlocked)
			{
				// Locked packs get the "bb128pxbw" sprite and the locked flag. Unlocked packs with
				// zero score get "bb128pxnew". All others keep the prefab's sprite.
				trO.GetComponent<ItemScript>().sprite.spriteName = "bb128pxbw";
				trO.GetComponent<ItemScript>().locked = true;
			}else if(LevelManager.Instance.gamePref.packs[i].ScoreTotalPack==0){
				trO.GetComponent<ItemScript>().sprite.spriteName = "bb128pxnew";
			}

		}
		
		// Scrolls 100 units per pack index. Index 3 lowers the clip range by 300 and raises the
		// panel by 300, so the list opens near the current pack.
		int clipMove = LevelManager.Instance.currentPackIdx * 100;
		packSelectionRootObj.grid.transform.parent.GetComponent<UIPanel>().clipRange-= new Vector4(0, clipMove, 0, 0);
		packSelectionRootObj.grid.transform.parent.localPosition += new Vector3(0, clipMove, 0);

		
		//pack selection label
		SelectPackLabel.gameObject.SetActive(true);
		SelectLevelLabel.gameObject.SetActive(false);
		// Asks the grid to lay out the new children.
		packSelectionRootObj.grid.repositionNow = true;
	}
	

	// update level list.
	void populateLevelList() 
	{
		
		// detroy previous item list.
		
		int children = levelSelectionRootObj.grid.transform.childCount;
		for (int i = 0; i<children; i++)
		{
			Destroy(levelSelectionRootObj.grid.transform.GetChild(i).gameObject);
		}
		
		levelSelectionRootObj.grid.repositionNow = true;
		
		// Uses currentPackIdx as a position in packs. This only picks the chosen pack when each
		// pack's packIdx equals its list position.
		List<LevelPref> levels = LevelManager.Instance.gamePref.packs[LevelManager.Instance.currentPackIdx].levels ;
		// correct clipping zone
		int last = 0;
		for (int i = 0; i<levels.Count; i++)
		{
			
			GameObject trO = GameObject.Instantiate(scrollItem)as GameObject;
			
			
			trO.transform.parent= levelSelectionRootObj.grid.transform;
			trO.transform.localPosition= Vector3.zero;
			trO.transform.localScale = Vector3.one;
			trO.GetComponent<ItemScript>().label1.text = string.Format(TextManager.GetText("Level : {0}"),levels[i].LevelIdx+1);
			if(levels[i].score>0){
				trO.GetComponent<ItemScript>().label2.text = string.Format(TextManager.GetText("Score : {0}"),levels[i].score);
			}else{
				// remove label2
				Destroy(trO.GetComponent<ItemScript>().label2.gameObject);
			}
			//get top unlocked level num;
			if(levels[i].unlocked)
			{
				// The last unlocked level wins. With levels 0 to 4 unlocked, last ends at 4. With
				// none unlocked it stays 0.
				last = i;
			}
			
			trO.GetComponent<ItemScript>().itemType = GlobalEnums.enumItemSelectionType.Level;
			// The list position becomes Num, and ItemScript later stores it as currentLevelIdx.
			trO.GetComponent<ItemScript>().Num = i;
			
						// check if current level is locked
			if(!levels[i].unlocked)
			{
				trO.GetComponent<ItemScript>().sprite.spriteName = "bb128pxbw";
				trO.GetComponent<ItemScript>().locked = true;
			}else if(levels[i].score==0){
				trO.GetComponent<ItemScript>().sprite.spriteName = "bb128pxnew";
			}
			
			
		}
		
		
		levelSelectionRootObj.grid.repositionNow = true;
		
		// For example, last 4 gives a scroll of 400 units.
		int clipMove = last * 100;
		// Unlike the pack list, this shift is applied a frame later through the coroutine, after
		// the grid has been asked to reposition.
		StartCoroutine(repositionList(levelSelectionRootObj.grid,clipMove));

		// level selection label.
		SelectPackLabel.gameObject.SetActive(false);
		SelectLevelLabel.gameObject.SetActive(true);	
	}
	
	// scroll list to the given offset
	IEnumerator repositionList(UIGrid grid,int clipMove) 
	{
		// Waits until a later frame before moving the clip range and the panel by the same offset.
		yield return new WaitForSeconds(0);
		grid.transform.parent.gameObject.GetComponent<UIPanel>().clipRange -= new Vector4(0, clipMove, 0, 0);
		grid.transform.parent.localPosition += new Vector3(0, clipMove, 0);
	}
	

	// called from pack selector script.
	public void setPack(int packIdx)
	{	
		// The chosen index goes into LevelManager first. populateLevelList reads it when the
		// LevelSelector root is built.
		LevelManager.Instance.currentPackIdx = packIdx;
		PackPref pack = new PackPref();
		pack.packIdx = packIdx;
		// diaplay level selection
		switchDisplay(GlobalEnums.enumHomeRoot.LevelSelector);
		
	}
	
	/// <summary>
	/// Dialog.
	/// </summary>
	
	// open dialog box
	public void displayDialog(string text) 
	{
		
		
		// Hides every other panel so that only the dialog stays visible.
		NGUITools.SetActive(homeRoot.gameObject,false);
		NGUITools.SetActive(Logo3D, false);
		NGUITools.SetActive(BBCaroussel.gameObject, false);
		NGUITools.SetActive(UIRootSelectionHUD.gameObject, false);
		NGUITools.SetActive(SelectPackLabel.gameObject, false);
		NGUITools.SetActive(SelectLevelLabel.gameObject, false);
		NGUITools.SetActive(UIRootQuit.gameObject, false);
		NGUITools.SetActive(UIRootGameMode.gameObject, false);
		NGUITools.SetActive(UIRootSettings.gameObject, false);
		NGUITools.SetActive(UIRootGameCenter.gameObject, false);
		// The list roots may already be null, since switchDisplay destroys them. Here they are
		// only hidden and are not destroyed.
		if (packSelectionRootObj!=null 
		    && packSelectionRootObj.gameObject.activeSelf)
		{
			packSelectionRootObj.gameObject.SetActive(false);
		}
		if (levelSelectionRootObj!=null && levelSelectionRootObj.gameObject.activeSelf)
		{
			levelSelectionRootObj.gameObject.SetActive(false);
			
		}
		
		
		
		NGUITools.SetActive(UIRootDialog.gameObject, true);
		// The dialog receives the text and also the root that was current when it opened.
		UIRootDialog.GetComponent<UIDialog>().openDialog(text,GlobalManager.Instance.currentHomeRoot);
		
	}
	
	// from set root menu game object and switch the display according to it.
	public void switchDisplay(GlobalEnums.enumHomeRoot rootToDisplay)
	{
		// The root is stored before the rebuild, because the parameterless overload and the
		// coroutine both read it from GlobalManager.
		GlobalManager.Instance.currentHomeRoot = rootToDisplay;
		
		switchDisplay();
	}


	// from current root menu game object and switch the display according to it.
	public void switchDisplay()
	{
		
		// DestroyImmediate removes the old list before a new one is made. Clearing the field lets
		// displayDialog and later calls see that no list exists.
		if (packSelectionRootObj!=null)
		{
			
			packSelectionRootObj.gameObject.SetActive(false);
			DestroyImmediate(packSelectionRootObj.gameObject);
			packSelectionRootObj = null;
			
		}
		if (levelSelectionRootObj!=null)
		{   
			levelSelectionRootObj.gameObject.SetActive(false);
			DestroyImmediate(levelSelectionRootObj.gameObject);
			levelSelectionRootObj = null;
			
		}
		// Only the two list roots are recreated. Every other root is a persistent object that is
		// just switched on or off.
		switch (GlobalManager.Instance.currentHomeRoot)
		{
		case GlobalEnums.enumHomeRoot.PackSelector :
			packSelectionRootObj = GameObject.Instantiate(prefabSelectionPack) as UIRootList;
			break;
			
		case GlobalEnums.enumHomeRoot.LevelSelector :
			levelSelectionRootObj = GameObject.Instantiate(prefabSelectionLevel) as UIRootList;
			break;
			
		}
		// Started by name. The panels change only once this coroutine resumes.
		StartCoroutine("switchDisplayThread");
	}


	/// <summary>
	/// Each branch sets every panel's active state explicitly, so the result does not depend on the
	/// previous root.
	/// </summary>
	IEnumerator switchDisplayThread() 
	{
		yield return new WaitForSeconds(0);
		
		switch (GlobalManager.Instance.currentHomeRoot)
		{
		case GlobalEnums.enumHomeRoot.Home :
			NGUITools.SetActive(homeRoot.gameObject,true);
			NGUITools.SetActive(Logo3D, true);
			NGUITools.SetActive(BBCaroussel.gameObject, true);
			NGUITools.SetActive(UIRootSelectionHUD.gameObject, false);
			NGUITools.SetActive(SelectPackLabel.gameObject, false);
			NGUITools.SetActive(SelectLevelLabel.gameObject, false);
			NGUITools.SetActive(UIRootQuit.gameObject, false);
			NGUITools.SetActive(UIRootGameMode.gameObject, false);
			NGUITools.SetActive(UIRootSettings.gameObject, false);
			NGUITools.SetActive(UIRootDialog.gameObject, false);
			NGUITools.SetActive(UIRootGameCenter.gameObject, false);
			// Only the Home root hides the ad. Every other branch except GameCenter shows it.
			PluginScript.Instance.track("home");
			PluginScript.Instance.hidePub ();
			break;
			
		case GlobalEnums.enumHomeRoot.PackSelector :
			
			NGUITools.SetActive(homeRoot.gameObject,false);
			NGUITools.SetActive(Logo3D, false);
			NGUITools.SetActive(BBCaroussel.gameObject, false);
			NGUITools.SetActive(UIRootSelectionHUD.gameObject, true);
			NGUITools.SetActive(SelectPackLabel.gameObject, true);
			NGUITools.SetActive(SelectLevelLabel.gameObject, false);
			NGUITools.SetActive(UIRootQuit.gameObject, false);
			NGUITools.SetActive(UIRootGameMode.gameObject, false);
			NGUITools.SetActive(UIRootSettings.gameObject, false);
			NGUITools.SetActive(UIRootDialog.gameObject, false);
			NGUITools.SetActive(UIRootGameCenter.gameObject, false);
			
			// Runs after the new pack list root has been instantiated and the panels have been
			// shown.
			populatePackList(); 
			PluginScript.Instance.track("PackSelector");
			PluginScript.Instance.showPub();
			break;
		case GlobalEnums.enumHomeRoot.LevelSelector :
			NGUITools.SetActive(homeRoot.gameObject,false);
			NGUITools.SetActive(Logo3D, false);
			NGUITools.SetActive(BBCaroussel.gameObject, false);
			NGUITools.SetActive(UIRootSelectionHUD.gameObject, true);
			NGUITools.SetActive(SelectPackLabel.gameObject, false);
			NGUITools.SetActive(SelectLevelLabel.gameObject, true);
			NGUITools.SetActive(UIRootQuit.gameObject, false);
			NGUITools.SetActive(UIRootGameMode.gameObject, false);
			NGUITools.SetActive(UIRootSettings.gameObject, false);

			
			NGUITools.SetActive(UIRootDialog.gameObject, false);
			NGUITools.SetActive(UIRootGameCenter.gameObject, false);
			
			populateLevelList();
			PluginScript.Instance.track("LevelSelector");
			PluginScript.Instance.showPub();
			break;
			
		case GlobalEnums.enumHomeRoot.GameType :
			NGUITools.SetActive(homeRoot.gameObject,false);
			NGUITools.SetActive(Logo3D, false);
			NGUITools.SetActive(BBCaroussel.gameObject, false);
			NGUITools.SetActive(UIRootSelectionHUD.gameObject, false);
			NGUITools.SetActive(SelectPackLabel.gameObject, false);
			NGUITools.SetActive(SelectLevelLabel.gameObject, false);
			NGUITools.SetActive(UIRootQuit.gameObject, false);
			NGUITools.SetActive(UIRootGameMode.gameObject, true);
			NGUITools.SetActive(UIRootSettings.gameObject, false);
			NGUITools.SetActive(UIRootDialog.gameObject, false);
			NGUITools.SetActive(UIRootGameCenter.gameObject, false);
			
			// Arcade counts as unlocked once topLevelNum() reaches 20. At 19 the lock texture
			// shows and the button turns red; at 20 the lock hides and the button turns blue.
			if(LevelManager.Instance.topLevelNum()>=20)
			{
				LockArcadeTexture.gameObject.SetActive(false);
				ButtonArcadeBackground.color = new Color(0,0.2509804f,0.6627451f,1);
			}
			else
			{
				LockArcadeTexture.gameObject.SetActive(true);
				ButtonArcadeBackground.color = new Color(1,0,0,1);
			}
			PluginScript.Instance.track("GameType");
			
			PluginScript.Instance.showPub();
			break;
		case GlobalEnums.enumHomeRoot.Quit :
			
			
			NGUITools.SetActive(homeRoot.gameObject,false);
			NGUITools.SetActive(Logo3D, false);
			NGUITools.SetActive(BBCaroussel.gameObject, false);
			NGUITools.SetActive(UIRootSelectionHUD.gameObject, false);
			NGUITools.SetActive(SelectPackLabel.gameObject, false);
			NGUITools.SetActive(SelectLevelLabel.gameObject, false);
			NGUITools.SetActive(UIRootQuit.gameObject, true);
			NGUITools.SetActive(UIRootGameMode.gameObject, false);
			NGUITools.SetActive(UIRootSettings.gameObject, false);
			NGUITools.SetActive(UIRootDialog.gameObject, false);
			NGUITools.SetActive(UIRootGameCenter.gameObject, false);
			PluginScript.Instance.track("Quit");
			PluginScript.Instance.showPub();
			break;
		case GlobalEnums.enumHomeRoot.Settings :
			NGUITools.SetActive(homeRoot.gameObject,false);
			NGUITools.SetActive(Logo3D, false);
			NGUITools.SetActive(BBCaroussel.gameObject, false);
			NGUITools.SetActive(UIRootSelectionHUD.gameObject, false);
			NGUITools.SetActive(SelectPackLabel.gameObject, false);
			NGUITools.SetActive(SelectLevelLabel.gameObject, false);
			NGUITools.SetActive(UIRootQuit.gameObject, false);
			NGUITools.SetActive(UIRootGameMode.gameObject, false);
			NGUITools.SetActive(UIRootSettings.gameObject, true);
			NGUITools.SetActive(UIRootDialog.gameObject, false);
			NGUITools.SetActive(UIRootGameCenter.gameObject, false);
			// Settings reloads its values each time the panel opens.
			UIRootSettings.GetComponent<UISettings>().loadSettings();
			PluginScript.Instance.track("Settings");
			PluginScript.Instance.showPub();
			break;
		case GlobalEnums.enumHomeRoot.GameCenter :
			NGUITools.SetActive(homeRoot.gameObject,false);
			NGUITools.SetActive(Logo3D, false);
			NGUITools.SetActive(BBCaroussel.gameObject, false);
			NGUITools.SetActive(UIRootSelectionHUD.gameObject, false);
			NGUITools.SetActive(SelectPackLabel.gameObject, false);
			NGUITools.SetActive(SelectLevelLabel.gameObject, false);
			NGUITools.SetActive(UIRootQuit.gameObject, false);
			NGUITools.SetActive(UIRootGameMode.gameObject, false);
			NGUITools.SetActive(UIRootSettings.gameObject, false);
			NGUITools.SetActive(UIRootDialog.gameObject, false);
			NGUITools.SetActive(UIRootGameCenter.gameObject, true);
			// This branch makes no tracking or ad call.
			UIRootGameCenter.GetComponent<UIGameCenter>().setGameCenterUI();
			
			break;
		}
	}
	
}
