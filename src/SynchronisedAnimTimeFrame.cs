using UnityEngine;

public class SynchronisedAnimTimeFrame : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Aligns this part's animation with the bubble's so they move in step.
	/// </summary>
	void setTimeFrameAnim(float timeAnim)
	{
		this.GetComponent<Animation>()[this.GetComponent<Animation>().clip.name].time = timeAnim;
	}
}
