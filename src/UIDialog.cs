using UnityEngine;

/// <summary>
/// Home dialog: shows a text over the menu; closing it returns to the screen that opened it.
/// </summary>
public class UIDialog : MonoBehaviour {

	public UILabel label;

	private GlobalEnums.enumHomeRoot from = GlobalEnums.enumHomeRoot.Home;

	public void openDialog(string text, GlobalEnums.enumHomeRoot from) {
		this.from = from;
		label.text = text;
	}

	public void closeDialog() {
		LevelSelectionManager.Instance.switchDisplay(from);
	}
}
