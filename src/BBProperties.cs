/*
 * Holds Inspector references to the accessory and eye components of one bubble character and maps
 * each GlobalEnums.enumBubbleItem value to its GameObject through getBBItem. Three list methods
 * walk the enum and filter it: by what is shown, by nothing, or by unlock level. activeItemSwitch
 * is the one toggle path. It either flips visibility at once when ActivateNow is set, or slides or
 * scales the item in and out with short-lived NGUI tween components. Each call schedules
 * bubbleBase.bb.sendBroadcasts 0.1 s later. clearItems and disableBBItem build on getBBItem and
 * the toggle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class BBProperties : MonoBehaviour {
    /// <summary>
    /// Only its bb member is used here, as the target of sendBroadcasts after every visibility
    /// change.
    /// </summary>
    public BubbleBlastBase bubbleBase;

    public EyesMark eyesMark;
    public BubbleEyes bubbleEyes;
    public HatMark hatMark;
    public EarLeft earLeft;
    public EarRight earRight;
    public FaceFrontMark faceFrontMark;
    public StarBase starBase;

    /// <summary>
    /// Each item field below is returned by getBBItem for the enum value of the same name, so it
    /// must be assigned for any value that reaches getBBItem.
    /// </summary>
    public BBItemPowerstar bbItemPowerstar;

    public BBEyeLeft bbEyeLeft;
    public BBEyeRight bbEyeRight;
    public BBEyeCenter bbEyeCenter;

    public BBItemSunGlasses bbItemSunGlasses;
    public BBItemStereoGlasses bbItemStereoGlasses;
    public BBItemSunGlassesFunky bbItemSunGlassesFunky;
    public BBItemFuturGlasses bbItemFuturGlasses;
    public BBItemHeartGlasses bbItemHeartGlasses;

    public BBItemHornLeft bbItemHornLeft;
    public BBItemHornRight bbItemHornRight;

    public BBItemHumanEarLeft bbItemHumanEarLeft;
    public BBitemHumanEarRight bbitemHumanEarRight;

    public BBItemMustache bbItemMustache;
    public BBItemMustache2 bbItemMustache2;

    public BBItemBowTie bbItemBowTie;

    public BBItemBunnyEars bbItemBunnyEars;
    public BBItemCowboyHat bbItemCowboyHat;
    public BBItemCrown bbItemCrown;
    public BBItemCaptainHat bbItemCaptainHat;
    public BBItemPatrickHat bbItemPatrickHat;
    public BBItemWizardHat bbItemWizardHat;
    public BBItemWomanHat bbItemWomanHat;
    public BBItemHeadphone bbItemHeadphone;
    public BBItemSantaHat bbItemSantaHat;
    public BBItemTricornerHat bbItemTricornerHat;
    public BBItemBaseballHelmet bbItemBaseballHelmet;
    public BBItemBombMesh bbItemBombMesh;
    public BBItemPoliceCap bbItemPoliceCap;
    public BBItemCartmanCap bbItemCartmanCap;
    public BBItemFoxEarLeft bbItemFoxEarLeft;
    public BBItemFoxEarRight bbItemFoxEarRight;
    public BBItemGraduationCap bbItemGraduationCap;
    public BBItemMaskHat bbItemMaskHat;
    public BBItemRoadCone bbItemRoadCone;
    public BBItemRobocop bbItemRobocop;
    public BBItemStanCap bbItemStanCap;
    public BBItemAntennaCenter bbItemAntennaCenter;
    public BBItemAntennaLeft bbItemAntennaLeft;
    public BBItemAntennaRight bbItemAntennaRight;
    public BBItemArrow bbItemArrow;
    public BBItemDunce bbItemDunce;
    public BBItemMotoHelmet bbItemMotoHelmet;
    public BBItemFrankenstein bbItemFrankenstein;

    public BBItemGogglesGlasses bbItemGogglesGlasses;

    public BBItemWig bbItemWig;
    public BBItemAfroWig bbItemAfroWig;
    public BBItemAfroWig2 bbItemAfroWig2;
    public BBItemPropellerHat bbItemPropellerHat;
    public BBItemHairManga bbItemHairManga;
    public BBItemGhost bbItemGhost;
    public BBItemGauloisHat bbItemGauloisHat;
    public BBItemHachiMaki bbItemHachiMaki;
    public BBItemPirateHat bbItemPirateHat;
	public BBItemCriniere bbItemCriniere;
	public BBItemShoes bbItemShoes;
	public BBItemNurseHat bbItemNurseHat;
	public BBItemPigNose bbItemPigNose;
	public BBItemAngel bbItemAngel;
	public BBItemClown bbItemClown;
	public BBItemVampire bbItemVampire;

    /// <summary>
    /// When true, activeItemSwitch skips all tweens. It resets the position, restores full scale
    /// for growing items and flips activeSelf at once.
    /// </summary>
    [HideInInspector]
    public bool ActivateNow = false;

    public int cntTmp;
    public int currentHat;

    /// <summary>
    /// Runs once, before the first frame update.
    /// </summary>
    void Start()
    {
        cntTmp = 100;
    }
	
	void Update () {
	
	}
    public void clearItems() {
        // For each enum value this snaps the item back to its resting place with setLocalPosition,
        // then deactivates it. It needs a non-null object with a BBItemBase for every value.
        GlobalEnums.enumBubbleItem[] all = (GlobalEnums.enumBubbleItem[])System.Enum.GetValues(typeof(GlobalEnums.enumBubbleItem));
        for (int i = 0; i < all.Length; i++) {
            getBBItem(all[i]).GetComponent<BBItemBase>().setLocalPosition();
            getBBItem(all[i]).SetActive(false);
        }
    }
     
    /// <summary>
    /// Keeps the values whose object is activeSelf, in Enum.GetValues order, which is ascending by
    /// underlying value. An item that is still sliding or shrinking out counts as shown until
    /// UnActive deactivates it 0.25 s after the toggle.
    /// </summary>
    public List<GlobalEnums.enumBubbleItem> getBubbleBuilderItemList() {
        List<GlobalEnums.enumBubbleItem> itemList = new List<GlobalEnums.enumBubbleItem>();
        GlobalEnums.enumBubbleItem[] all = (GlobalEnums.enumBubbleItem[])System.Enum.GetValues(typeof(GlobalEnums.enumBubbleItem));
        for (int i = 0; i < all.Length; i++) {
            if (getBBItem(all[i]).activeSelf)
            {
                itemList.Add(all[i]);
            }
        }
        return itemList;
    }

    /// <summary>
    /// Returns the whole enum regardless of what is shown or unlocked, minus the single value
    /// removed below.
    /// </summary>
    public List<GlobalEnums.enumBubbleItem> getBubbleBuilderItemListALL() {
        List<GlobalEnums.enumBubbleItem> itemList = new List<GlobalEnums.enumBubbleItem>();
        GlobalEnums.enumBubbleItem[] all = (GlobalEnums.enumBubbleItem[])System.Enum.GetValues(typeof(GlobalEnums.enumBubbleItem));
        for (int i = 0; i < all.Length; i++)
        {
            {
                itemList.Add(all[i]);
            }
        }

        //remove not correct item
        itemList.Remove(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);

        return itemList;
    }

    /// <summary>
    /// Filters the enum by unlock level, then drops the same value as getBubbleBuilderItemListALL.
    /// </summary>
    public List<GlobalEnums.enumBubbleItem> getBubbleBuilderItemListAllowed()
    {
        List<GlobalEnums.enumBubbleItem> itemList = new List<GlobalEnums.enumBubbleItem>();
        GlobalEnums.enumBubbleItem[] all = (GlobalEnums.enumBubbleItem[])System.Enum.GetValues(typeof(GlobalEnums.enumBubbleItem));
        for (int i = 0; i < all.Length; i++)
        {
            {
                // Example: with topLevelNum() at 12, an item whose LevelNumToUnlock is 10 is
                // added, and one needing 15 is left out. An item needing exactly 12 passes because
                // the test is >=.
                if (LevelManager.Instance.topLevelNum() >= BonusItemManager.Instance.LevelNumToUnlock(all[i])) {
                    itemList.Add(all[i]);                    
                }
            }
        }

        //remove not correct item
        itemList.Remove(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);

        return itemList;
    }

    /// <summary>
    /// Toggles one item's visibility. Non-growing items slide in from inDirection or out toward
    /// outDirection. Growing items scale from 0 to 1 or from 1 to 0.
    /// </summary>
    public void activeItemSwitch(GlobalEnums.enumBubbleItem e)
    {
        GameObject go = getBBItem(e);

        if (ActivateNow)
        {
            // Resetting before the flip makes an instant show appear at the resting place, even if
            // an earlier slide left it elsewhere.
            go.GetComponent<BBItemBase>().setLocalPosition();
            // A shrink may have left a growing item at zero scale.
            if (go.GetComponent<BBItemBase>().isGrowingInOut) go.transform.localScale = Vector3.one;
            go.SetActive(!go.activeSelf);
            // The return skips the animated branches and the broadcast at the end, so this is the
            // only broadcast on the instant path.
            StartCoroutine("sendBrodcastLater");
            return;
        }

		// isGrowingInOut picks the animation kind: TweenPosition for sliding items, TweenScale for
		// growing ones.
		if (!go.GetComponent<BBItemBase> ().isGrowingInOut)
			{
				if(!go.activeSelf)
				{
					// Activation comes before the tween is added, so the tween's Update runs from
					// the first frame. Listeners are told at once, and again 0.1 s later via
					// sendBrodcastLater.
					go.SetActive (!go.activeSelf);
					bubbleBase.bb.sendBroadcasts ();
					// A TweenPosition still attached means a slide began less than 0.35 s ago. In
					// that case no new slide starts and the item just snaps to rest.
					if(go.GetComponent<TweenPosition>()==null)
					{
						go.GetComponent<BBItemBase>().setLocalPosition();
						TweenPosition tp=go.AddComponent<TweenPosition>();
						Vector3 startPos=Vector3.zero;
						// Each case turns a fixed vector into the item's local frame with
						// InverseTransformDirection, then rotates it by localRotation. Example:
						// left starts from (-2,0,0) transformed this way. The result is used as
						// the tween's from value itself, not added to the resting position.
						switch(go.GetComponent<BBItemBase>().inDirection)
						{
						case GlobalEnums.enumDirection.top:startPos=go.transform.localRotation*go.transform.InverseTransformDirection(new Vector3(0,0.8f,0));break;
						case GlobalEnums.enumDirection.bottom:startPos=go.transform.localRotation*go.transform.InverseTransformDirection(new Vector3(0,-0.8f,0));break;
						case GlobalEnums.enumDirection.left:startPos=go.transform.localRotation*go.transform.InverseTransformDirection(new Vector3(-2,0,0));break;
						case GlobalEnums.enumDirection.right:startPos=go.transform.localRotation*go.transform.InverseTransformDirection(new Vector3(2,0,0));break;
						}
						// 0.3 s BounceIn slide driven by scaled time, since ignoreTimeScale is
						// false.
						tp.from=startPos;tp.to=go.transform.localPosition;tp.duration=0.3f;tp.ignoreTimeScale=false;tp.method=UITweener.Method.BounceIn;
						// Removing the component 0.35 s later (0.3 + 0.05) is what lets the null
						// check above start a fresh tween on a later toggle.
						Destroy (tp,tp.duration+0.05f);
					}else
					{
						go.GetComponent<BBItemBase>().setLocalPosition();
					}
				}else
				{
					// A hide is only started when no slide is attached. Otherwise this call leaves
					// the item visible and only schedules the delayed broadcast.
					if(go.GetComponent<TweenPosition>()==null)
					{
						// The slide out starts from the resting place, because tp.from reads
						// localPosition right after this reset.
						go.GetComponent<BBItemBase>().setLocalPosition();

						TweenPosition tp=go.AddComponent<TweenPosition>();
						Vector3 destPos=Vector3.zero;
						// Unlike the show table, bottom here uses (0,-2,0) rather than (0,-0.8,0).
						// Top, left and right match the show vectors.
						switch(go.GetComponent<BBItemBase>().outDirection)
						{
						case GlobalEnums.enumDirection.top:destPos=go.transform.localRotation*go.transform.InverseTransformDirection(new Vector3(0,0.8f,0));break;
						case GlobalEnums.enumDirection.bottom:destPos=go.transform.localRotation*go.transform.InverseTransformDirection(new Vector3(0,-2,0));break;
						case GlobalEnums.enumDirection.left:destPos=go.transform.localRotation*go.transform.InverseTransformDirection(new Vector3(-2,0,0));break;
						case GlobalEnums.enumDirection.right:destPos=go.transform.localRotation*go.transform.InverseTransformDirection(new Vector3(2,0,0));break;
						}
						// Linear 0.3 s slide from the resting place to destPos.
						tp.from=go.transform.localPosition;tp.to=destPos;tp.duration=0.3f;tp.ignoreTimeScale=false;tp.method=UITweener.Method.Linear;
						Destroy (tp,tp.duration+0.05f);
						
						if(ActivateNow)
						{
							go.SetActive (false);
						}else
						{
							// The item is deactivated at 0.25 s, while the 0.3 s tween is still
							// running. The component itself is removed at 0.35 s.
							StartCoroutine(UnActive(go,0.25f));
						}
					}
				}
			}else
			{
				// Growing show: it activates and broadcasts first, like the sliding show.
				if(!go.activeSelf)
				{
							go.SetActive (!go.activeSelf);
							bubbleBase.bb.sendBroadcasts ();
						// If a TweenScale is still attached, the item becomes active with no new
						// scale animation.
						if(go.GetComponent<TweenScale>()==null)
						{
							TweenScale tp=go.AddComponent<TweenScale>();
							// Grows from zero to full size over 0.3 s with BounceIn.
							tp.from=new Vector3(0,0,0);tp.to=new Vector3(1,1,1);tp.duration=0.3f;tp.ignoreTimeScale=false;tp.method=UITweener.Method.BounceIn;
							Destroy (tp,tp.duration+0.05f);
						}
				}else
				{
						// Growing hide: it only starts when no TweenScale is attached, so toggling
						// again within 0.35 s leaves the item visible.
						if(go.GetComponent<TweenScale>()==null)
						{
							TweenScale tp=go.AddComponent<TweenScale>();
							// Shrinking to zero scale leaves localScale at zero when the tween
							// ends. The grow tween or the instant path restores it on the next show.
							tp.from=new Vector3(1,1,1);tp.to=new Vector3(0,0,0);tp.duration=0.3f;tp.ignoreTimeScale=false;tp.method=UITweener.Method.BounceOut;
							Destroy (tp,tp.duration+0.05f);
							// Deactivation follows the same 0.25 s delay as the sliding hide.
							if(ActivateNow)
							{
								go.SetActive (false);
							}else
							{
								StartCoroutine(UnActive(go,0.25f));
							}
						}
				}
			}
        // Every animated path ends here, so a shown item broadcasts twice: once at once and once
        // 0.1 s later. On a hide, the 0.1 s broadcast runs before UnActive deactivates the item at
        // 0.25 s.
        StartCoroutine("sendBrodcastLater");
	}
    /// <summary>
    /// Started by its string name at both call sites, so renaming it means updating those strings
    /// too.
    /// </summary>
    IEnumerator sendBrodcastLater() {
        yield return new WaitForSeconds(0.1f);
        bubbleBase.bb.sendBroadcasts();
    }



	/// <summary>
	/// Runs as a coroutine of this component. If this component's GameObject is disabled or
	/// destroyed before the delay ends, the coroutine stops and the item stays active.
	/// </summary>
	IEnumerator UnActive(GameObject go,float time)
	{
		yield return new WaitForSeconds(time);
		go.SetActive (false);
	}
    /// <summary>
    /// Every enum value must have both a field and a case here, since each caller uses the returned
    /// object directly.
    /// </summary>
    public GameObject getBBItem(GlobalEnums.enumBubbleItem e)
    {
        switch (e)
        {
            case GlobalEnums.enumBubbleItem.BBItemBunnyEars:
                return bbItemBunnyEars.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemCaptainHat:
                return bbItemCaptainHat.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemCowboyHat:
                return bbItemCowboyHat.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemCrown:
                return bbItemCrown.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemHeadphone:
                return bbItemHeadphone.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemPatrickHat:
                return bbItemPatrickHat.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemSantaHat:
                return bbItemSantaHat.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemTricornerHat:
                return bbItemTricornerHat.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemWizardHat:
                return bbItemWizardHat.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemWomanHat:
                return bbItemWomanHat.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemBaseballHelmet:
                return bbItemBaseballHelmet.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemBombMesh:
                return bbItemBombMesh.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemPoliceCap:
                return bbItemPoliceCap.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemCartmanCap:
                return bbItemCartmanCap.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemFoxEarLeft:
                return bbItemFoxEarLeft.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemFoxEarRight:
                return bbItemFoxEarRight.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemGraduationCap:
                return bbItemGraduationCap.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemMaskHat:
                return bbItemMaskHat.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemRoadCone:
                return bbItemRoadCone.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemRobocop:
                return bbItemRobocop.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemStanCap:
                return bbItemStanCap.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemAntennaCenter:
                return bbItemAntennaCenter.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemAntennaLeft:
                return bbItemAntennaLeft.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemAntennaRight:
                return bbItemAntennaRight.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemArrow:
                return bbItemArrow.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemDunce:
                return bbItemDunce.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemMotoHelmet:
                return bbItemMotoHelmet.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemFrankenstein:
                return bbItemFrankenstein.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemPowerstar:
                return bbItemPowerstar.gameObject;
            case GlobalEnums.enumBubbleItem.BBEyeLeft:
                return bbEyeLeft.gameObject;
            case GlobalEnums.enumBubbleItem.BBEyeRight:
                return bbEyeRight.gameObject;
            case GlobalEnums.enumBubbleItem.BBEyeCenter:
                return bbEyeCenter.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemSunGlasses:
                return bbItemSunGlasses.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemStereoGlasses:
                return bbItemStereoGlasses.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky:
                return bbItemSunGlassesFunky.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemFuturGlasses:
                return bbItemFuturGlasses.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemHeartGlasses:
                return bbItemHeartGlasses.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemGogglesGlasses:
                return bbItemGogglesGlasses.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemHornLeft:
                return bbItemHornLeft.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemHornRight:
                return bbItemHornRight.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemHumanEarLeft:
                return bbItemHumanEarLeft.gameObject;
            case GlobalEnums.enumBubbleItem.BBitemHumanEarRight:
                return bbitemHumanEarRight.gameObject;

            case GlobalEnums.enumBubbleItem.BBItemMustache:
                return bbItemMustache.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemMustache2:
                return bbItemMustache2.gameObject;

            case GlobalEnums.enumBubbleItem.BBItemBowTie:
                return bbItemBowTie.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemWig:
                return bbItemWig.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemAfroWig:
                return bbItemAfroWig.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemAfroWig2:
                return bbItemAfroWig2.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemPropellerHat:
                return bbItemPropellerHat.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemHairManga:
                return bbItemHairManga.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemGhost:
                return bbItemGhost.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemGauloisHat:
                return bbItemGauloisHat.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemHachiMaki:
                return bbItemHachiMaki.gameObject;
            case GlobalEnums.enumBubbleItem.BBItemPirateHat:
                return bbItemPirateHat.gameObject;
		    case GlobalEnums.enumBubbleItem.BBItemCriniere:
			    return bbItemCriniere.gameObject;
		    case GlobalEnums.enumBubbleItem.BBItemShoes:
			    return bbItemShoes.gameObject;
		    case GlobalEnums.enumBubbleItem.BBItemNurseHat:
			    return bbItemNurseHat.gameObject;
		    case GlobalEnums.enumBubbleItem.BBItemPigNose:
			    return bbItemPigNose.gameObject;
		    case GlobalEnums.enumBubbleItem.BBItemAngel:
			    return bbItemAngel.gameObject;
		    case GlobalEnums.enumBubbleItem.BBItemClown:
			    return bbItemClown.gameObject;
		    case GlobalEnums.enumBubbleItem.BBItemVampire:
			    return bbItemVampire.gameObject;

            // Values with no case yield null.
            default:return null;
        }

    }

    /// <summary>
    /// Can only hide: it toggles only an active item, through the same animated or instant rules as
    /// activeItemSwitch. On the animated path the item is still active when this returns, and it
    /// stays shown if a tween from a toggle under 0.35 s ago is still attached.
    /// </summary>
    public void disableBBItem(GlobalEnums.enumBubbleItem e) {
        GameObject go = getBBItem(e);
        if (go.activeSelf)
        {
            activeItemSwitch(e);
        }
    }
}
