/*
 * Shows one page of builder buttons and hides the rest. It repositions the visible buttons and
 * asks every button to recheck its lock.
 */
using UnityEngine;

public class PanelItemBuilder : MonoBehaviour {

	BuilderButtonItem[] allButtons;

	public int currentPage = 1;
	public int pageIndexMin = -1;
	public int pageIndexMax = -1;

	// Use this for initialization
	void Start () {
		// FindObjectsOfType returns only active objects, so only buttons active at Start are
		// paged.
		allButtons = (BuilderButtonItem[])GameObject.FindObjectsOfType(typeof(BuilderButtonItem));
		computePage();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void computePage()
	{
		// The index range is [page × cells, (page + 1) × cells − 1]. For example, page 1 with 12
		// cells covers 12 to 23.
		pageIndexMin = currentPage * (GlobalVars.BuilderColMax * GlobalVars.BuilderRowMax);
		pageIndexMax = (currentPage + 1) * (GlobalVars.BuilderColMax * GlobalVars.BuilderRowMax) - 1;

		for (int i=0; i<allButtons.Length; i++)
		{
			if (allButtons[i].buttonIndex >= pageIndexMin && allButtons[i].buttonIndex <= pageIndexMax)
			{
				allButtons[i].gameObject.SetActive(true);
				allButtons[i].placeMe(pageIndexMin);
			}
			else
				allButtons[i].gameObject.SetActive(false);

			// The reset runs before checkBonusLevelMin, so locks are rebuilt from a clean state.
			allButtons[i].BroadcastMessage("checkBonusLevelMinBase", SendMessageOptions.DontRequireReceiver);
			allButtons[i].BroadcastMessage("checkBonusLevelMin", SendMessageOptions.DontRequireReceiver);
		}
	}

}
