using UnityEngine;

/// <summary>
/// Holds no behaviour; referenced by BubbleBlastBase as a marker.
/// </summary>
public class BubbleEyes : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void FallDown()
	{
	}
}
