/*
 * Runs one bubble's play logic: its grid cell, its growth stage (micro, mini, medium, big), its
 * idle rotation and its reaction to being hit. BubbleTouched moves the stage up by one.
 * setBubbleZoom turns the stage into a scale target and a collider size, then sets the color. The
 * scale target waits in vGrow until the next Update plays the TweenScale on bubbleBase. At big the
 * bubble pops with an explosion, and when the hit did not come from a touch it also spawns four
 * mini bubbles and destroys its parent. sendBroadcasts keeps the accessories under bubbleBase in
 * step with the bubble's animation time and material.
 */
using UnityEngine;
using System.Collections;

public class BBScript : MonoBehaviour {

	int countDirection = 0;
	public bool displayLog = false;

	public BubbleBlastBase bubbleBase;
	/// <summary>
	/// Set to false only when the bubble pops at the big stage.
	/// </summary>
	public bool isAvailable = true;
	public bool BuilderMode = false;
	/// <summary>
	/// Written by setColor, by both setBubbleZoom overloads and by BubbleTouched, which moves it
	/// one stage forward.
	/// </summary>
	public GlobalEnums.enumBubbleState state = GlobalEnums.enumBubbleState.micro;

	// index on the grid
	public int positionX = -1;
	/// <summary>
	/// Grid cell, -1 until it is assigned. BubbleTouched compares it with the current hint and
	/// records it in the arcade solution as "x-y".
	/// </summary>
	public int positionY = -1;
	/// <summary>
	/// launchRotateAnim skips any rotation direction that overlaps this value. With notSet, every
	/// one of the eight directions can play.
	/// </summary>
	public GlobalEnums.enumDirectionRotate bbPosition = GlobalEnums.enumDirectionRotate.notSet;

	/// <summary>
	/// Frame counter for idle rotations. Start seeds it at random so that bubbles created together
	/// rotate on different frames.
	/// </summary>
	int rotateAnimeCount = 0;
	private TweenScale localTweenScale = null;
	private TweenRotation localTweenRotation = null;

	/// <summary>
	/// A non-zero value means a grow is waiting. Update plays the scale tween toward it and then
	/// sets it back to zero.
	/// </summary>
	public Vector3 vGrow = Vector3.zero;
	/// <summary>
	/// setBubbleZoom resets it to 0. It increases by 2 × deltaTime on the frame a waiting grow is
	/// applied.
	/// </summary>
	public float growFactor = 0f;
	/// <summary>
	/// Fraction of full size for the current stage: 0.5, 0.666, 0.75 or 1.
	/// </summary>
	public float zoomValue = 1f;

	private BoxCollider localBoxCollider = null;

	/// <summary>
	/// Stores the stage and swaps this renderer's shared material to the stage color. For none,
	/// only the state changes and the material stays as it was.
	/// </summary>
	public void setColor(GlobalEnums.enumBubbleState type)
	{
		this.state = type;

		switch (type)
		{
			case GlobalEnums.enumBubbleState.none:
				break;
			case GlobalEnums.enumBubbleState.micro:
				transform.GetComponent<Renderer>().sharedMaterial = GlobalManager.Instance.Blue;
				break;
			case GlobalEnums.enumBubbleState.mini:
				transform.GetComponent<Renderer>().sharedMaterial = GlobalManager.Instance.Yellow;
				break;
			case GlobalEnums.enumBubbleState.medium:
				transform.GetComponent<Renderer>().sharedMaterial = GlobalManager.Instance.Green;
				break;
			case GlobalEnums.enumBubbleState.big:
				transform.GetComponent<Renderer>().sharedMaterial = GlobalManager.Instance.Red;
				break;
		}
	}


	// Use this for initialization
	void Start () {
		// Syncs the accessories' animation time and color once, when the bubble first runs.
		sendBroadcasts();
		// The integer Range excludes its upper bound, so the seed is 0 to 799.
		rotateAnimeCount = UnityEngine.Random.Range(0, 800);
	}

	void launchRotateAnim()
	{
		// Picks one of eight directions, 0 to 7. If bbPosition lies on the blocked side, no
		// rotation plays on this turn.
		int idxDir = UnityEngine.Random.Range(0, 8);
		switch(idxDir)
		{
			case 0:
				// For example, topRight is skipped when the bubble is at top, topLeft, topRight,
				// right or bottomRight.
				if (bbPosition == GlobalEnums.enumDirectionRotate.top ||
				    bbPosition == GlobalEnums.enumDirectionRotate.topLeft ||
				    bbPosition == GlobalEnums.enumDirectionRotate.topRight ||
				    bbPosition == GlobalEnums.enumDirectionRotate.right ||
				    bbPosition == GlobalEnums.enumDirectionRotate.bottomRight)
					break;
				TweenRotate(GlobalEnums.enumDirectionRotate.topRight);
				break;
			case 1:
				if (bbPosition == GlobalEnums.enumDirectionRotate.top ||
				    bbPosition == GlobalEnums.enumDirectionRotate.topLeft ||
				    bbPosition == GlobalEnums.enumDirectionRotate.topRight)
					break;
				TweenRotate(GlobalEnums.enumDirectionRotate.top);
				break;
			case 2:
				if (bbPosition == GlobalEnums.enumDirectionRotate.top ||
				    bbPosition == GlobalEnums.enumDirectionRotate.topLeft ||
				    bbPosition == GlobalEnums.enumDirectionRotate.topRight ||
				    bbPosition == GlobalEnums.enumDirectionRotate.left ||
				    bbPosition == GlobalEnums.enumDirectionRotate.bottomLeft)
					break;
				TweenRotate(GlobalEnums.enumDirectionRotate.topLeft);
				break;
			case 3:
				if (bbPosition == GlobalEnums.enumDirectionRotate.left ||
				    bbPosition == GlobalEnums.enumDirectionRotate.topLeft ||
				    bbPosition == GlobalEnums.enumDirectionRotate.bottomLeft)
					break;
				TweenRotate(GlobalEnums.enumDirectionRotate.left);
				break;
			case 4:
				if (bbPosition == GlobalEnums.enumDirectionRotate.bottom ||
				    bbPosition == GlobalEnums.enumDirectionRotate.bottomLeft ||
				    bbPosition == GlobalEnums.enumDirectionRotate.bottomRight ||
				    bbPosition == GlobalEnums.enumDirectionRotate.left ||
				    bbPosition == GlobalEnums.enumDirectionRotate.topLeft)
					break;
				TweenRotate(GlobalEnums.enumDirectionRotate.bottomLeft);
				break;
			case 5:
				if (bbPosition == GlobalEnums.enumDirectionRotate.bottom ||
				    bbPosition == GlobalEnums.enumDirectionRotate.bottomLeft ||
				    bbPosition == GlobalEnums.enumDirectionRotate.bottomRight)
					break;
				TweenRotate(GlobalEnums.enumDirectionRotate.bottom);
				break;
			case 6:
				if (bbPosition == GlobalEnums.enumDirectionRotate.bottom ||
				    bbPosition == GlobalEnums.enumDirectionRotate.bottomLeft ||
				    bbPosition == GlobalEnums.enumDirectionRotate.bottomRight ||
				    bbPosition == GlobalEnums.enumDirectionRotate.right ||
				    bbPosition == GlobalEnums.enumDirectionRotate.topRight)
					break;
				TweenRotate(GlobalEnums.enumDirectionRotate.bottomRight);
				break;
			case 7:
				if (bbPosition == GlobalEnums.enumDirectionRotate.right ||
				    bbPosition == GlobalEnums.enumDirectionRotate.topRight ||
				    bbPosition == GlobalEnums.enumDirectionRotate.bottomRight)
					break;
				TweenRotate(GlobalEnums.enumDirectionRotate.right);
				break;
		}
	}


	// Update is called once per frame
	void Update () {

		// The TweenScale is looked up lazily. It has to be present before the grow step below uses
		// it.
		if (localTweenScale == null)
			localTweenScale = bubbleBase.transform.GetComponent<TweenScale>();

		// In bonus mode this stops here, so no idle rotation, grow tween or home-page tap handling
		// runs.
		if (bubbleBase.BonusMode)
			return;

		rotateAnimeCount++;
		// The counter is incremented before the check, so rotations fire at counts 1, 1001, 2001
		// and so on. A seed of 500 first fires on the 501st Update, and a seed of 0 fires on the
		// first Update.
		if (rotateAnimeCount % 1000 == 1)
			launchRotateAnim();

		// Grows from 75% of the target up to the target. For medium, vGrow is 48 on each axis, so
		// the tween runs from 36 to 48.
		if (vGrow != Vector3.zero)
		{
			growFactor = growFactor + 2f * Time.deltaTime;
			localTweenScale.from = new Vector3(vGrow.x*0.75f, vGrow.y*0.75f, vGrow.z*0.75f);
			localTweenScale.to = vGrow;
			localTweenScale.Reset();
			localTweenScale.enabled = true;
			localTweenScale.Play(true);
			// Clearing the value means each setBubbleZoom call starts only one tween.
			vGrow = Vector3.zero;
		}
		// A home-page bubble plays the blublublu sound when Common.GetClickedItem reports this
		// GameObject.
		if (bubbleBase.isHomePageBubble)
		{
			GameObject hit = Common.GetClickedItem(Camera.main);
			if (hit != null)
				if (hit == this.gameObject)
				{
					StartCoroutine(Common.playBlublublu(true));
				}
		}
	}

	/// <summary>
	/// Moves the bubble up one stage. fromTouch true means a player tap: it counts the tap, applies
	/// the hint restriction and records the move. Any other call only changes the stage or pops the
	/// bubble.
	/// </summary>
	public void BubbleTouched(bool fromTouch)
	{
		// A disabled component ignores every hit, whether it comes from a touch or not.
		if (!this.enabled)
			return;

		if (fromTouch)
		{
			GlobalManager.Instance.addCounterBubbleTapped();

			// The tap has already been counted above when a bubble outside the hinted cell is
			// turned away here.
			if (GameManager.Instance.HintForceTouch)
				if (this.positionX != GameManager.Instance.CurrentHint.x ||
				    this.positionY != GameManager.Instance.CurrentHint.y)
					return;
			// populate solution
			if (GameManager.Instance.lastArcadeLevel != null && GameManager.Instance.gameMode == GlobalEnums.enumGameMode.Arcade)
			{
				// Moves are stored comma-separated. Touching (2,3) and then (4,1) gives "2-3,4-1".
				if (GameManager.Instance.lastArcadeLevel.arcadeSolution.Length > 0)
					GameManager.Instance.lastArcadeLevel.arcadeSolution += ",";
				GameManager.Instance.lastArcadeLevel.arcadeSolution += this.positionX + "-" + this.positionY;
			}
		}

		// micro goes to mini, mini to medium and medium to big. While GameManager's bubble001 flag
		// is set, other bubbles that change stage skip the sound.
		switch (state)
		{
			case GlobalEnums.enumBubbleState.micro:
				state = GlobalEnums.enumBubbleState.mini;
				if (!GameManager.Instance.SoundBubble001Playing)
				{
					AudioManager.Instance.playSound(GlobalEnums.enumSound.bubble001);
					GameManager.Instance.SoundBubble001Playing = true;
					GameManager.Instance.SetSoundBubble001PlayingFalse();
				}
				break;
			case GlobalEnums.enumBubbleState.mini:
				state = GlobalEnums.enumBubbleState.medium;
				if (!GameManager.Instance.SoundBubble001Playing)
				{
					AudioManager.Instance.playSound(GlobalEnums.enumSound.bubble001);
					GameManager.Instance.SoundBubble001Playing = true;
					GameManager.Instance.SetSoundBubble001PlayingFalse();
				}
				break;
			case GlobalEnums.enumBubbleState.medium:
				state = GlobalEnums.enumBubbleState.big;
				if (!GameManager.Instance.SoundBubble001Playing)
				{
					AudioManager.Instance.playSound(GlobalEnums.enumSound.bubble001);
					GameManager.Instance.SoundBubble001Playing = true;
					GameManager.Instance.SetSoundBubble001PlayingFalse();
				}
				break;
			// Pops the bubble: it becomes unavailable, adds 10 to the score and places an
			// explosion at the parent's local position.
			case GlobalEnums.enumBubbleState.big:
				isAvailable = false;
				GameManager.Instance.addScore(10);

				// explosion
				GameObject oEx = GameManager.Instance.FixGameObjectToPanel(GameManager.Instance.explosionPrefab);
				oEx.transform.localPosition = this.transform.parent.localPosition;
				oEx.name = "bbExplosion";

				// Only the non-touch path spawns mini bubbles and destroys the bubble.
				// sendBubblesMini runs first because it reads state and the parent transform, and
				// those are gone after DestroyImmediate.
				if (!fromTouch)
				{
					sendBubblesMini();
					// The bubble is removed from the manager's list before its object is
					// destroyed, so the list does not keep a destroyed entry.
					GameManager.Instance.bubbles.Remove(this.bubbleBase);
					DestroyImmediate(this.transform.parent.gameObject);
				}
				if (!GameManager.Instance.SoundPop004Playing)
				{
					AudioManager.Instance.playSound(GlobalEnums.enumSound.pop004);
					GameManager.Instance.SoundPop004Playing = true;
					GameManager.Instance.SetSoundPop004PlayingFalse();
				}
				// Returning here skips setBubbleZoom and sendBroadcasts, so a popped bubble does
				// not regrow or change color.
				return;
		}
		// For the three growth stages, this sets the new scale target and color and then syncs the
		// accessories.
		setBubbleZoom();
		sendBroadcasts();

	}

	/// <summary>
	/// Reads the current time of bubbleBase's default Animation clip and broadcasts it to
	/// setTimeFrameAnim receivers, then asks receivers to recopy the bubble material.
	/// DontRequireReceiver means children without a handler raise no error. bubbleBase must have an
	/// Animation with a clip.
	/// </summary>
	public void sendBroadcasts()
	{
		this.bubbleBase.BroadcastMessage(
				"setTimeFrameAnim",
				this.bubbleBase.GetComponent<Animation>()[this.bubbleBase.GetComponent<Animation>().clip.name].time,
				SendMessageOptions.DontRequireReceiver);
		this.bubbleBase.BroadcastMessage(
				"setBubbleColorMaterial",
				SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// The TweenRotation on bubbleBase is fetched lazily. Each direction sets target Euler angles,
	/// for example top is (80, 0, 0) and left is (0, 60, 0).
	/// </summary>
	public void TweenRotate(GlobalEnums.enumDirectionRotate dir)
	{
		if (localTweenRotation == null)
			localTweenRotation = this.bubbleBase.GetComponent<TweenRotation>();
		// A direction that is not listed, such as notSet, keeps the previous target and still
		// replays it.
		switch (dir)
		{
			case GlobalEnums.enumDirectionRotate.topRight:
				localTweenRotation.to = new Vector3(60, -60, 0);
				break;
			case GlobalEnums.enumDirectionRotate.top:
				localTweenRotation.to = new Vector3(80, 0, 0);
				break;
			case GlobalEnums.enumDirectionRotate.topLeft:
				localTweenRotation.to = new Vector3(60, 60, 0);
				break;
			case GlobalEnums.enumDirectionRotate.left:
				localTweenRotation.to = new Vector3(0, 60, 0);
				break;
			case GlobalEnums.enumDirectionRotate.bottomLeft:
				localTweenRotation.to = new Vector3(-60, 60, 0);
				break;
			case GlobalEnums.enumDirectionRotate.bottom:
				localTweenRotation.to = new Vector3(-80, 0, 0);
				break;
			case GlobalEnums.enumDirectionRotate.bottomRight:
				localTweenRotation.to = new Vector3(-60, -60, 0);
				break;
			case GlobalEnums.enumDirectionRotate.right:
				localTweenRotation.to = new Vector3(0, -60, 0);
				break;
		}
		// Reset and Play restart the tween toward the new target.
		localTweenRotation.Reset();
		localTweenRotation.Play(true);
	}

	/// <summary>
	/// Does something only at the big stage. It places four mini bubbles 12 units from the parent's
	/// position at scale 32 and registers each in bubblesMinis.
	/// </summary>
	public void sendBubblesMini()
	{
		if (this.state == GlobalEnums.enumBubbleState.big)
		{
			GameObject o = GameManager.Instance.FixGameObjectToPanel(GameManager.Instance.miniBubblePrefab);
			// The offsets map to directions as follows: y−12 moves top, x+12 moves left, y+12
			// moves bottom and x−12 moves right.
			o.transform.localPosition = new Vector3(this.transform.parent.localPosition.x,
			                                        this.transform.parent.localPosition.y - 12,
			                                        this.transform.parent.localPosition.z);
			o.transform.localScale = new Vector3(32,32,32);
			o.GetComponent<BBMini>().direction = GlobalEnums.enumDirection.top;
			o.name = "bbMini1";
			GameManager.Instance.bubblesMinis.Add(o.GetComponent<BBMini>());

			o = GameManager.Instance.FixGameObjectToPanel(GameManager.Instance.miniBubblePrefab);
			o.transform.localPosition = new Vector3(this.transform.parent.localPosition.x + 12,
			                                        this.transform.parent.localPosition.y,
			                                        this.transform.parent.localPosition.z);
			o.transform.localScale = new Vector3(32,32,32);
			o.GetComponent<BBMini>().direction = GlobalEnums.enumDirection.left;
			o.name = "bbMini2";
			GameManager.Instance.bubblesMinis.Add(o.GetComponent<BBMini>());

			o = GameManager.Instance.FixGameObjectToPanel(GameManager.Instance.miniBubblePrefab);
			o.transform.localPosition = new Vector3(this.transform.parent.localPosition.x,
			                                        this.transform.parent.localPosition.y + 12,
			                                        this.transform.parent.localPosition.z);
			o.transform.localScale = new Vector3(32,32,32);
			o.GetComponent<BBMini>().direction = GlobalEnums.enumDirection.bottom;
			o.name = "bbMini3";
			GameManager.Instance.bubblesMinis.Add(o.GetComponent<BBMini>());

			o = GameManager.Instance.FixGameObjectToPanel(GameManager.Instance.miniBubblePrefab);
			o.transform.localPosition = new Vector3(this.transform.parent.localPosition.x - 12,
			                                        this.transform.parent.localPosition.y,
			                                        this.transform.parent.localPosition.z);
			o.transform.localScale = new Vector3(32,32,32);
			o.GetComponent<BBMini>().direction = GlobalEnums.enumDirection.right;
			o.name = "bbMini4";
			GameManager.Instance.bubblesMinis.Add(o.GetComponent<BBMini>());

		}
	}

	/// <summary>
	/// Sets the stage first, so the overload below sizes and colors the bubble for that stage.
	/// </summary>
	public void setBubbleZoom(GlobalEnums.enumBubbleState type)
	{
		this.state = type;
		setBubbleZoom();
	}

	/// <summary>
	/// The collider size is the reciprocal of zoomValue, so size × zoomValue is 1 at every stage.
	/// For mini, 1/0.666 is about 1.5 on each axis. The collider is looked up lazily.
	/// </summary>
	public void setBubbleZoom()
	{
		if (localBoxCollider == null)
			localBoxCollider = GetComponent<BoxCollider>();
		switch (state)
		{
			case GlobalEnums.enumBubbleState.micro:
				zoomValue = 1f/2f;
				localBoxCollider.size = new Vector3(2f, 2f, 2f);
				break;
			case GlobalEnums.enumBubbleState.mini:
				zoomValue = 0.666f;
				localBoxCollider.size = new Vector3(1f/0.666f, 1f/0.666f, 1f/0.666f);
				break;
			case GlobalEnums.enumBubbleState.medium:
				zoomValue = 0.75f;
				localBoxCollider.size = new Vector3(1f/0.75f, 1f/0.75f, 1f/0.75f);
				break;
			case GlobalEnums.enumBubbleState.big:
				zoomValue = 1f;
				localBoxCollider.size = new Vector3(1f, 1f, 1f);
				break;
		}
		// The target is zoomValue × 64. For example, micro gives 32 and big gives 64. Update picks
		// it up on the next frame unless bonus mode is on.
		vGrow = new Vector3(zoomValue * 64f, zoomValue * 64f, zoomValue * 64f);
		growFactor = 0f;

		// Applies the material for the current stage. Stages outside the switch leave zoomValue
		// and the collider as they were.
		setColor(state);
	}

	// Bonus Levels
	public void Youpi()
	{
		StartCoroutine (PlayYoupi ());
	}

	/// <summary>
	/// Waits a random 0 to 2 seconds using the float Range.
	/// </summary>
	IEnumerator PlayYoupi() {

		float rnd = UnityEngine.Random.Range (0f, 2f);
		yield return new WaitForSeconds(rnd);
	}

}
