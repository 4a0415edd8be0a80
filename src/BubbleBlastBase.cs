/*
 * Acts as the root of a bubble: it links the BBScript and the accessory markers, sizes the bubble
 * for its mode and dresses it with items through bbProperties. BubbleStart, run from Start, copies
 * BuilderMode into bb and sets the scale (220 in builder or bonus mode, 1 on the home page,
 * otherwise 32). It then chooses items with setBubbleProps and broadcasts so that the accessories
 * sync. Each item is applied as a checkAllowed call followed by activeItemSwitch. In bonus mode,
 * Update spins the bubble around y.
 */
using UnityEngine;
using System.Collections.Generic;


public class BubbleBlastBase : MonoBehaviour {

	public BBScript bb;
	public BubbleEyes eyes;
	public EyesMark eyesMark;
	public HatMark hatMark;
	public BBProperties bbProperties;
	public bool BuilderMode = false;
	public bool isHomePageBubble = false;
	public UnityEngine.GameObject BubbleHint;
	public GlobalEnums.enumBubbleItem bonusItemToShow;

	public bool BonusMode = false;

	/// <summary>
	/// Becomes true only at the end of BubbleStart.
	/// </summary>
	public bool isReady = false;
	public int bubbleIndex = -1;
	/// <summary>
	/// -1 means addHomeEyes picks a new eye layout. Any other value is reused on later calls.
	/// </summary>
	int HomeEyesIdx = -1;

	/// <summary>
	/// Passes the call to bb, which stores the stage and sets the material.
	/// </summary>
	public void setColor(GlobalEnums.enumBubbleState type)
	{
		bb.setColor(type);
	}

	void Start()
	{
		BubbleStart();
	}

	public void BubbleStart()
	{
		bb.BuilderMode = BuilderMode;

		// local scale
		if (BuilderMode || BonusMode)
			gameObject.transform.localScale = new Vector3(220, 220, 220);
		else if (isHomePageBubble)
			gameObject.transform.localScale = new Vector3(1, 1, 1);
		else
			gameObject.transform.localScale = new Vector3(32, 32, 32);

		// broadcast & colors
		setBubbleProps();
		// Items are activated before this broadcast so that newly shown accessories also receive
		// the animation time and color.
		bb.sendBroadcasts();
		isReady = true;
	}

	/// <summary>
	/// Bonus mode shows both eyes and bonusItemToShow. A regular bubble loads its items from
	/// SecurePrefs. A home-page bubble gets a random look.
	/// </summary>
	public void setBubbleProps()
	{
		if (BonusMode)
		{
			bbProperties.clearItems();
			GlobalEnums.enumBubbleItem eLeft = GlobalEnums.enumBubbleItem.BBEyeLeft;
			bbProperties.checkAllowed(eLeft);
			bbProperties.activeItemSwitch(eLeft);
			GlobalEnums.enumBubbleItem eRight = GlobalEnums.enumBubbleItem.BBEyeRight;
			bbProperties.checkAllowed(eRight);
			bbProperties.activeItemSwitch(eRight);
			GlobalEnums.enumBubbleItem eBonus = bonusItemToShow;
			bbProperties.checkAllowed(eBonus);
			bbProperties.activeItemSwitch(eBonus);
		}
		else if (!isHomePageBubble)
		{
			string bD = string.Empty;
			// "buddy1" holds comma-separated enumBubbleItem names, for example
			// "BBEyeLeft,BBEyeRight" activates two items. An empty value keeps the current items
			// and does not clear them. A name that is not a member makes Enum.Parse throw.
			bD = SecurePrefs.GetString("buddy1", bD);
			if (bD != string.Empty)
			{
				bbProperties.clearItems();
				string[] itemsD = bD.Split(",".ToCharArray());
				for (int i=0; i< itemsD.Length; i++)
				{
					GlobalEnums.enumBubbleItem item = (GlobalEnums.enumBubbleItem)System.Enum.Parse( typeof( GlobalEnums.enumBubbleItem ), itemsD[i] );
					bbProperties.checkAllowed(item);
					bbProperties.activeItemSwitch(item);
				}
			}
		}
		else
		{
			this.changeMeHome();
		}
	}
	

	/// <summary>
	/// Runs seven rounds. Each round resets HomeEyesIdx, so the eye layout is rolled again, and
	/// then adds one random allowed item that is not an eye. If the list is empty, Range(0, 0)
	/// returns 0 and the index throws. ActivateNow is set to true for the whole process and then to
	/// false.
	/// </summary>
	public void randomMeFromBuilder()
	{
		bbProperties.ActivateNow = true;
		bbProperties.clearItems();
		
		for (int i=0; i< 7; i++)
		{
			HomeEyesIdx = -1;
			addHomeEyes();
			List<GlobalEnums.enumBubbleItem> nonEyeItems = bbProperties.getBubbleBuilderItemListAllowed();
			nonEyeItems.Remove(GlobalEnums.enumBubbleItem.BBEyeCenter);
			nonEyeItems.Remove(GlobalEnums.enumBubbleItem.BBEyeLeft);
			nonEyeItems.Remove(GlobalEnums.enumBubbleItem.BBEyeRight);
			GlobalEnums.enumBubbleItem itemD = nonEyeItems[UnityEngine.Random.Range(0, nonEyeItems.Count)];
			bbProperties.checkAllowed(itemD);
			bbProperties.activeItemSwitch(itemD);
		}
		
		bb.sendBroadcasts();
		bbProperties.ActivateNow = false;
	}

	/// <summary>
	/// Runs six rounds using the full item list. HomeEyesIdx is not reset, so the first call picks
	/// the eye layout and every later round keeps it. After that it picks one of the four stage
	/// colors with Range(0, 4), which gives 0 to 3.
	/// </summary>
	void changeMeHome()
	{

		bbProperties.ActivateNow = true;
		bbProperties.clearItems();

		for (int i=0; i< 6; i++)
		{
			addHomeEyes();
			List<GlobalEnums.enumBubbleItem> nonEyeItems = bbProperties.getBubbleBuilderItemListALL();
			nonEyeItems.Remove(GlobalEnums.enumBubbleItem.BBEyeCenter);
			nonEyeItems.Remove(GlobalEnums.enumBubbleItem.BBEyeLeft);
			nonEyeItems.Remove(GlobalEnums.enumBubbleItem.BBEyeRight);
			GlobalEnums.enumBubbleItem item = nonEyeItems[UnityEngine.Random.Range(0, nonEyeItems.Count)];
			bbProperties.checkAllowed(item);
			bbProperties.activeItemSwitch(item);
		}

		switch (UnityEngine.Random.Range(0, 4))
		{
			case 0: setColor(GlobalEnums.enumBubbleState.big);
				break;
			case 1: setColor(GlobalEnums.enumBubbleState.medium);
				break;
			case 2: setColor(GlobalEnums.enumBubbleState.mini);
				break;
			case 3: setColor(GlobalEnums.enumBubbleState.micro);
				break;
		}

		bb.sendBroadcasts();
	}

	/// <summary>
	/// Hides all three eye objects first, then shows one set: 0 shows center, left and right, 1
	/// shows left and right, and 2 shows center only.
	/// </summary>
	public void addHomeEyes()
	{

		bbProperties.getBBItem(GlobalEnums.enumBubbleItem.BBEyeCenter).SetActive(false);
		bbProperties.getBBItem(GlobalEnums.enumBubbleItem.BBEyeLeft).SetActive(false);
		bbProperties.getBBItem(GlobalEnums.enumBubbleItem.BBEyeRight).SetActive(false);

		if (HomeEyesIdx == -1)
			HomeEyesIdx = UnityEngine.Random.Range(0, 3);
		switch (HomeEyesIdx)
		{
			case 0:

				bbProperties.checkAllowed(GlobalEnums.enumBubbleItem.BBEyeCenter);
				bbProperties.activeItemSwitch(GlobalEnums.enumBubbleItem.BBEyeCenter);
				
				bbProperties.checkAllowed(GlobalEnums.enumBubbleItem.BBEyeLeft);
				bbProperties.activeItemSwitch(GlobalEnums.enumBubbleItem.BBEyeLeft);
				
				bbProperties.checkAllowed(GlobalEnums.enumBubbleItem.BBEyeRight);
				bbProperties.activeItemSwitch(GlobalEnums.enumBubbleItem.BBEyeRight);

				break;
			case 1:

				bbProperties.checkAllowed(GlobalEnums.enumBubbleItem.BBEyeLeft);
				bbProperties.activeItemSwitch(GlobalEnums.enumBubbleItem.BBEyeLeft);
				
				bbProperties.checkAllowed(GlobalEnums.enumBubbleItem.BBEyeRight);
				bbProperties.activeItemSwitch(GlobalEnums.enumBubbleItem.BBEyeRight);

				break;
			case 2:

				bbProperties.checkAllowed(GlobalEnums.enumBubbleItem.BBEyeCenter);
				bbProperties.activeItemSwitch(GlobalEnums.enumBubbleItem.BBEyeCenter);

				break;
			default:

				bbProperties.checkAllowed(GlobalEnums.enumBubbleItem.BBEyeCenter);
				bbProperties.activeItemSwitch(GlobalEnums.enumBubbleItem.BBEyeCenter);
				
				break;
		}
	}
	
	/// <summary>
	/// In bonus mode the bubble turns 30 degrees per second around its y axis.
	/// </summary>
	void Update()
	{
		if (BonusMode)
		{
			this.transform.Rotate(0, 30f * Time.deltaTime, 0);
		}
	}

}
