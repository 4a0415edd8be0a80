using UnityEngine;

public class BubbleStar : MonoBehaviour {

	public BubbleBlastBase bbBase;

	// Use this for initialization
	void Start () {
		setBubbleColorMaterial();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Copies the bubble's current colour; called again by the broadcast on every state change.
	/// </summary>
	void setBubbleColorMaterial()
	{
		if (bbBase == null)
			return;

		GetComponent<Renderer>().sharedMaterial = bbBase.bb.GetComponent<Renderer>().sharedMaterial;
	}
}
