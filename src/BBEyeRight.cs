using UnityEngine;

/// <summary>
/// Right eye marker; all behaviour comes from BBItemBase.
/// </summary>
public class BBEyeRight : BBItemBase {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
