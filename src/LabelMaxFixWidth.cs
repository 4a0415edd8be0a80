/*
 * On Start, rescales an NGUI label's line width by how far the screen's aspect ratio differs from
 * 5:3.
 */
using UnityEngine;

public class LabelMaxFixWidth : MonoBehaviour {

	public float maxWidth = 460f;


	void Start () {


		float ratio = 1f;
		// Taking the long side over the short side makes the ratio independent of orientation.
		if (Screen.width < Screen.height)
			ratio = (float)Screen.height/(float)Screen.width;
		else ratio = (float)Screen.width/(float)Screen.height;
		// 5/3 = 1.6666666
		float ratioDiff = 1.6666666f - ratio;

		// For 16:9, the ratio is 1.7778 and the difference is -0.1111, so the width becomes 460 +
		// (int)(-51.1) = 409. For 4:3, it becomes 460 + 153 = 613.
		if (ratioDiff!=0) {

			this.GetComponent<UILabel>().lineWidth = (int)maxWidth + (int)((maxWidth*ratioDiff));
		}


		}
	
	void Update () {
	
	}
}
