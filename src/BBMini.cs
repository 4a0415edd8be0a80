/*
 * Moves a small piece one whole unit per UpdateMini call in its set direction. If it lands exactly
 * on an available bubble, it touches that bubble and asks GameManager to remove it. Otherwise it
 * flags itself once it leaves the play area.
 */
using UnityEngine;

public class BBMini : MonoBehaviour {

	public GlobalEnums.enumDirection direction;
	private int speedMove = 1;
	[HideInInspector]
	public bool isOutside = false; //check if BBMini is outside the play area
	// Use this for initialization
	void Start () {
		
	}
	
	public void UpdateMini(){
		// Rounding before and after the step keeps coordinates whole. This matters because bubble
		// positions are matched with exact equality. For example, x of 10.4 moving right becomes
		// 11.
		float newY = Mathf.RoundToInt(transform.localPosition.y);
		float newX = Mathf.RoundToInt(transform.localPosition.x);
		switch(direction){
		case GlobalEnums.enumDirection.top:
			newY += speedMove;
			break;
		case GlobalEnums.enumDirection.left:
			newX -= speedMove;
			break;
		case GlobalEnums.enumDirection.bottom:
			newY -= speedMove;
			break;
		case GlobalEnums.enumDirection.right:
			newX += speedMove;
			break;
		}
		newX = Mathf.RoundToInt(newX);
		newY = Mathf.RoundToInt(newY);
		
		Vector3 newPosition = new Vector3(newX, newY, transform.localPosition.z);
		transform.localPosition = newPosition;

		var bubbleslist = GameManager.Instance.bubbles;
		for(int i=0; i<bubbleslist.Count; i++){
			BubbleBlastBase b = bubbleslist[i];
			Vector3 p = b.transform.localPosition;
			if(p.y == newPosition.y && p.x == newPosition.x && b.bb.isAvailable){
				
				b.bb.BubbleTouched(false);
				GameManager.Instance.destroyBBMini(this);
				return;
			}
		}
		
		// The bounds are checked only after the bubble hits. Leaving x -240..240 or y -388..332
		// only sets the flag.
		if(transform.localPosition.x < -240 || transform.localPosition.x > 240){
			isOutside = true;
			return;
		}
		if(transform.localPosition.y < -388 || transform.localPosition.y > 332){
			isOutside = true;
			return;
		}

	}
	
}
