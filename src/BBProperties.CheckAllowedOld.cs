/*
 * Takes one bubble item value and, through a single switch, hands each item that the table pairs
 * against it to disableBBItem, one call per listed item. Control runs from the caller's value to
 * exactly one case, through that case's calls in source order, then to its break. There is no loop
 * and no return value, and no field is read or written here, so the whole effect of a call rests
 * on disableBBItem. The exclusion table exists only as these per-case lists, so a pairing that
 * should hold both ways has to be written in both items' cases. Values without a case make no
 * calls.
 */
using UnityEngine;

public partial class BBProperties : MonoBehaviour
{

	/// <summary>
	/// Takes the item being handled and disables others around it. No case names its own value, so
	/// the passed item is never handed to disableBBItem by this method. Nothing is returned or
	/// reported, so the caller cannot tell which branch ran or whether any call changed state.
	/// Because e is an enum it cannot be null, but an integer cast to the enum that matches no
	/// label skips the switch entirely.
	/// </summary>
	public void checkAllowedOLD (GlobalEnums.enumBubbleItem e)
	{
		// There is no default label, so any value without a case falls out of the switch with no
		// calls made, including a member added to GlobalEnums.enumBubbleItem later. Adding a new
		// item therefore needs its own case here, plus an entry for it in each existing case it
		// should conflict with, because this method never derives the reverse direction of a
		// pairing.
		switch (e) {
		// All nine entries are mutual: BBItemHumanEarLeft, BBitemHumanEarRight, BBItemArrow,
		// BBItemMotoHelmet, BBItemPropellerHat, BBItemGhost, BBItemGauloisHat, BBItemCriniere and
		// BBItemShoes each list BBItemPowerstar in their own case. Passing either item of any of
		// these pairs therefore leads to a disableBBItem call for the other. BBItemHeadphone
		// appears in neither direction, so headphones and the powerstar are left compatible.
		case GlobalEnums.enumBubbleItem.BBItemPowerstar:
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
                // The enum member is spelled BBitemHumanEarRight with a lower-case i, unlike its
                // left partner BBItemHumanEarLeft. The identifier must match the enum exactly or
                // this line won't compile, so search for both spellings when tracing where the
                // right ear is handled.
                disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
                // BBItemShoes is named in just two lists, this one and BBItemGhost's. Its own case
                // answers with exactly those two items, so no other entry in the table touches
                // shoes.
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemShoes);
			// A C# switch section cannot fall through into the next label, so each break here is
			// required. Removing one is a compile error rather than a silent run-on into the
			// following case's calls.
			break;
		// Both single-eye cases have identical bodies: each disables only BBItemRobocop, and the
		// BBItemRobocop case lists BBEyeLeft and BBEyeRight in return. Unlike BBEyeCenter, neither
		// single eye conflicts with any glasses item, so for example BBItemSunGlasses and
		// BBEyeLeft can both stay.
		case GlobalEnums.enumBubbleItem.BBEyeLeft:
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			break;
		// This label has the same body as BBEyeLeft but is written separately. A change to one
		// eye's rule must be copied to the other by hand if the two are to stay alike.
		case GlobalEnums.enumBubbleItem.BBEyeRight:
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			break;
		// The centre eye conflicts with BBItemStereoGlasses, BBItemGogglesGlasses and
		// BBItemRobocop, and all three of those cases list BBEyeCenter back. The other four
		// glasses items (sun, funky, futur, heart) neither name BBEyeCenter nor are named here, so
		// they can be worn with it.
		case GlobalEnums.enumBubbleItem.BBEyeCenter:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
			break;
		// Six glasses items form one closed group. Each of the cases for BBItemSunGlasses,
		// BBItemStereoGlasses, BBItemSunGlassesFunky, BBItemFuturGlasses, BBItemHeartGlasses and
		// BBItemGogglesGlasses lists the other five plus BBItemRobocop. Passing BBItemSunGlasses,
		// for instance, makes six calls: one for each other glasses item and one for
		// BBItemRobocop. Some cases add extras on top of that core: BBEyeCenter for the stereo
		// glasses and goggles, and BBItemMotoHelmet for the funky pair.
		case GlobalEnums.enumBubbleItem.BBItemSunGlasses:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
			break;
		// Seven calls: the shared glasses core plus BBEyeCenter. Among the glasses, only this case
		// and BBItemGogglesGlasses carry that eye entry, and the centre-eye case names both back.
		case GlobalEnums.enumBubbleItem.BBItemStereoGlasses:
                disableBBItem(GlobalEnums.enumBubbleItem.BBEyeCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
			break;
		case GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			// BBItemMotoHelmet is the one entry here beyond the glasses core. The helmet case
			// lists BBItemSunGlassesFunky in return but no other glasses item, so a helmet stays
			// compatible with the remaining five glasses.
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
			break;
		// This case has the same six-call shape as the sun glasses case: the other five glasses
		// items and BBItemRobocop, with no eye or helmet extras.
		case GlobalEnums.enumBubbleItem.BBItemFuturGlasses:

			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
			break;
		// The left horn conflicts with the left human ear, the left fox ear and BBItemRoadCone,
		// and each of those three cases lists BBItemHornLeft back. The right horn's case has no
		// road cone entry, and BBItemRoadCone's case has no right horn. Sides are listed
		// separately throughout, so a rule written for the left does not carry over to the right
		// by itself.
		case GlobalEnums.enumBubbleItem.BBItemHornLeft:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			break;
		// Two entries, the right human ear and the right fox ear, and both name BBItemHornRight in
		// their own cases. No left-side item is touched, so a right horn can be combined with the
		// left ear items.
		case GlobalEnums.enumBubbleItem.BBItemHornRight:
			disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			break;
		// Ten entries, each of which lists BBItemHumanEarLeft in its own case; BBItemHeadphone and
		// BBItemWig, for example, both name the left ear back. Only left-side paired items appear,
		// so this ear coexists with the right horn and right fox ear. None of the eight main hats
		// is here, while BBItemMaskHat is, so an ear can be combined with most hats.
		case GlobalEnums.enumBubbleItem.BBItemHumanEarLeft:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHornLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			break;
		// This mirrors the left-ear case with sides swapped, using BBItemHornRight and
		// BBItemFoxEarRight in place of the left ones. The entries come in a slightly different
		// order. That has no effect here, because this method reads nothing between calls.
		case GlobalEnums.enumBubbleItem.BBitemHumanEarRight:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHornRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			break;
		// The two mustache items exclude each other, and both exclude BBItemGhost and
		// BBItemPigNose. BBItemMotoHelmet is on this list, and the helmet's case names
		// BBItemMustache. Neither the BBItemMustache2 case nor the helmet's case names the other,
		// so the second mustache stays compatible with the helmet.
		case GlobalEnums.enumBubbleItem.BBItemMustache:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPigNose);
			break;
		// BBItemBunnyEars conflicts with three items: BBItemAfroWig, BBItemFrankenstein and
		// BBItemPropellerHat. Those are the only three cases that list it, so every other hat,
		// including the eight main hats, leaves bunny ears in place.
		case GlobalEnums.enumBubbleItem.BBItemBunnyEars:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			break;
		// The eight hats BBItemCaptainHat, BBItemCowboyHat, BBItemCrown, BBItemPatrickHat,
		// BBItemSantaHat, BBItemTricornerHat, BBItemWizardHat and BBItemWomanHat exclude one
		// another both ways, since each of their cases lists the other seven. This case is the
		// widest of the eight at 34 calls. It adds BBItemWig, both fox ears, BBItemAntennaCenter
		// and BBItemCriniere, none of which appear in the cowboy hat's 29-entry list.
		case GlobalEnums.enumBubbleItem.BBItemCaptainHat:

			// The lists for hat-like items share one relative order: the eight hats, the two afro
			// wigs, helmets and caps, and later items such as BBItemNurseHat and BBItemAngel at
			// the end. Because of this, a missing pairing shows up when two cases are laid side by
			// side.
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			// BBItemWig is named here but not in the other seven main hats' cases. The BBItemWig
			// case in turn lists BBItemCaptainHat as its only entry from the eight, so among them
			// a wig conflicts with the captain hat alone.
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// This list matches the BBItemPatrickHat case entry for entry, apart from each naming the
		// other, for 29 calls. Nothing in this method keeps the two in step, so an edit to one
		// does not reach the other.
		case GlobalEnums.enumBubbleItem.BBItemCowboyHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// The crown's 27 entries leave out BBItemAfroWig2 and BBItemMaskHat, and neither of those
		// cases names BBItemCrown, so both pairings are allowed from both sides. Passing
		// BBItemCrown therefore makes no call for the second afro wig, while BBItemAfroWig is
		// still disabled.
		case GlobalEnums.enumBubbleItem.BBItemCrown:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// Headphones clash with both human ears and with BBItemArrow, BBItemMotoHelmet,
		// BBItemFrankenstein, BBItemPropellerHat, BBItemGhost, BBItemGauloisHat and
		// BBItemCriniere. Each of those cases lists BBItemHeadphone back. None of the eight main
		// hats is here, and none of them lists headphones, so headphones can be combined with any
		// of them.
		case GlobalEnums.enumBubbleItem.BBItemHeadphone:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			break;
		// This matches the cowboy hat's list entry for entry, except that it names BBItemCowboyHat
		// where that case names BBItemPatrickHat.
		case GlobalEnums.enumBubbleItem.BBItemPatrickHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// This differs from the Patrick-hat list in two places: it adds BBItemAntennaCenter and
		// omits BBItemAngel. The angel case doesn't list BBItemSantaHat either, so those two can
		// be combined. The centre-antenna case does list the santa hat, so that pairing is
		// excluded from both sides.
		case GlobalEnums.enumBubbleItem.BBItemSantaHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// The tricorner's 27 entries leave out BBItemAfroWig2 and BBItemAngel, and both of those
		// cases also omit BBItemTricornerHat, so each pairing is allowed from both sides. Unlike
		// BBItemCrown, this list keeps BBItemMaskHat, and the mask hat lists the tricorner back.
		case GlobalEnums.enumBubbleItem.BBItemTricornerHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// Beyond the shared hat entries, the wizard hat adds BBItemAntennaCenter and
		// BBItemCriniere, both of which list BBItemWizardHat back. It omits BBItemAngel, for 30
		// calls in all. Of the eight main hats, only this one, the captain hat and the woman hat
		// appear in the BBItemCriniere case.
		case GlobalEnums.enumBubbleItem.BBItemWizardHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// The woman's hat follows the wizard hat's pattern without BBItemAntennaCenter. It keeps
		// BBItemCriniere, leaves out BBItemAngel, and makes 29 calls. The centre-antenna case
		// names only the captain, santa and wizard hats from the eight, which matches this
		// omission from the other side.
		case GlobalEnums.enumBubbleItem.BBItemWomanHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// The plain wig's twelve entries are much narrower than BBItemAfroWig's. From the eight
		// main hats only BBItemCaptainHat is listed, and it adds both human ears, both fox ears
		// and BBItemArrow. Each entry's own case names BBItemWig in return, so passing
		// BBItemGraduationCap disables the wig, and passing BBItemWig disables the cap.
		case GlobalEnums.enumBubbleItem.BBItemWig:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			break;
		// This is one of the longest lists at 35 calls, and unlike the second afro wig it also
		// clears BBItemBunnyEars, all three antennas, both fox ears, BBItemRoadCone,
		// BBItemCriniere, BBItemNurseHat and BBItemAngel. It names BBItemAfroWig2, and that case
		// names it back, so the two wigs exclude each other. BBItemMaskHat is absent here and in
		// the mask hat's case.
		case GlobalEnums.enumBubbleItem.BBItemAfroWig:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBunnyEars);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// Twenty-four entries. Besides lacking the extras noted for BBItemAfroWig, this list
		// leaves out BBItemCrown and BBItemTricornerHat but keeps BBItemMaskHat. The crown,
		// tricorner and mask-hat cases match this from their side, so the second wig can sit with
		// a crown while the first cannot.
		case GlobalEnums.enumBubbleItem.BBItemAfroWig2:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			break;
		// Heart glasses follow the common glasses shape: the five other glasses items plus
		// BBItemRobocop, six calls, with no eye entry.
		case GlobalEnums.enumBubbleItem.BBItemHeartGlasses:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
			break;
		// Three entries: the first mustache, BBItemGhost and BBItemPigNose. This list lacks the
		// BBItemMotoHelmet entry that the first mustache has, and the helmet case names only
		// BBItemMustache, so the difference holds from both sides.
		case GlobalEnums.enumBubbleItem.BBItemMustache2:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPigNose);
			break;
		// Thirty-three entries covering the main hats, both afro wigs and most caps, plus
		// BBItemArrow, which the captain hat doesn't list; the arrow case names
		// BBItemBaseballHelmet in return. This case also reaches both fox ears, and those two
		// cases list the baseball helmet back.
		case GlobalEnums.enumBubbleItem.BBItemBaseballHelmet:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// BBItemBombMesh leaves out BBItemRoadCone, BBItemDunce, BBItemHachiMaki, BBItemNurseHat
		// and BBItemAngel. None of those five cases names BBItemBombMesh, so each of these
		// pairings is allowed in both directions. It keeps BBItemAntennaCenter, which lists it
		// back.
		case GlobalEnums.enumBubbleItem.BBItemBombMesh:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			break;
		// The police cap's 29 entries include BBItemCriniere and BBItemAngel but not
		// BBItemRoadCone. The road cone case likewise leaves out BBItemPoliceCap, so cap and cone
		// can be combined. The next cap case makes the opposite choice on both counts: it keeps
		// the road cone and drops the angel.
		case GlobalEnums.enumBubbleItem.BBItemPoliceCap:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// Twenty-nine entries. BBItemRoadCone is here, and the road cone case names this cap back.
		// BBItemAngel is absent from both this list and the angel case's list.
		case GlobalEnums.enumBubbleItem.BBItemCartmanCap:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// The left fox ear clears the left horn and the left human ear but no right-side item. It
		// also clears BBItemCaptainHat, BBItemWig, BBItemAfroWig, BBItemBaseballHelmet,
		// BBItemMaskHat, BBItemRoadCone, BBItemRobocop, BBItemMotoHelmet, BBItemFrankenstein and
		// BBItemGhost, for twelve calls. Every one of those cases names BBItemFoxEarLeft back.
		case GlobalEnums.enumBubbleItem.BBItemFoxEarLeft:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHornLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			break;
		// Thirty entries that, like the captain hat, include BBItemWig and BBItemCriniere. Unlike
		// the captain hat, they leave out the fox ears, BBItemAntennaCenter and BBItemDunce. The
		// fox-ear, centre-antenna and dunce cases all leave BBItemGraduationCap out as well, so
		// those pairings stay allowed.
		case GlobalEnums.enumBubbleItem.BBItemGraduationCap:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// Besides the shared hat entries, the mask hat clears both human ears and both fox ears,
		// and all four of those cases list it back. It keeps BBItemCrown and BBItemAfroWig off its
		// list while clearing BBItemAfroWig2. The crown and first afro wig cases leave
		// BBItemMaskHat out in turn.
		case GlobalEnums.enumBubbleItem.BBItemMaskHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// The road cone's paired side entries are all on the left: BBItemHornLeft,
		// BBItemFoxEarLeft and BBItemAntennaLeft, each of whose cases names it back. No right
		// horn, right fox ear or right antenna is listed here or lists the cone. It also leaves
		// out BBItemPoliceCap, BBItemBombMesh, BBItemAfroWig2 and BBItemAngel, and those cases do
		// the same.
		case GlobalEnums.enumBubbleItem.BBItemRoadCone:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHornLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// BBItemRobocop has 42 entries, second only to BBItemMotoHelmet. It is the only case that
		// lists all three eye items, and it also clears all six glasses, both human ears, both fox
		// ears and BBItemArrow. Each of those cases names BBItemRobocop back, so passing
		// BBEyeLeft, with its single entry, is enough to disable it.
		case GlobalEnums.enumBubbleItem.BBItemRobocop:
			disableBBItem(GlobalEnums.enumBubbleItem.BBEyeLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBEyeRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBEyeCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// Twenty-eight entries in the shared order, without BBItemCriniere or BBItemAngel. The
		// criniere and angel cases don't name BBItemStanCap either, so both pairings are allowed.
		case GlobalEnums.enumBubbleItem.BBItemStanCap:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// This mirrors the left fox ear with right-side items and makes eleven calls. It has no
		// BBItemRoadCone entry, which matches the road cone case naming only the left fox ear.
		case GlobalEnums.enumBubbleItem.BBItemFoxEarRight:
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemHornRight);
                disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			break;
		// A single entry, BBItemGhost. The ghost case is the only one that names BBItemBowTie, so
		// no other item in this table affects the bow tie.
		case GlobalEnums.enumBubbleItem.BBItemBowTie:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			break;
		// Ten entries, each of which lists BBItemAntennaCenter back. From the eight main hats only
		// the captain, santa and wizard hats appear, so BBItemCrown and the centre antenna, for
		// example, can be combined.
		case GlobalEnums.enumBubbleItem.BBItemAntennaCenter:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			break;
		// The left antenna clears BBItemAfroWig, BBItemRoadCone, BBItemMotoHelmet and
		// BBItemFrankenstein. Each of those cases names BBItemAntennaLeft back, and the road cone
		// is the only one that names no right antenna.
		case GlobalEnums.enumBubbleItem.BBItemAntennaLeft:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			break;
		// Three entries, the same as the left antenna's list without BBItemRoadCone. The afro wig,
		// helmet and Frankenstein cases each list both side antennas.
		case GlobalEnums.enumBubbleItem.BBItemAntennaRight:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			break;
		// Eight entries, all mutual: passing BBItemArrow disables BBItemHeadphone, and passing
		// BBItemHeadphone disables BBItemArrow. None of the eight main hats is listed or lists the
		// arrow, so an arrow can be combined with any of them, while BBItemWig and
		// BBItemBaseballHelmet are excluded.
		case GlobalEnums.enumBubbleItem.BBItemArrow:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			break;
		// Twenty-six entries. The list omits BBItemGraduationCap, BBItemBombMesh, BBItemHachiMaki
		// and BBItemAngel, and each of those cases leaves BBItemDunce out too. It keeps
		// BBItemAntennaCenter, which names it back.
		case GlobalEnums.enumBubbleItem.BBItemDunce:
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
                disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// BBItemMotoHelmet has the longest list at 43 calls. Besides the hat and cap entries, it
		// clears BBItemPowerstar, both human ears, BBItemHeadphone, all three antennas,
		// BBItemArrow, BBItemMustache, BBItemPigNose and BBItemSunGlassesFunky. No eye or other
		// glasses item is listed here, and none of them names the helmet, so passing
		// BBItemSunGlasses leaves a helmet untouched.
		case GlobalEnums.enumBubbleItem.BBItemMotoHelmet:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			// The pig nose entry pairs with the pig nose case, which lists BBItemMotoHelmet among
			// its four entries. The second mustache, by contrast, is absent here.
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPigNose);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// Thirty-seven entries. Besides the hats and caps, they cover both fox ears, all three
		// antennas, BBItemArrow, BBItemHeadphone and BBItemBunnyEars. BBItemPowerstar and the
		// human ears are not listed, and those cases leave BBItemFrankenstein out as well.
		case GlobalEnums.enumBubbleItem.BBItemFrankenstein:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBunnyEars);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// Goggles carry the glasses core plus BBEyeCenter, for seven calls. This matches the
		// stereo glasses case entry for entry, apart from each naming the other.
		case GlobalEnums.enumBubbleItem.BBItemGogglesGlasses:
			disableBBItem(GlobalEnums.enumBubbleItem.BBEyeCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSunGlassesFunky);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			break;
		// Thirty-two entries. Besides the hats and caps, the list clears BBItemPowerstar,
		// BBItemBunnyEars, BBItemHeadphone and BBItemAntennaCenter, and each of those cases names
		// the propeller hat back. No human ear, fox ear or side antenna is listed, and none of
		// those cases lists it.
		case GlobalEnums.enumBubbleItem.BBItemPropellerHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBunnyEars);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// Twenty-five entries, including BBItemAngel. The list leaves out BBItemRobocop,
		// BBItemGhost, BBItemHachiMaki, BBItemPirateHat and BBItemNurseHat, and none of those five
		// cases names BBItemHairManga. Each of these pairings is therefore allowed from both
		// sides.
		case GlobalEnums.enumBubbleItem.BBItemHairManga:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// Thirty-nine entries. Besides the hats and caps, the ghost clears BBItemPowerstar, both
		// human ears, both mustaches, BBItemPigNose, BBItemHeadphone, BBItemCriniere and
		// BBItemShoes, and it is the only case naming BBItemBowTie. Eyes, glasses, BBItemHairManga
		// and BBItemPirateHat are absent here and don't name the ghost.
		case GlobalEnums.enumBubbleItem.BBItemGhost:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
			// This is the sole mention of the bow tie anywhere in the switch, which pairs with the
			// bow tie case's single entry.
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBowTie);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCriniere);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemShoes);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPigNose);
			break;
		// Thirty-one entries, starting with BBItemPowerstar and including BBItemHeadphone and
		// BBItemWig. BBItemAngel and BBItemCriniere are absent here, and those cases leave
		// BBItemGauloisHat out as well.
		case GlobalEnums.enumBubbleItem.BBItemGauloisHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// Twenty-five entries. The list leaves out BBItemBombMesh, BBItemDunce, BBItemHairManga
		// and BBItemAngel, matching those four cases, none of which names BBItemHachiMaki.
		case GlobalEnums.enumBubbleItem.BBItemHachiMaki:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			break;
		// Twenty-seven entries ending with BBItemAngel. BBItemGhost and BBItemHairManga are
		// absent, and neither of their cases names the pirate hat, so either can be combined with
		// it.
		case GlobalEnums.enumBubbleItem.BBItemPirateHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBombMesh);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemNurseHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAngel);
			break;
		// Sixteen entries, all mutual. From the eight main hats only the captain, wizard and woman
		// hats appear; the rest are ears, BBItemHeadphone, wigs, several caps, BBItemArrow,
		// BBItemGhost and BBItemPowerstar. Passing BBItemCriniere therefore leaves BBItemCrown,
		// for example, untouched.
		case GlobalEnums.enumBubbleItem.BBItemCriniere:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
			disableBBItem(GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHeadphone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemArrow);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			break;
		// Two entries, BBItemPowerstar and BBItemGhost. Those are exactly the two cases that list
		// BBItemShoes.
		case GlobalEnums.enumBubbleItem.BBItemShoes:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPowerstar);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			break;
		// Twenty-five entries. The list leaves out BBItemAfroWig2, BBItemBombMesh,
		// BBItemHairManga, BBItemAngel and BBItemCriniere, and none of those cases names
		// BBItemNurseHat, so each pairing is allowed both ways.
		case GlobalEnums.enumBubbleItem.BBItemNurseHat:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemSantaHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemTricornerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWizardHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemWomanHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCartmanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMaskHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRoadCone);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemStanCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemDunce);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPropellerHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGauloisHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHachiMaki);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			break;
		// Four entries, all mutual. Passing BBItemPigNose makes calls for BBItemMustache,
		// BBItemMustache2, BBItemMotoHelmet and BBItemGhost in that order, and each of those four
		// cases includes BBItemPigNose.
		case GlobalEnums.enumBubbleItem.BBItemPigNose:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMustache2);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGhost);
			break;
		// Thirteen entries, all mutual. From the eight main hats only the captain, cowboy, crown
		// and Patrick hats appear. The santa, tricorner, wizard and woman hat cases omit
		// BBItemAngel in turn, so those four can be combined with it.
		case GlobalEnums.enumBubbleItem.BBItemAngel:
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCaptainHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCowboyHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemCrown);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPatrickHat);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemAfroWig);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPoliceCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemGraduationCap);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemRobocop);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemFrankenstein);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemHairManga);
			disableBBItem(GlobalEnums.enumBubbleItem.BBItemPirateHat);
			break;
		}
	}
}
