/*
 * Reacts to a tap on one entry of the pack or level list. A locked entry only opens an explanatory
 * dialog. An unlocked pack records its index in LevelManager and asks LevelSelectionManager to
 * show that pack's levels. An unlocked level records its index and loads the Game scene.
 */
using UnityEngine;

public class ItemScript : MonoBehaviour {
	
	
	public UISprite sprite;
	public UILabel label1;
	public UILabel label2;
	
	
	// type of item to manage item action.
	public GlobalEnums.enumItemSelectionType itemType;
	
	/// <summary>
	/// Stays -1 until LevelSelectionManager fills the list. For packs it holds packIdx; for levels
	/// it holds the list position.
	/// </summary>
	public int Num = -1;
	
	public bool locked;
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	void OnClick()
	{
		if (locked == true)
		{
			if (itemType == GlobalEnums.enumItemSelectionType.Pack)  {  
				// The index is zero-based, so Num 2 reads "Pack 3 … Pack 2".
				LevelSelectionManager.Instance.displayDialog(string.Format(TextManager.GetText("To unlock Puzzle Pack {0}, you need to finish Puzzle Pack {1}"), this.Num + 1, this.Num)); 
			}
			if (itemType == GlobalEnums.enumItemSelectionType.Level) {  
				LevelSelectionManager.Instance.displayDialog(TextManager.GetText("To unlock this puzzle you must finish the previous one")); 
			}
			return;
		}
		
		if(itemType == GlobalEnums.enumItemSelectionType.Pack)
		{	
			
			AudioManager.Instance.playSound(GlobalEnums.enumSound.pop004);
			this.sprite.color = Color.red;
			LevelManager.Instance.currentPackIdx = this.Num;
			LevelSelectionManager.Instance.setPack(this.Num);
		}
		else if(itemType == GlobalEnums.enumItemSelectionType.Level)
		{
			
			AudioManager.Instance.playSound(GlobalEnums.enumSound.pop004);
			this.sprite.color = Color.red;
			LevelManager.Instance.currentLevelIdx = this.Num;
			// Sets the home root to Home before the Game scene is loaded.
			GlobalManager.Instance.currentHomeRoot = GlobalEnums.enumHomeRoot.Home;
			Application.LoadLevel("Game");
		}
	}
}
