// Stands in for NGUI 2.x UIGrid: lays its active children out in rows of cells.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public bool repositionNow = false;

	bool mAgain = false;

	void Start ()
	{
		Reposition();
	}

	void Update ()
	{
		if (repositionNow) {
			repositionNow = false;
			// Children destroyed this frame are only gone at its end: lay out once more next frame.
			mAgain = true;
			Reposition();
		} else if (mAgain) {
			mAgain = false;
			Reposition();
		}
	}

	public void Reposition ()
	{
		int x = 0, y = 0;
		foreach (Transform t in transform) {
			if (!t.gameObject.activeSelf) continue;
			t.localPosition = new Vector3(cellWidth * x, -cellHeight * y, t.localPosition.z);
			if (++x >= maxPerLine && maxPerLine > 0) {
				x = 0;
				++y;
			}
		}
	}
}
