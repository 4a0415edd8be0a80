/*
 * Sets its material to match the bubble's color. setBubbleColorMaterial is reached by name through
 * BroadcastMessage.
 */
using UnityEngine;

public class FrankenHead : MonoBehaviour {

	public BubbleBlastBase bbBase;

	public Material matRed;
	public Material matGreen;
	public Material matYellow;
	public Material matBlue;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	void setBubbleColorMaterial()
	{
		if (bbBase == null)
			return;

		// Chooses by the name of the bubble's material. Any unknown name falls back to green.
		switch (bbBase.bb.GetComponent<Renderer>().sharedMaterial.name)
		{
			case "BBRed": GetComponent<Renderer>().sharedMaterial = matRed;
				break;
			case "BBGreen": GetComponent<Renderer>().sharedMaterial = matGreen;
				break;
			case "BBYellow": GetComponent<Renderer>().sharedMaterial = matYellow;
				break;
			case "BBBlue": GetComponent<Renderer>().sharedMaterial = matBlue;
				break;
			default: GetComponent<Renderer>().sharedMaterial = matGreen;
				break;
		}
	}
}
