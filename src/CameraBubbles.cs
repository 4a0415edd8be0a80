/*
 * Fixes the camera's aspect at 0.6, width to height, on start.
 */
using UnityEngine;

public class CameraBubbles : MonoBehaviour {

	public CameraBubbles() {}
	
	void Awake() {
	
	}
	
	void Start () {
		GetComponent<Camera>().aspect = 0.6f;
	}
	
	void Update () {
	}
}
