using UnityEngine;

/// <summary>
/// Cosmetic item type; all behaviour comes from BBItemBase.
/// </summary>
public class BBItemTricornerHat : BBItemBase {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
