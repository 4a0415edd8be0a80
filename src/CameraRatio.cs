using UnityEngine;

public class CameraRatio : MonoBehaviour {
	// Use this for initialization
	void Start () 
	{
		// Forces a 0.6 width-to-height ratio whatever the device screen is, for example 600 by
		// 1000.
		GetComponent<Camera>().aspect = 0.6f;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
