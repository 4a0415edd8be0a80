/*
 * Keeps one persistent audio object that loops background music on its own AudioSource and plays
 * one-shot effects through NGUITools, each gated by the music or sound setting in GlobalManager.
 * The first instance to wake becomes the shared Instance and survives scene loads. The home track
 * can be faded out by a coroutine, which then stops it, clears the clip and restores the starting
 * volume, so a later playMusic call starts cleanly.
 */
using UnityEngine;
using System.Collections;

public class AudioManager : MonoBehaviour {
	
	public AudioClip bubble001Sfx;
	public AudioClip clapSfx;
	public AudioClip congrats1Sfx;
	public AudioClip ouhSfx;
	public AudioClip pop004Sfx;
	public AudioClip alleluyaSfx;
	public AudioClip HohoSfx;
	//music
	public AudioClip homeBGM;
	//BB singing sfx
	public AudioClip blublublu001;
	public AudioClip blublublu002;
	public AudioClip blublublu003;
	public AudioClip bbSing001;
	public AudioClip bbSing002;
	public AudioClip bbSing003;
	public AudioClip bbSing004;
	public AudioClip bbSing005;
	public AudioClip bbSing006;
	public AudioClip bbSing007;
	float volumeOrigin;
	
	/// <summary>
	/// Set by the first AudioManager to run Awake; every later copy destroys itself before it can
	/// replace this.
	/// </summary>
	private static AudioManager instance = null;
	
	public static AudioManager Instance{
		get {
			return instance;
		}
	}
	
	void Awake(){
		// A duplicate removes both the component and its game object, then returns before touching
		// instance or volumeOrigin.
		if((instance != null) && (instance != this)) 
		{
			Destroy(this);
			Destroy(gameObject);
			return;
		}
		
		instance = this;
		
		DontDestroyOnLoad(this);

		// The volume read here is restored after each fade, because the fade drives the source
		// down to zero.
		volumeOrigin = GetComponent<AudioSource>().volume;
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void playMusic(GlobalEnums.enumMusic audioId){
		if(!GlobalManager.Instance.isMusicOn()){
			return;
		}
		switch(audioId){
			case GlobalEnums.enumMusic.homeBGM:
				// Comparing clip names stops a repeat call from restarting the home track while it
				// is assigned. stopMusic and the fade both clear the clip, so the next call plays
				// it again.
				if(GetComponent<AudioSource>().clip != null && GetComponent<AudioSource>().clip.name == homeBGM.name)
					return;
				GetComponent<AudioSource>().clip = homeBGM;
				GetComponent<AudioSource>().loop = true;
				GetComponent<AudioSource>().Play();
				break;
		}
	}
	
	public void stopMusic(){
		GetComponent<AudioSource>().Stop();
		GetComponent<AudioSource>().clip = null;
	}
	
	//public function decide which sound to play 
	public void playSound(GlobalEnums.enumSound audioId){
		// With sound off, every effect request is dropped.
		if(!GlobalManager.Instance.isSoundOn()){
			return;
		}
		switch (audioId)
		{
			case GlobalEnums.enumSound.bubble001:
				NGUITools.PlaySound(bubble001Sfx);
				break;
			case GlobalEnums.enumSound.clap:
				NGUITools.PlaySound(clapSfx);
				break;
			case GlobalEnums.enumSound.congrats:
				NGUITools.PlaySound(congrats1Sfx);
				break;
			case GlobalEnums.enumSound.ouh:
				NGUITools.PlaySound(ouhSfx);
				break;
			case GlobalEnums.enumSound.pop004:
				NGUITools.PlaySound(pop004Sfx);
				break;
			case GlobalEnums.enumSound.alleluya:
				NGUITools.PlaySound(alleluyaSfx);
				break;
			case GlobalEnums.enumSound.hoho:
				NGUITools.PlaySound(pop004Sfx); //replaced with pop sound
				break;	
			case GlobalEnums.enumSound.blublublu001:
				NGUITools.PlaySound(blublublu001);
				break;
			case GlobalEnums.enumSound.blublublu002:
				NGUITools.PlaySound(blublublu002);
				break;
			case GlobalEnums.enumSound.blublublu003:
				NGUITools.PlaySound(blublublu003);
				break;
			case GlobalEnums.enumSound.bbSing001:
				NGUITools.PlaySound(bbSing001);
				break;
			case GlobalEnums.enumSound.bbSing002:
				NGUITools.PlaySound(bbSing002);
				break;
			case GlobalEnums.enumSound.bbSing003:
				NGUITools.PlaySound(bbSing003);
				break;
			case GlobalEnums.enumSound.bbSing004:
				NGUITools.PlaySound(bbSing004);
				break;
			case GlobalEnums.enumSound.bbSing005:
				NGUITools.PlaySound(bbSing005);
				break;
			case GlobalEnums.enumSound.bbSing006:
				NGUITools.PlaySound(bbSing006);
				break;
			case GlobalEnums.enumSound.bbSing007:
				NGUITools.PlaySound(bbSing007);
				break;
		}
	}
	
	public void FadeOutHomeMusic()
	{
		// The fade only runs while the home track is the assigned clip.
		if(GetComponent<AudioSource>() != null && GetComponent<AudioSource>().clip != null && GetComponent<AudioSource>().clip.name == homeBGM.name)
		{
			StartCoroutine(FadeOutHomeMusicCoroutine());
		}
	}
	
	IEnumerator FadeOutHomeMusicCoroutine()
	{
		if(GetComponent<AudioSource>() != null)
		{
			while(GetComponent<AudioSource>().volume > 0.01f)
			{
				// Each frame removes 8% of the remaining volume. From 1.0 this gives 0.92, then
				// about 0.846, and it drops below 0.01 after about 56 frames.
				GetComponent<AudioSource>().volume = Mathf.Lerp(GetComponent<AudioSource>().volume, 0, 0.08f);
				yield return 0;
			}
			GetComponent<AudioSource>().volume = 0;
			GetComponent<AudioSource>().Stop();
			GetComponent<AudioSource>().clip = null;
			GetComponent<AudioSource>().volume = volumeOrigin;
		}
	}
}
