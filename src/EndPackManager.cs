using UnityEngine;

/// <summary>
/// Holds the end-of-pack screen's references: the finished and unlocked labels and the next button.
/// </summary>
public class EndPackManager : MonoBehaviour {

	public UILabel LabelPackFinished;
	public UILabel LabelPackUnlocked;
	public GameObject ButtonNext;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}
}
