/*
 * Pages the builder panel. A click on an enabled next or previous button moves the panel's current
 * page by one and then has the panel recompute that page.
 */
using UnityEngine;

public class BuilderItemSpecial : MonoBehaviour {
	public GlobalEnums.enumBuilderSpecialButton buttonType;
		
	// Use this for initialization
	void Start () {
	}	
	// Update is called once per frame
	void Update () {
	}

	
	void OnClick(){
		if (enabled) {
			switch (buttonType) {
				case GlobalEnums.enumBuilderSpecialButton.next:
					GameManager.Instance.BuilderPanel.currentPage++;
					GameManager.Instance.BuilderPanel.computePage();
					break;

				case GlobalEnums.enumBuilderSpecialButton.previous:
					GameManager.Instance.BuilderPanel.currentPage--;
					GameManager.Instance.BuilderPanel.computePage();
					break;
			}
		}
	}
}
