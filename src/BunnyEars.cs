using UnityEngine;

public class BunnyEars : MonoBehaviour {

	public BubbleBlastBase bbBase;

	// Use this for initialization
	void Start () {
		setBubbleColorMaterial();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Mirrors the bubble colour; throws if bbBase is unassigned.
	/// </summary>
	void setBubbleColorMaterial()
	{
		this.GetComponent<Renderer>().sharedMaterial = bbBase.bb.GetComponent<Renderer>().sharedMaterial;
	}
}
