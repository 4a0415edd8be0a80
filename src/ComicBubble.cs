using UnityEngine;

public class ComicBubble : MonoBehaviour {
	/// <summary>
	/// Label whose text setText replaces.
	/// </summary>
	public UILabel LabelTouchMe;
	
	
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
	}
	
	public void setText(string txt) {
		LabelTouchMe.text = txt;
	}	
}
