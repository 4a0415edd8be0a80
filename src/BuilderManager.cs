/*
 * Keeps one builder manager reachable through Instance and switches the assigned BubbleBlastBase
 * into builder mode as it wakes.
 */
using UnityEngine;

public class BuilderManager : MonoBehaviour {
	
	private static BuilderManager instance = null;
	public static BuilderManager Instance {
		get {
			return instance;
		}
	}
	
	public BubbleBlastBase BubbleBlastBuilder;
	
	//--------------------------------------
	
		
	void Awake() {
		
		// A second copy destroys itself and its object before it touches the builder.
		if (instance != null && instance != this) {
			Destroy(this);
			Destroy(gameObject);
			return;
		} else {
			instance = this;
		}
		BubbleBlastBuilder.BuilderMode = true;
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
