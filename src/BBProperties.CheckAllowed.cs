/*
 * Applies a fixed exclusion table for bubble items. Given the item just chosen, one switch finds
 * that item's case, calls disableBBItem once for each item listed there, and then stops. The
 * method reads and stores nothing itself, so its whole effect comes from disableBBItem elsewhere
 * in the partial class. Each list is written out by hand for its own item, so a clash between two
 * items works in both directions only when both cases name each other. An item with no case makes
 * no calls.
 */
using UnityEngine;

public partial class BBProperties : MonoBehaviour
{
	
	/// <summary>
	/// Call this with the item being chosen. It returns nothing and leaves that item alone, because
	/// no case names its own enum value. The matching case fires its disableBBItem calls one after
	/// another with no checks between them, so this method never tests whether an item was on
	/// beforehand. Each case works in one direction only. For two items to clear each other
	/// whichever is picked last, each item's case must list the other.
	/// </summary>
	public void checkAllowed(GlobalEnums.enumBubbleItem e)
	{
		// There is no default branch. A value without its own case, including an integer cast to
		// the enum that matches no label, leaves the method without a single call.
		switch (e)
		{
			// Ten calls: both human ears, Arrow, MotoHelmet, PropellerHat, Ghost, GauloisHat,
			// Criniere, Shoes and Clown. BBItemShoes appears in only two lists in this switch,
			// this one and Ghost's, so these are the only two choices that pass it to
			// disableBBItem. The right ear is spelled BBitemHumanEarRight, with a lowercase i,
			// throughout the switch, so a text search for the pair has to allow for that.
			case GlobalEnums.enumBubbleItem.BBItemPowerstar:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemShoes);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// A single call, with BBItemRobocop. The pairing is also written from the other end:
			// the Robocop case passes BBEyeLeft to disableBBItem. No other case in the switch
			// names BBEyeLeft, so choosing Robocop is the only way this method issues a disable
			// for the left eye.
			case GlobalEnums.enumBubbleItem.BBEyeLeft:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				break;
			// Same single conflict as the left eye, kept under its own label. A change to one
			// eye's list has to be copied to the other by hand. BBEyeRight is likewise named only
			// by the Robocop case.
			case GlobalEnums.enumBubbleItem.BBEyeRight:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				break;
			// Three calls: StereoGlasses, Robocop and GogglesGlasses. Each of those three cases
			// passes BBEyeCenter back, so the clash is handled whichever of the two is chosen
			// second. SunGlasses, SunGlassesFunky, FuturGlasses and HeartGlasses appear in neither
			// direction, so choosing any of them alongside BBEyeCenter triggers no disable call
			// between them.
			case GlobalEnums.enumBubbleItem.BBEyeCenter:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
				break;
			// Six calls: the five other glasses items and Robocop. Every eyewear case in this
			// switch (SunGlasses, StereoGlasses, SunGlassesFunky, FuturGlasses, HeartGlasses and
			// GogglesGlasses) names the other five eyewear items and Robocop, with a few extras
			// per item. Adding a new pair of glasses therefore means editing all six lists and
			// writing a case for the new item.
			case GlobalEnums.enumBubbleItem.BBItemSunGlasses:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
				break;
			// Seven calls: the same eyewear set and Robocop as SunGlasses, plus BBEyeCenter first.
			// Trace: checkAllowed(BBItemStereoGlasses) issues seven calls starting with
			// BBEyeCenter, while checkAllowed(BBItemSunGlasses) issues six and never passes
			// BBEyeCenter.
			case GlobalEnums.enumBubbleItem.BBItemStereoGlasses:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBEyeCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
				break;
			// Seven calls: the other five glasses, Robocop and BBItemMotoHelmet. This is the only
			// eyewear case that names the helmet. The MotoHelmet case names SunGlassesFunky but
			// none of the other glasses, so among eyewear only this item and the helmet clear each
			// other.
			case GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
				break;
			// Six calls, the same items as the SunGlasses list with SunGlasses standing where
			// FuturGlasses stood. The order of calls inside a case only sets the sequence in which
			// disableBBItem is reached.
			case GlobalEnums.enumBubbleItem.BBItemFuturGlasses:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
				break;
			// Three calls: the left human ear, the left fox ear and BBItemRoadCone. Left and right
			// sides are written separately, so their lists can differ. The RoadCone case names
			// BBItemHornLeft but not BBItemHornRight, and the right horn's case has no RoadCone
			// entry. Both left-side ear cases name BBItemHornLeft in return.
			case GlobalEnums.enumBubbleItem.BBItemHornLeft:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				break;
			// Two calls, the right human ear and the right fox ear. Both of those cases pass
			// BBItemHornRight back, so each pair clears the other whichever is chosen second.
			case GlobalEnums.enumBubbleItem.BBItemHornRight:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				break;
			// Ten calls: Powerstar, the left horn, Headphone, Wig, the left fox ear, MaskHat,
			// Robocop, MotoHelmet, Ghost and Criniere. Each of these ten items has a case that
			// passes BBItemHumanEarLeft back. For this ear the table therefore works both ways:
			// whichever of a clashing pair is chosen second, a disable call for the other is
			// issued.
			case GlobalEnums.enumBubbleItem.BBItemHumanEarLeft:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHornLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				break;
			// Ten calls mirroring the left ear, with the right horn and right fox ear in place of
			// the left ones. FoxEarRight is listed after Robocop here rather than after Wig. All
			// ten of these items' cases name BBitemHumanEarRight in return.
			case GlobalEnums.enumBubbleItem.BBitemHumanEarRight:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHornRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				break;
			// Five calls: the second mustache, MotoHelmet, Ghost, PigNose and Vampire. The
			// Mustache2 case lists the same items with Mustache swapped in but without MotoHelmet,
			// so choosing Mustache2 issues no call for the helmet. The MotoHelmet case names
			// BBItemMustache but not BBItemMustache2.
			case GlobalEnums.enumBubbleItem.BBItemMustache:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPigNose);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemVampire);
				break;
			// Three calls: AfroWig, Frankenstein and PropellerHat. BBItemBunnyEars is named only
			// in those three items' cases. Each pair therefore clears the other in both
			// directions, and no other choice in this switch issues a disable for the ears.
			case GlobalEnums.enumBubbleItem.BBItemBunnyEars:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				break;
			// Thirty-four calls. Most entries belong to a long block of head items that recurs,
			// with gaps that vary by item, across many cases below. That block holds the named
			// hats, both afro wigs, BaseballHelmet, BombMesh, the caps, MaskHat, RoadCone,
			// Robocop, Dunce, MotoHelmet, Frankenstein, PropellerHat, HairManga, Ghost,
			// GauloisHat, HachiMaki, PirateHat, NurseHat and Angel. This case adds Wig, both fox
			// ears, AntennaCenter and Criniere, none of which the CowboyHat list contains.
			case GlobalEnums.enumBubbleItem.BBItemCaptainHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				break;
			// Twenty-nine calls: the recurring head block without the Wig, fox-ear, antenna and
			// Criniere entries that CaptainHat adds. Trace: checkAllowed(BBItemCowboyHat) passes
			// BBItemCaptainHat first and BBItemAngel last. BBItemWig is absent from the list and
			// gets no call.
			case GlobalEnums.enumBubbleItem.BBItemCowboyHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				break;
			// Twenty-seven calls. Compared with the CowboyHat list, BBItemAfroWig2 and
			// BBItemMaskHat are missing. The MaskHat and AfroWig2 cases do not name BBItemCrown
			// either, so this method never clears Crown against those two items in either
			// direction.
			case GlobalEnums.enumBubbleItem.BBItemCrown:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				break;
			// Ten calls, the same items as the Powerstar list except that Frankenstein stands
			// where Shoes does. Powerstar and Headphone do not name each other, so choosing one
			// issues no disable call for the other.
			case GlobalEnums.enumBubbleItem.BBItemHeadphone:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Twenty-nine calls. Entry for entry this is the CowboyHat list, with BBItemCowboyHat
			// in the slot where that case has BBItemPatrickHat. The two cases therefore disable
			// the same items, apart from each leaving itself out.
			case GlobalEnums.enumBubbleItem.BBItemPatrickHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				break;
			// Twenty-nine calls. Compared with PatrickHat, this list adds BBItemAntennaCenter and
			// drops BBItemAngel. The AntennaCenter case names BBItemSantaHat in return, but the
			// Angel case does not name SantaHat, so Santa and Angel never trigger a disable for
			// each other here.
			case GlobalEnums.enumBubbleItem.BBItemSantaHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Twenty-seven calls: the recurring block without AfroWig2, AntennaCenter and Angel.
			// For example, checkAllowed(BBItemTricornerHat) issues no call for BBItemAfroWig2, and
			// the AfroWig2 case does not list BBItemTricornerHat. Neither item of that pair issues
			// a disable for the other.
			case GlobalEnums.enumBubbleItem.BBItemTricornerHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Thirty calls, adding BBItemAntennaCenter and BBItemCriniere to the recurring block;
			// BBItemAngel is not listed. The Criniere case lists BBItemWizardHat, so the hat and
			// Criniere clear each other both ways.
			case GlobalEnums.enumBubbleItem.BBItemWizardHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Twenty-nine calls. Like WizardHat it names Criniere and not Angel. Unlike WizardHat
			// it has no AntennaCenter entry, and the AntennaCenter case does not name WomanHat
			// either.
			case GlobalEnums.enumBubbleItem.BBItemWomanHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Thirteen calls, a much shorter list than the hat lists. It names CaptainHat and
			// GraduationCap but not CowboyHat, Crown or the other hats. It does not name
			// BBItemAfroWig, and the AfroWig case does not name BBItemWig either. It also clears
			// both human ears, both fox ears, RoadCone, Arrow, MotoHelmet, Ghost, GauloisHat,
			// Criniere and Clown.
			case GlobalEnums.enumBubbleItem.BBItemWig:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Thirty-six calls, among the longest lists. Beyond the recurring block it names
			// BunnyEars, both fox ears and all three antennas. BBItemAntennaLeft and
			// BBItemAntennaRight are named together only here and in the MotoHelmet and
			// Frankenstein cases. This list names BBItemAfroWig2, and the AfroWig2 case names
			// BBItemAfroWig, so the two wigs clear each other.
			case GlobalEnums.enumBubbleItem.BBItemAfroWig:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBunnyEars);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Twenty-four calls. This list leaves Crown, TricornerHat, RoadCone, NurseHat and
			// Angel out of the recurring block. Trace: checkAllowed(BBItemAfroWig2) makes no call
			// for BBItemCrown, and checkAllowed(BBItemCrown) makes none for BBItemAfroWig2.
			case GlobalEnums.enumBubbleItem.BBItemAfroWig2:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				break;
			// Six calls: the five other glasses and Robocop. This is the SunGlasses set with
			// SunGlasses in place of HeartGlasses. The Robocop case names BBItemHeartGlasses back.
			case GlobalEnums.enumBubbleItem.BBItemHeartGlasses:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
				break;
			// Four calls: Mustache, Ghost, PigNose and Vampire. The PigNose, Vampire, Ghost and
			// Mustache cases each name BBItemMustache2 in return, so all four pairings hold in
			// both directions.
			case GlobalEnums.enumBubbleItem.BBItemMustache2:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPigNose);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemVampire);
				break;
			// Thirty-four calls: the recurring block plus both fox ears, Arrow, Criniere and
			// Clown. It is the same length as the CaptainHat list, but CaptainHat names Wig and
			// AntennaCenter where this one names Arrow and Clown.
			case GlobalEnums.enumBubbleItem.BBItemBaseballHelmet:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Twenty-six calls. It names AntennaCenter and Clown but not RoadCone, Dunce,
			// HachiMaki, NurseHat or Angel. checkAllowed(BBItemBombMesh) therefore issues no call
			// for any of those five.
			case GlobalEnums.enumBubbleItem.BBItemBombMesh:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Twenty-nine calls: the recurring block with Criniere added and RoadCone absent. The
			// RoadCone case does not name BBItemPoliceCap either, so neither item clears the
			// other.
			case GlobalEnums.enumBubbleItem.BBItemPoliceCap:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				break;
			// Twenty-nine calls: the recurring block with Criniere added. Unlike PoliceCap it
			// includes RoadCone and lacks Angel.
			case GlobalEnums.enumBubbleItem.BBItemCartmanCap:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Twelve calls: the left horn and left human ear, then CaptainHat, Wig, AfroWig,
			// BaseballHelmet, MaskHat, RoadCone, Robocop, MotoHelmet, Frankenstein and Ghost. The
			// right fox ear's case holds the same items for its own side except RoadCone, so it
			// makes eleven calls.
			case GlobalEnums.enumBubbleItem.BBItemFoxEarLeft:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHornLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				break;
			// Thirty calls: the recurring block plus Wig and Criniere. Dunce is absent, and the
			// Dunce case does not name GraduationCap either.
			case GlobalEnums.enumBubbleItem.BBItemGraduationCap:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				break;
			// Thirty-two calls. Besides the head block it names both human ears, both fox ears,
			// Criniere and Clown; Crown and AfroWig are not in the list. The AfroWig case skips
			// BBItemMaskHat and the Crown case has no MaskHat entry, so neither pair issues a
			// disable for the other.
			case GlobalEnums.enumBubbleItem.BBItemMaskHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Twenty-nine calls. Alongside the head block it names the left horn, Wig, the left
			// fox ear and BBItemAntennaLeft; none of their right-side counterparts appear.
			// BombMesh and PoliceCap are absent from this list.
			case GlobalEnums.enumBubbleItem.BBItemRoadCone:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHornLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Forty-three calls, second only to MotoHelmet. This is the one case that names all
			// three eyes together with all six glasses. It also names both human ears, both fox
			// ears, Arrow, Clown and the head block. HairManga is absent, and the HairManga case
			// does not name BBItemRobocop.
			case GlobalEnums.enumBubbleItem.BBItemRobocop:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBEyeLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBEyeRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBEyeCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Twenty-eight calls: the recurring block with neither Criniere nor Angel. Trace:
			// checkAllowed(BBItemStanCap) passes BBItemNurseHat last, and the NurseHat case passes
			// BBItemStanCap, so these two clear each other.
			case GlobalEnums.enumBubbleItem.BBItemStanCap:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Eleven calls: the right-side version of the left fox ear's list, without RoadCone.
			case GlobalEnums.enumBubbleItem.BBItemFoxEarRight:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHornRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				break;
			// A single call, with Ghost. BBItemBowTie is named only in the Ghost case, so Ghost is
			// the one choice here that issues a disable for it.
			case GlobalEnums.enumBubbleItem.BBItemBowTie:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				break;
			// Ten calls: CaptainHat, SantaHat, WizardHat, AfroWig, BombMesh, Dunce, MotoHelmet,
			// Frankenstein, PropellerHat and HairManga. Exactly these ten cases name
			// BBItemAntennaCenter back, so its conflicts are written in both directions.
			case GlobalEnums.enumBubbleItem.BBItemAntennaCenter:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				break;
			// Four calls: AfroWig, RoadCone, MotoHelmet and Frankenstein. These are also the four
			// cases that name BBItemAntennaLeft.
			case GlobalEnums.enumBubbleItem.BBItemAntennaLeft:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				break;
			// Three calls: the left antenna's list without RoadCone. AfroWig, MotoHelmet and
			// Frankenstein are the only cases that name BBItemAntennaRight.
			case GlobalEnums.enumBubbleItem.BBItemAntennaRight:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				break;
			// Eight calls: Powerstar, Headphone, Wig, BaseballHelmet, Robocop, MotoHelmet,
			// Frankenstein and Criniere. Each of these eight cases passes BBItemArrow back, and no
			// other case does.
			case GlobalEnums.enumBubbleItem.BBItemArrow:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				break;
			// Twenty-six calls. GraduationCap, BombMesh and HachiMaki are missing from the head
			// block here, and AntennaCenter is present. Those three cases do not name BBItemDunce
			// either, so neither side of those pairs clears the other.
			case GlobalEnums.enumBubbleItem.BBItemDunce:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Forty-five calls, the longest list in the switch. Beyond the head block it reaches
			// face and side items: SunGlassesFunky, both human ears, Mustache, Headphone, both fox
			// ears, all three antennas, Arrow, PigNose, Clown, Vampire and Powerstar. Trace:
			// checkAllowed(BBItemMotoHelmet) passes BBItemPowerstar first and BBItemVampire last.
			case GlobalEnums.enumBubbleItem.BBItemMotoHelmet:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPigNose);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemVampire);
				break;
			// Thirty-eight calls: the head block plus BunnyEars, Headphone, both fox ears, all
			// three antennas, Arrow and Clown. MotoHelmet and Frankenstein name each other. Their
			// lists differ mainly in face items, such as the glasses, mustache, nose, human ears
			// and Vampire, which appear in the helmet's list and not here.
			case GlobalEnums.enumBubbleItem.BBItemFrankenstein:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBunnyEars);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Seven calls: the centre eye, the five other glasses and Robocop. These are the same
			// seven as StereoGlasses, with the two items swapped.
			case GlobalEnums.enumBubbleItem.BBItemGogglesGlasses:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBEyeCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				break;
			// Thirty-two calls. Besides the head block it names Powerstar, BunnyEars, Headphone
			// and AntennaCenter; Criniere and Angel are not listed.
			case GlobalEnums.enumBubbleItem.BBItemPropellerHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBunnyEars);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Twenty-six calls. This list lacks Robocop, Ghost, HachiMaki, PirateHat and NurseHat
			// but includes AntennaCenter, Angel and Clown. Trace: checkAllowed(BBItemHairManga)
			// issues no disable for Ghost, and the Ghost case has no HairManga entry, so neither
			// choice touches the other.
			case GlobalEnums.enumBubbleItem.BBItemHairManga:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Forty calls, covering the widest range of items: the head block, both human ears,
			// both mustaches, Headphone, Wig, both fox ears, BowTie, Criniere, Shoes, PigNose,
			// Clown and Powerstar. It is the only case that names BBItemBowTie and one of two that
			// name BBItemShoes.
			case GlobalEnums.enumBubbleItem.BBItemGhost:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBowTie);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemShoes);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPigNose);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Thirty-one calls: the head block plus Powerstar, Headphone and Wig. Criniere and
			// Angel do not appear.
			case GlobalEnums.enumBubbleItem.BBItemGauloisHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Twenty-five calls. BombMesh, Dunce, HairManga, Criniere and Angel are absent. The
			// BombMesh case does not list HachiMaki either.
			case GlobalEnums.enumBubbleItem.BBItemHachiMaki:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				break;
			// Twenty-seven calls. HairManga, Ghost and Criniere are absent. Angel is present, and
			// the Angel case names BBItemPirateHat back.
			case GlobalEnums.enumBubbleItem.BBItemPirateHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
				break;
			// Seventeen calls: Powerstar, both human ears, CaptainHat, Headphone, WizardHat,
			// WomanHat, Wig, AfroWig, BaseballHelmet, PoliceCap, CartmanCap, GraduationCap,
			// MaskHat, Arrow, Ghost and Clown. Other hats from the head block, such as CowboyHat
			// and Crown, are not here.
			case GlobalEnums.enumBubbleItem.BBItemCriniere:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemClown);
				break;
			// Two calls, Powerstar and Ghost. These are also the only two cases that name
			// BBItemShoes, so the pairings hold in both directions.
			case GlobalEnums.enumBubbleItem.BBItemShoes:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				break;
			// Twenty-five calls: the head block without AfroWig2, BombMesh, HairManga and Angel.
			case GlobalEnums.enumBubbleItem.BBItemNurseHat:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				break;
			// Four calls: both mustaches, MotoHelmet and Ghost. Each of these four cases names
			// BBItemPigNose in return, and no other case does.
			case GlobalEnums.enumBubbleItem.BBItemPigNose:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				break;
			// Thirteen calls, a subset of the head block: CaptainHat, CowboyHat, Crown,
			// PatrickHat, AfroWig, BaseballHelmet, PoliceCap, GraduationCap, Robocop, MotoHelmet,
			// Frankenstein, HairManga and PirateHat. Exactly these thirteen cases name
			// BBItemAngel, so Angel's conflicts are written in both directions.
			case GlobalEnums.enumBubbleItem.BBItemAngel:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
				break;
			// Thirteen calls: Powerstar, Headphone, Wig, AfroWig, BaseballHelmet, BombMesh,
			// MaskHat, Robocop, MotoHelmet, Frankenstein, HairManga, Ghost and Criniere. Exactly
			// these thirteen cases name BBItemClown back, so every Clown pairing holds whichever
			// item is chosen second.
			case GlobalEnums.enumBubbleItem.BBItemClown:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
				break;
			// Three calls: both mustaches and MotoHelmet, the three cases that name BBItemVampire.
			// Ghost and PigNose, which clash with the mustaches, are not listed here.
			case GlobalEnums.enumBubbleItem.BBItemVampire:
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache2);
				this.disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
				break;
		}
	}
}
