using UnityEngine;

/// <summary>
/// Multiplies the starting scale by the bubble mesh scale so the accessory follows growth tweens.
/// </summary>
public class AutoScale : MonoBehaviour {

	public BubbleBlastBase bbBase;
	public Vector3 localScaleBase;

	// Use this for initialization
	void Start () {
		localScaleBase = this.transform.localScale;
	}
	
	// Update is called once per frame
	void Update () {
		this.transform.localScale = new Vector3(
				localScaleBase.x * bbBase.bb.transform.localScale.x,
				localScaleBase.y * bbBase.bb.transform.localScale.y,
				localScaleBase.z * bbBase.bb.transform.localScale.z
		);
	}
}
