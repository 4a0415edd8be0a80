/*
 * Decides whether one builder item is locked from three inputs: the unlock level reported for its
 * type, the highest level reached, and whether everything was bought. It then registers the item
 * with the BuilderButtonBase on the same object, passing a locked overlay only when the item stays
 * locked.
 */
using UnityEngine;

public class BuilderItem : MonoBehaviour {
	
	public GlobalEnums.enumBubbleItem itemType;
	public bool isLocked = true;
	public int unlockMinimumLevel = -1;
	
	// Use this for initialization
	void Start () {
	}
	
	private void checkBonusLevelMin() {
		// Read afresh each time, so a refund locks a bought item again.
		isLocked=true;
		unlockMinimumLevel = BonusItemManager.Instance.LevelNumToUnlock(itemType);
		// A value of -1 means the type has no unlock level. For example, with a minimum of 5 and a
		// top level of 7, the item unlocks.
		if (unlockMinimumLevel>-1 && unlockMinimumLevel<=LevelManager.Instance.topLevelNum()) {
			isLocked=false;
		}
		if (GlobalManager.Instance.BoughtAllItems) {
			isLocked=false;
		}						
		if (isLocked) {
			GameObject lockedItem = (GameObject)Instantiate(GameManager.Instance.lockedBuilderItemPrefab);
			lockedItem.transform.parent=transform;

			// The inverse of the item's scale cancels it, so the overlay keeps its prefab size.
			// For example, a parent at 0.5 gives the overlay 2.
			if (transform.localScale.x!=1.0f) {				
				lockedItem.transform.localScale = new Vector3(1.0f/transform.localScale.x,1.0f/transform.localScale.y,1.0f/transform.localScale.z);
			} else {
				lockedItem.transform.localScale = new Vector3(1.0f,1.0f,1.0f);				
			}
			lockedItem.transform.localPosition = new Vector3(0.0f,0.0f,0.0f);
			// Only this component is switched off; the object stays active.
			enabled=false;
			GetComponent<BuilderButtonBase>().addLockedItem(lockedItem,unlockMinimumLevel,itemType);
		} else {
			GetComponent<BuilderButtonBase>().addLockedItem(unlockMinimumLevel,itemType);	
		}
		
		
	}
	// Update is called once per frame
	void Update () {
		
	}
	
		
	private void selectedBuilderItem(GlobalEnums.enumBubbleItem e) {
		if (e==itemType) {
			Debug.Log("it's me !!!");
		}
	}
}
