/*
 * Acts as a builder button that groups items sharing an unlock level. addLockedItem keeps the
 * highest level required and locks the button when that level is above LevelManager.topLevelNum,
 * unless all items were bought. A click applies every item in the group or shows the locked
 * message with the level needed. PanelItemBuilder broadcasts checkBonusLevelMinBase to clear it
 * all.
 */
using UnityEngine;
using System.Collections.Generic;


public class BuilderButtonBase : MonoBehaviour {

	public UnityEngine.GameObject lockedItem;
	public bool isLocked = false;
	public int unlockMinimumLevel = -1;

	public List<GlobalEnums.enumBubbleItem> itemsList = new List<GlobalEnums.enumBubbleItem>();

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void checkBonusLevelMinBase()
	{
		if (lockedItem != null)
			DestroyImmediate(lockedItem);
		lockedItem = null;
		unlockMinimumLevel = -1;
		itemsList.Clear();
		isLocked = false;
	}

	public void addLockedItem(int levelMin, GlobalEnums.enumBubbleItem item)
	{
		// Keeps the maximum: adding levels 3 and then 5 leaves 5.
		if (unlockMinimumLevel < levelMin)
			unlockMinimumLevel = levelMin;
		if (!itemsList.Contains(item))
			itemsList.Add(item);

		// someone call us after the purchase has be remove all locks
		if (GlobalManager.Instance.BoughtAllItems)
			this.isLocked = false;
		else
		{
			// At or below the top level this returns without clearing isLocked, so an earlier lock
			// stays until reset.
			if (levelMin <= LevelManager.Instance.topLevelNum())
				return;
			else
				this.isLocked = true;
		}
	}

	public void addLockedItem(UnityEngine.GameObject obj, int levelMin, GlobalEnums.enumBubbleItem item)
	{
		// Only the first object is kept. Later ones are destroyed at the end of the frame.
		if (lockedItem == null)
			lockedItem = obj;
		else
			Object.Destroy(obj);

		addLockedItem(levelMin, item);
	}

	void OnClick()
	{
		if (!isLocked || GlobalManager.Instance.BoughtAllItems)
			for (int i=0; i< itemsList.Count; i++)
			{
				GameManager.Instance.checkAllowed(itemsList[i]);
				GameManager.Instance.setBubbleBuilderItem(itemsList[i]);
			}
		else
			GamePanelManager.Instance.displayItemLockedBonus(unlockMinimumLevel);

	}
}
