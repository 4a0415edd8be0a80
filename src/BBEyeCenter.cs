using UnityEngine;

/// <summary>
/// Eye marker; all behaviour comes from BBItemBase.
/// </summary>
public class BBEyeCenter : BBItemBase {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
