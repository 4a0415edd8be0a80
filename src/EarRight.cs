using UnityEngine;

/// <summary>
/// Holds no behaviour; it only marks this object.
/// </summary>
public class EarRight : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}
}
