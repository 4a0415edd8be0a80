/*
 * Handles the builder's GUI buttons. Save joins the bubble's items into a comma-separated string
 * of enum names under the secure preference buddy1, then loads it back. Load clears the bubble and
 * re-applies each stored item. Play saves before hiding the builder. Clean clears the bubble and
 * puts both eyes back. RandomItems randomises the bubble through BuilderManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIBuilderButton : MonoBehaviour {
	public GlobalEnums.enumButtonBuilderGUI buttonType;

	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {	
	}
	void OnClick() {
		switch (buttonType) {
			case GlobalEnums.enumButtonBuilderGUI.Play:
				saveBuddy();
				GamePanelManager.Instance.hideBuilder();
				break;

			case GlobalEnums.enumButtonBuilderGUI.Load:
				loadBuddy();
				break;
				
			case GlobalEnums.enumButtonBuilderGUI.Save:
				saveBuddy();
				break;			

			case GlobalEnums.enumButtonBuilderGUI.Clean:
				GameManager.Instance.BuilderBubble.bbProperties.clearItems();
				// Each item goes through checkAllowed before setBubbleBuilderItem, the same pair
				// of calls that loadBuddy uses.
				GameManager.Instance.checkAllowed(GlobalEnums.enumBubbleItem.BBEyeLeft);
				GameManager.Instance.setBubbleBuilderItem(GlobalEnums.enumBubbleItem.BBEyeLeft);
				GameManager.Instance.checkAllowed(GlobalEnums.enumBubbleItem.BBEyeRight);
				GameManager.Instance.setBubbleBuilderItem(GlobalEnums.enumBubbleItem.BBEyeRight);
				break;

			case GlobalEnums.enumButtonBuilderGUI.RandomItems:
				BuilderManager.Instance.BubbleBlastBuilder.randomMeFromBuilder();
				break;
		}
	}
	
	private void loadBuddy() {
		string built = string.Empty;		
		built = SecurePrefs.GetString("buddy1", built);
		// An empty string means nothing was saved, so the bubble is left as it is.
		if (built!=string.Empty) {
			GameManager.Instance.BuilderBubble.bbProperties.clearItems();
			string[] items = built.Split(",".ToCharArray());			
			for (int i=0;i<items.Length;i++) {
				// Enum.Parse throws on a name that is not in enumBubbleItem.
				GlobalEnums.enumBubbleItem e = (GlobalEnums.enumBubbleItem)Enum.Parse(typeof(GlobalEnums.enumBubbleItem), items[i]);
				GameManager.Instance.checkAllowed(e);
				GameManager.Instance.setBubbleBuilderItem(e);
			}
		}
	
		
	}
		
	private void saveBuddy() {	
		string build = string.Empty;
		List<GlobalEnums.enumBubbleItem> items = GameManager.Instance.BuilderBubble.bbProperties.getBubbleBuilderItemList();
		for (int i=0;i<items.Count;i++) {
			if (i>0) {
				build+=",";
			}
			build+=items[i].ToString();
		}

		SecurePrefs.SetString("buddy1",build);
		PlayerPrefs.Save();
		// Reloading right after saving rebuilds the bubble from the stored string.
		loadBuddy();
	}
}
