using UnityEngine;

/// <summary>
/// Base for cosmetic items. vBase holds the item's rest local position.
/// </summary>
public class BBItemBase : MonoBehaviour {
	public Vector3 vBase = Vector3.zero;
	public bool isGrowingInOut = false;
	public GlobalEnums.enumDirection outDirection = GlobalEnums.enumDirection.right;
	public GlobalEnums.enumDirection inDirection;

	// Use this for initialization
	void Awake(){
		// Zero means unset, so an item placed exactly at zero re-reads its transform.
		if(vBase == Vector3.zero)
			vBase = transform.localPosition;
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Snaps back to vBase, but does nothing while vBase is zero.
	/// </summary>
	public void setLocalPosition(){
		if(vBase != Vector3.zero)
			transform.localPosition = vBase;
	}

}
