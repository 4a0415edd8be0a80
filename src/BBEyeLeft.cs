using UnityEngine;

/// <summary>
/// Left eye marker; all behaviour comes from BBItemBase.
/// </summary>
public class BBEyeLeft : BBItemBase {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
