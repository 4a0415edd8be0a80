/*
 * Maps a builder button between a grid index and a local position using 68-unit cells. placeMe
 * turns an index into a position, and computePlace turns a position back into an index.
 */
using UnityEngine;

public class BuilderButtonItem : MonoBehaviour {

	public int x;
	public int y;
	public int buttonIndex = -1;
	public int previousIndex = -1;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void placeMe()
	{
		placeMe(0);
	}

	public void placeMe(int offsetPage)
	{
		if (buttonIndex <= -1)
			return;

		int x = buttonIndex % GlobalVars.BuilderColMax;
		// For example, with BuilderColMax 4, index 13 and offset 12, the cell is column 1 and row
		// 0. The offset is a whole-page multiple of BuilderColMax, so the column stays correct.
		int y = Mathf.RoundToInt((buttonIndex - offsetPage) / GlobalVars.BuilderColMax);

		this.transform.localPosition = new Vector3(GlobalVars.BuilderStartX + x * 68, GlobalVars.BuilderStartY - y * 68);
		previousIndex = buttonIndex;
	}

	public void computePlace()
	{
		x = Mathf.RoundToInt(this.transform.localPosition.x - GlobalVars.BuilderStartX) / 68;
		y = -Mathf.RoundToInt(this.transform.localPosition.y - GlobalVars.BuilderStartY) / 68;
		buttonIndex = y * GlobalVars.BuilderColMax + x;
		previousIndex = buttonIndex;
	}
}
