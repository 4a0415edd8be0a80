using UnityEngine;

/// <summary>
/// Base for pooled objects; GameArray reads visible and enabled and keeps index as the slot.
/// </summary>
public class GameObjectUnity : MonoBehaviour {	
	public bool visible;
	public int index;
	
	public GameObjectUnity() {
	}
		
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	public void onRender() {
	}
	
	/// <summary>
	/// Only onAction is virtual; the other hooks are non-virtual and do nothing when called through
	/// the pool.
	/// </summary>
	public virtual void onAction() {
	}
	
	public void onReset() {
	}
	
	public void onPause() {
	}
	
	public void onResume() {
	}
	
}
