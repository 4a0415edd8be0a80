/*
 * Builds the Game scene in code. build first makes inactive prefab templates, two orthographic
 * cameras, the decor and the managers. It then makes one NGUI root for the grid, one for the HUD
 * and one hidden root per overlay screen, and stores each created object in a GameManager or
 * GamePanelManager field. bubble assembles a bubble with its items parked inactive on their marks;
 * it serves the grid prefab, the new-bonus screen, the builder and HomeScene's carousel.
 * buildBuilder runs last because it parents everything to the builder root that build has just
 * made.
 */
using UnityEngine;
using System.Collections.Generic;
using GlobalEnums;

// The "Game" scene and its prefabs, as the Unity editor held them.
public static class GameScene {

	/// <summary>
	/// Unity runs Awake inside AddComponent when the object is active, so components here wake
	/// before the field assignments that follow them. Only the templates under the inactive holder
	/// wait until they are copied. Each reference is assigned right after its object exists, so any
	/// reordering must keep creation ahead of use.
	/// </summary>
	public static void build() {
		// The holder is inactive, so everything parented under it is inactive in the hierarchy:
		// these templates neither update nor draw.
		Transform prefabs = SceneKit.prefabHolder("Prefabs");
		// Passing true gives the body a BoxCollider, so every copy of this prefab can be tapped.
		GameObject bubblePrefab = bubble("BubbleBlast", prefabs, true).gameObject;
		// SceneKit.material caches by name, so this shares the single BBRed Material with any
		// other object drawn red.
		GameObject miniPrefab = SceneKit.drawn("bbMini", prefabs, "BBRed", Vector3.zero).gameObject;
		miniPrefab.AddComponent<BBMini>();
		// The burst is particles in the game: nothing to draw here.
		GameObject explosionPrefab = SceneKit.obj("bbExplosion", prefabs);
		GameObject hintPrefab = SceneKit.sprite(prefabs, "HintBubbleSelected", "hintCircle", Vector3.zero).gameObject;
		GameObject lockedPrefab = SceneKit.sprite(prefabs, "LockedItem", "lock", Vector3.zero).gameObject;

		// Cameras first: a tap goes through the first camera that sees the bubble, and both map alike.
		Camera bubblesCamera = SceneKit.camera("CameraBubbles", null, new Vector3(0f, 0f, -10f), 1f);
		// CameraBubbles goes on this camera alone, the same one handed to gm.bubblesCamera below.
		bubblesCamera.gameObject.AddComponent<CameraBubbles>();
		Camera mainCamera = SceneKit.camera("Main Camera", null, new Vector3(0f, 0f, -10f), 1f);
		// The tag makes Camera.main return this camera rather than the bubbles camera created
		// first.
		mainCamera.gameObject.tag = "MainCamera";
		mainCamera.gameObject.AddComponent<CameraRatio>();

		GameObject decor = SceneKit.obj("Decor", null);
		DecorManager decorManager = decor.AddComponent<DecorManager>();
		// With orthographic size 1 the view spans y from -1 to 1, so the sky at 0.5 sits high and
		// the ground at -0.8 sits low. At z 5 both lie farther from the cameras at z -10 than
		// anything at z 0.
		decorManager.sky = SceneKit.drawn("Sky", decor.transform, "Sky", new Vector3(0f, 0.5f, 5f)).gameObject;
		decorManager.sol = SceneKit.drawn("Ground", decor.transform, "Sand", new Vector3(0f, -0.8f, 5f)).gameObject;

		SceneKit.obj("ArcadeManager", null).AddComponent<ArcadeManager>();

		GameManager gm = SceneKit.obj("GameManager", null).AddComponent<GameManager>();
		GamePanelManager pm = SceneKit.obj("GamePanelManager", null).AddComponent<GamePanelManager>();
		// Challenge is the value the scene itself stores for gameMode.
		gm.gameMode = enumGameMode.Challenge;
		// The three lists start empty rather than null.
		gm.bubbles = new List<BubbleBlastBase>();
		gm.bubblesMinis = new List<BBMini>();
		gm.HintList = new List<Vector2>();
		// The five templates live under the inactive holder; gm holds references to them, not
		// copies.
		gm.bubblePrefab = bubblePrefab;
		gm.miniBubblePrefab = miniPrefab;
		gm.explosionPrefab = explosionPrefab;
		gm.hintBubbleSelectedPrefab = hintPrefab;
		gm.lockedBuilderItemPrefab = lockedPrefab;
		gm.bubblesCamera = bubblesCamera;

		// The grid: bubbles, the hint's dark background over them and the tutorial bubble.
		pm.UIRootGame = SceneKit.root("UIRootGame");
		Transform game = pm.UIRootGame.transform;
		gm.bubblesPanel = SceneKit.obj("PanelBubbles", game).AddComponent<UIPanel>();
		// At z -50 the dark sprite lies nearer the camera than PanelBubbles at z 0.
		gm.HintBackground = SceneKit.sprite(game, "HintBackground", "black", new Vector3(0f, 0f, -50f)).gameObject;
		GameObject comic = SceneKit.sprite(game, "TouchMeComicBubble", "comicBubble", new Vector3(-100f, 300f, -10f)).gameObject;
		// The label is a child at the comic sprite's own origin, and its text passes through
		// TextManager.
		comic.AddComponent<ComicBubble>().LabelTouchMe = SceneKit.label(comic.transform, "LabelTouchMe", TextManager.GetText("Touch me !"), Vector3.zero);
		// Deactivated only after ComicBubble and its label are in place, so it stays hidden while
		// gm.TouchMeComicBubble keeps a handle to it.
		comic.SetActive(false);
		gm.TouchMeComicBubble = comic;

		pm.UIRootGameHUD = SceneKit.root("UIRootGameHUD");
		Transform hud = pm.UIRootGameHUD.transform;
		// UIRoot.manualHeight is 800, so y runs roughly from -400 to 400. The level, score and
		// combo labels sit near the top edge, and the touch counts and debug label near the
		// bottom; all start with empty text.
		gm.HUDLevel = SceneKit.label(hud, "HUDLevel", "", new Vector3(-230f, 370f, 0f));
		gm.HUDScore = SceneKit.label(hud, "HUDScore", "", new Vector3(-230f, 340f, 0f));
		gm.HUDCombo = SceneKit.label(hud, "HUDCombo", "", new Vector3(0f, 340f, 0f));
		gm.HUDToucheLeft = SceneKit.label(hud, "HUDToucheLeft", "", new Vector3(-230f, -350f, 0f));
		gm.HUDTouches = SceneKit.label(hud, "HUDTouches", "", new Vector3(0f, -350f, 0f));
		gm.HUDToucheArcadeBest = SceneKit.label(hud, "HUDToucheArcadeBest", "", new Vector3(0f, -375f, 0f));
		gm.DebugLabel = SceneKit.label(hud, "DebugLabel", "", new Vector3(0f, -390f, 0f));
		// The pause button is stored nowhere; it acts through its enumGameButtonType alone.
		gameButton(hud, enumGameButtonType.GamePause, new Vector3(200f, 360f, 0f));
		gm.PanelTouchStartLevel = SceneKit.obj("PanelTouchStartLevel", hud).AddComponent<UIPanel>();
		gm.LabelTouchStartLevel = SceneKit.label(gm.PanelTouchStartLevel.transform, "LabelTouchStartLevel", "", Vector3.zero);
		// Hidden after its label is attached; gm keeps both the panel and the label.
		gm.PanelTouchStartLevel.gameObject.SetActive(false);

		// Panels over the game, hidden until GamePanelManager shows one.
		pm.UIRootPause = panel("UIRootPause", "Pause");
		// The five pause buttons step down 80 units each, from 100 to -220.
		gameButton(pm.UIRootPause.transform, enumGameButtonType.PauseResume, new Vector3(0f, 100f, 0f));
		gameButton(pm.UIRootPause.transform, enumGameButtonType.PauseBubbleBlastBuilder, new Vector3(0f, 20f, 0f));
		gameButton(pm.UIRootPause.transform, enumGameButtonType.PausedMoreGames, new Vector3(0f, -60f, 0f));
		gameButton(pm.UIRootPause.transform, enumGameButtonType.RateTheGame, new Vector3(0f, -140f, 0f));
		// GoodJobHome, GoodJobReload and RateTheGame appear on more than one screen. A GameButton
		// acts on its type, so each copy does the same thing.
		gameButton(pm.UIRootPause.transform, enumGameButtonType.GoodJobHome, new Vector3(0f, -220f, 0f));

		pm.UIRootGoodJob = panel("UIRootGoodJob", "Good Job !");
		Transform goodJob = pm.UIRootGoodJob.transform;
		pm.LabelGoodJobScore = SceneKit.label(goodJob, "LabelGoodJobScore", "", new Vector3(0f, 180f, 0f));
		pm.LabelGoodJobArcade = SceneKit.label(goodJob, "LabelGoodJobArcade", "", new Vector3(0f, 120f, 0f));
		gameButton(goodJob, enumGameButtonType.GoodJobNext, new Vector3(0f, 20f, 0f));
		// Reload and Home share a row at x -120 and 120.
		gameButton(goodJob, enumGameButtonType.GoodJobReload, new Vector3(-120f, -60f, 0f));
		gameButton(goodJob, enumGameButtonType.GoodJobHome, new Vector3(120f, -60f, 0f));
		gameButton(goodJob, enumGameButtonType.GoodJobBubbleBlastBuilder, new Vector3(0f, -140f, 0f));
		gameButton(goodJob, enumGameButtonType.RateTheGame, new Vector3(0f, -220f, 0f));

		pm.UIRootGameOver = panel("UIRootGameOver", "Game Over");
		Transform gameOver = pm.UIRootGameOver.transform;
		// The hint button is the only game-over button pm keeps a reference to.
		pm.ButtonGameOverHint = gameButton(gameOver, enumGameButtonType.GameOverHint, new Vector3(0f, 100f, 0f));
		gameButton(gameOver, enumGameButtonType.GoodJobReload, new Vector3(0f, 20f, 0f));
		gameButton(gameOver, enumGameButtonType.GameOverBubbleBlastBuilder, new Vector3(0f, -60f, 0f));
		gameButton(gameOver, enumGameButtonType.GoodJobHome, new Vector3(0f, -140f, 0f));

		pm.UIRootHint = panel("UIRootHint", "Hint");
		Transform hint = pm.UIRootHint.transform;
		// HintUseGroup and HintBuyGroup are plain sibling objects whose labels and buttons share
		// positions. Both start active inside the hidden panel, and pm keeps each.
		pm.HintUseGroup = SceneKit.obj("HintUseGroup", hint);
		SceneKit.label(pm.HintUseGroup.transform, "LabelHintUse", TextManager.GetText("Use your free hint of the day ?"), new Vector3(0f, 150f, 0f));
		gameButton(pm.HintUseGroup.transform, enumGameButtonType.UseHintYes, new Vector3(-100f, 60f, 0f));
		gameButton(pm.HintUseGroup.transform, enumGameButtonType.UseHintNo, new Vector3(100f, 60f, 0f));
		pm.HintBuyGroup = SceneKit.obj("HintBuyGroup", hint);
		SceneKit.label(pm.HintBuyGroup.transform, "LabelHintBuy", TextManager.GetText("No free hint left today"), new Vector3(0f, 150f, 0f));
		gameButton(pm.HintBuyGroup.transform, enumGameButtonType.BuyUnlimitedHints, new Vector3(0f, 60f, 0f));
		gameButton(pm.HintBuyGroup.transform, enumGameButtonType.WatchVideoRewardForHint, new Vector3(0f, -20f, 0f));
		// The back button hangs off the panel, outside both groups, so toggling either group
		// leaves it in place.
		gameButton(hint, enumGameButtonType.BackButtonFromHint, new Vector3(0f, -200f, 0f));

		pm.UIRootNewBonus = panel("UIRootNewBonus", "New item !");
		// Not tappable: this bubble gets no collider, and BonusMode is set once it exists.
		pm.NewBonusBubble = bubble("NewBonusBubble", pm.UIRootNewBonus.transform, false);
		pm.NewBonusBubble.BonusMode = true;
		gameButton(pm.UIRootNewBonus.transform, enumGameButtonType.NewBonusNext, new Vector3(0f, -250f, 0f));

		pm.UIRootItemBonusLocked = panel("UIRootItemBonusLocked", "Item locked");
		pm.LabelItemLocked = SceneKit.label(pm.UIRootItemBonusLocked.transform, "LabelItemLocked", "", new Vector3(0f, 150f, 0f));
		gameButton(pm.UIRootItemBonusLocked.transform, enumGameButtonType.BuyAllItems, new Vector3(0f, 20f, 0f));
		gameButton(pm.UIRootItemBonusLocked.transform, enumGameButtonType.ItemLockedNext, new Vector3(0f, -100f, 0f));

		pm.UIRootEndPack = panel("UIRootEndPack", "Congratulations !");
		// EndPackManager takes its own child object, and the two labels and the next button are
		// children of that object rather than of the panel root.
		EndPackManager endPack = SceneKit.obj("EndPackManager", pm.UIRootEndPack.transform).AddComponent<EndPackManager>();
		endPack.LabelPackFinished = SceneKit.label(endPack.transform, "LabelPackFinished", "", new Vector3(0f, 150f, 0f));
		endPack.LabelPackUnlocked = SceneKit.label(endPack.transform, "LabelPackUnlocked", "", new Vector3(0f, 90f, 0f));
		endPack.ButtonNext = gameButton(endPack.transform, enumGameButtonType.EndOfPackNext, new Vector3(0f, -100f, 0f));
		pm.EndPack = endPack;

		// An empty title makes panel skip the title label.
		pm.UIRootBuilder = panel("UIRootBuilder", "");
		// buildBuilder needs the builder root's transform and gm, so it can only run now.
		buildBuilder(gm, pm.UIRootBuilder.transform);
	}

	// The bubble the grid, the builder and the home carousel are made of: base (scale, grow and
	// turn tweens, idle animation), the body that is tapped and coloured, and every item on its
	// mark. Only the grid's and the home bubbles are tappable.
	public static BubbleBlastBase bubble(string name, Transform parent, bool tappable) {
		GameObject go = SceneKit.obj(name, parent);
		// BubbleBlastBase on the root is the hub: the body, the properties object and the marks
		// below are each linked back to it.
		BubbleBlastBase bbBase = go.AddComponent<BubbleBlastBase>();
		// Both tweens are added disabled, because an NGUI tweener animates while enabled; they
		// wait until something enables them.
		TweenScale grow = go.AddComponent<TweenScale>();
		grow.duration = 0.3f;
		grow.method = UITweener.Method.BounceOut;
		grow.enabled = false;
		TweenRotation turn = go.AddComponent<TweenRotation>();
		turn.duration = 1f;
		turn.method = UITweener.Method.EaseInOut;
		turn.enabled = false;
		// The Animation gets an empty clip under this name, with nothing keyed.
		animation(go, "BubbleIdle");

		MeshRenderer body = SceneKit.drawn("BBBody", go.transform, "BBBlue", Vector3.zero);
		// BBScript and the base point at each other, so either can reach the other.
		bbBase.bb = body.gameObject.AddComponent<BBScript>();
		bbBase.bb.bubbleBase = bbBase;
		// Only the body carries a collider, so a tap lands on the coloured part and never on items
		// or marks.
		if (tappable) {
			body.gameObject.AddComponent<BoxCollider>();
		}

		// BBProperties is a child that holds every mark. Base and properties reference each other,
		// and the base also keeps direct links to the eyes and the marks.
		BBProperties p = SceneKit.obj("BBProperties", go.transform).AddComponent<BBProperties>();
		bbBase.bbProperties = p;
		p.bubbleBase = bbBase;
		Transform t = p.transform;

		// z -0.45 puts the eyes toward the camera, in front of the body at z 0.
		p.bubbleEyes = SceneKit.obj("BubbleEyes", t, new Vector3(0f, 0.1f, -0.45f)).AddComponent<BubbleEyes>();
		bbBase.eyes = p.bubbleEyes;
		p.bubbleEyes.gameObject.AddComponent<AutoScale>().bbBase = bbBase;
		p.bubbleEyes.gameObject.AddComponent<SynchronisedAnimTimeFrame>();
		animation(p.bubbleEyes.gameObject, "BubbleEyesBlink");
		Transform eyes = p.bubbleEyes.transform;
		// The eyes' parent is named BubbleEyes, which matches no case in item's switch, so all
		// three eyes grow in and out. item also leaves each one inactive.
		p.bbEyeLeft = item<BBEyeLeft>(eyes, new Vector3(-0.18f, 0f, 0f));
		p.bbEyeRight = item<BBEyeRight>(eyes, new Vector3(0.18f, 0f, 0f));
		p.bbEyeCenter = item<BBEyeCenter>(eyes, new Vector3(0f, 0.05f, 0f));
		// A new bubble looks out with two eyes.
		p.bbEyeLeft.gameObject.SetActive(true);
		// The centre eye is left inactive.
		p.bbEyeRight.gameObject.SetActive(true);

		// EyesMark also falls to item's default case, so each pair of glasses grows in rather than
		// sliding.
		p.eyesMark = SceneKit.obj("EyesMark", t, new Vector3(0f, 0.1f, -0.5f)).AddComponent<EyesMark>();
		bbBase.eyesMark = p.eyesMark;
		Transform glasses = p.eyesMark.transform;
		// All glasses share one rest offset, so they occupy the same spot on the mark.
		Vector3 onEyes = new Vector3(0f, 0.02f, 0f);
		p.bbItemSunGlasses = item<BBItemSunGlasses>(glasses, onEyes);
		p.bbItemStereoGlasses = item<BBItemStereoGlasses>(glasses, onEyes);
		p.bbItemSunGlassesFunky = item<BBItemSunGlassesFunky>(glasses, onEyes);
		p.bbItemFuturGlasses = item<BBItemFuturGlasses>(glasses, onEyes);
		p.bbItemHeartGlasses = item<BBItemHeartGlasses>(glasses, onEyes);
		p.bbItemGogglesGlasses = item<BBItemGogglesGlasses>(glasses, onEyes);
		p.bbItemRobocop = item<BBItemRobocop>(glasses, onEyes);

		// The name HatMark selects item's top case: hats enter and leave from above.
		p.hatMark = SceneKit.obj("HatMark", t, new Vector3(0f, 0.45f, 0f)).AddComponent<HatMark>();
		bbBase.hatMark = p.hatMark;
		Transform hats = p.hatMark.transform;
		Vector3 onHead = new Vector3(0f, 0.05f, 0f);
		p.bbItemBunnyEars = item<BBItemBunnyEars>(hats, onHead);
		// BunnyEarsBase and its two ears are children of the bunny-ears item, so they show and
		// hide with it. The ears use the body's BBBlue material and link to the base.
		Transform bunny = SceneKit.obj("BunnyEarsBase", p.bbItemBunnyEars.transform).AddComponent<BunnyEarsBase>().transform;
		SceneKit.drawn("BunnyEarLeft", bunny, "BBBlue", new Vector3(-0.15f, 0.2f, 0f)).gameObject.AddComponent<BunnyEars>().bbBase = bbBase;
		SceneKit.drawn("BunnyEarRight", bunny, "BBBlue", new Vector3(0.15f, 0.2f, 0f)).gameObject.AddComponent<BunnyEars>().bbBase = bbBase;
		p.bbItemCaptainHat = item<BBItemCaptainHat>(hats, onHead);
		p.bbItemCowboyHat = item<BBItemCowboyHat>(hats, onHead);
		p.bbItemCrown = item<BBItemCrown>(hats, onHead);
		p.bbItemHeadphone = item<BBItemHeadphone>(hats, onHead);
		p.bbItemPatrickHat = item<BBItemPatrickHat>(hats, onHead);
		p.bbItemSantaHat = item<BBItemSantaHat>(hats, onHead);
		p.bbItemTricornerHat = item<BBItemTricornerHat>(hats, onHead);
		p.bbItemWizardHat = item<BBItemWizardHat>(hats, onHead);
		p.bbItemWomanHat = item<BBItemWomanHat>(hats, onHead);
		p.bbItemBaseballHelmet = item<BBItemBaseballHelmet>(hats, onHead);
		p.bbItemBombMesh = item<BBItemBombMesh>(hats, onHead);
		p.bbItemPoliceCap = item<BBItemPoliceCap>(hats, onHead);
		p.bbItemCartmanCap = item<BBItemCartmanCap>(hats, onHead);
		p.bbItemGraduationCap = item<BBItemGraduationCap>(hats, onHead);
		p.bbItemMaskHat = item<BBItemMaskHat>(hats, onHead);
		p.bbItemRoadCone = item<BBItemRoadCone>(hats, onHead);
		p.bbItemStanCap = item<BBItemStanCap>(hats, onHead);
		p.bbItemAntennaCenter = item<BBItemAntennaCenter>(hats, onHead);
		p.bbItemArrow = item<BBItemArrow>(hats, onHead);
		p.bbItemDunce = item<BBItemDunce>(hats, onHead);
		p.bbItemMotoHelmet = item<BBItemMotoHelmet>(hats, onHead);
		p.bbItemFrankenstein = item<BBItemFrankenstein>(hats, onHead);
		// FrankenHead gets four materials. Since SceneKit caches materials by name, matGreen is
		// the very Material its renderer was drawn with.
		FrankenHead franken = SceneKit.drawn("FrankenHead", p.bbItemFrankenstein.transform, "FrankenGreen", new Vector3(0f, -0.1f, 0f)).gameObject.AddComponent<FrankenHead>();
		franken.bbBase = bbBase;
		franken.matRed = SceneKit.material("FrankenRed");
		franken.matGreen = SceneKit.material("FrankenGreen");
		franken.matYellow = SceneKit.material("FrankenYellow");
		franken.matBlue = SceneKit.material("FrankenBlue");
		p.bbItemWig = item<BBItemWig>(hats, onHead);
		p.bbItemAfroWig = item<BBItemAfroWig>(hats, onHead);
		p.bbItemAfroWig2 = item<BBItemAfroWig2>(hats, onHead);
		p.bbItemPropellerHat = item<BBItemPropellerHat>(hats, onHead);
		p.bbItemHairManga = item<BBItemHairManga>(hats, onHead);
		p.bbItemGhost = item<BBItemGhost>(hats, onHead);
		p.bbItemGauloisHat = item<BBItemGauloisHat>(hats, onHead);
		p.bbItemHachiMaki = item<BBItemHachiMaki>(hats, onHead);
		p.bbItemPirateHat = item<BBItemPirateHat>(hats, onHead);
		p.bbItemCriniere = item<BBItemCriniere>(hats, onHead);
		p.bbItemNurseHat = item<BBItemNurseHat>(hats, onHead);
		p.bbItemAngel = item<BBItemAngel>(hats, onHead);

		// The name EarLeft selects item's left case; the ear sits 0.45 left of centre and its
		// items a further 0.05 out.
		p.earLeft = SceneKit.obj("EarLeft", t, new Vector3(-0.45f, 0.1f, 0f)).AddComponent<EarLeft>();
		Transform left = p.earLeft.transform;
		Vector3 onLeft = new Vector3(-0.05f, 0.05f, 0f);
		p.bbItemFoxEarLeft = item<BBItemFoxEarLeft>(left, onLeft);
		p.bbItemAntennaLeft = item<BBItemAntennaLeft>(left, onLeft);
		p.bbItemHornLeft = item<BBItemHornLeft>(left, onLeft);
		p.bbItemHumanEarLeft = item<BBItemHumanEarLeft>(left, onLeft);

		// Mirror of EarLeft: the name EarRight selects the right case.
		p.earRight = SceneKit.obj("EarRight", t, new Vector3(0.45f, 0.1f, 0f)).AddComponent<EarRight>();
		Transform right = p.earRight.transform;
		Vector3 onRight = new Vector3(0.05f, 0.05f, 0f);
		p.bbItemFoxEarRight = item<BBItemFoxEarRight>(right, onRight);
		p.bbItemAntennaRight = item<BBItemAntennaRight>(right, onRight);
		p.bbItemHornRight = item<BBItemHornRight>(right, onRight);
		// item's second Replace turns BBitemHumanEarRight into HumanEarRight.
		p.bbitemHumanEarRight = item<BBitemHumanEarRight>(right, onRight);

		// FaceFrontMark matches no case, so face items grow in and out.
		p.faceFrontMark = SceneKit.obj("FaceFrontMark", t, new Vector3(0f, -0.15f, -0.5f)).AddComponent<FaceFrontMark>();
		Transform face = p.faceFrontMark.transform;
		Vector3 onFace = new Vector3(0f, 0.02f, 0f);
		p.bbItemMustache = item<BBItemMustache>(face, onFace);
		p.bbItemMustache2 = item<BBItemMustache2>(face, onFace);
		p.bbItemPigNose = item<BBItemPigNose>(face, onFace);
		p.bbItemClown = item<BBItemClown>(face, onFace);
		p.bbItemVampire = item<BBItemVampire>(face, onFace);
		// The bow tie rests 0.3 below the mark and 0.1 farther back, unlike the other face items.
		p.bbItemBowTie = item<BBItemBowTie>(face, new Vector3(0f, -0.3f, 0.1f));

		// The name StarBase gives items a top entry and a bottom exit; the star rests at y 0.7
		// above and the shoes at -0.55 below.
		p.starBase = SceneKit.obj("StarBase", t).AddComponent<StarBase>();
		p.bbItemPowerstar = item<BBItemPowerstar>(p.starBase.transform, new Vector3(0f, 0.7f, 0f));
		// The star's drawing is a child of the power-star item, linked to the base through
		// BubbleStar.
		SceneKit.drawn("Star", p.bbItemPowerstar.transform, "BBBlue", Vector3.zero).gameObject.AddComponent<BubbleStar>().bbBase = bbBase;
		p.bbItemShoes = item<BBItemShoes>(p.starBase.transform, new Vector3(0f, -0.55f, 0f));
		return bbBase;
	}

	// An item at rest on its mark, hidden until worn: hats drop in from above, ears come from
	// their side, what sits on the face grows in.
	static T item<T>(Transform mark, Vector3 rest) where T : BBItemBase {
		// Replace is case-sensitive, so the three calls cover both spellings. BBItemCrown gives
		// Crown, BBitemHumanEarRight gives HumanEarRight, and BBEyeLeft gives EyeLeft.
		string name = typeof(T).Name.Replace("BBItem", "").Replace("BBitem", "").Replace("BB", "");
		// Every item is drawn with the one cached BBItem material.
		GameObject go = SceneKit.drawn(name, mark, "BBItem", rest).gameObject;
		T it = go.AddComponent<T>();
		// vBase stores the rest offset given by the caller.
		it.vBase = rest;
		// The switch reads the mark's GameObject name, so renaming a mark object in bubble changes
		// how its items move.
		switch (mark.name) {
		case "HatMark":
			it.inDirection = enumDirection.top;
			it.outDirection = enumDirection.top;
			break;
		case "EarLeft":
			it.inDirection = enumDirection.left;
			it.outDirection = enumDirection.left;
			break;
		case "EarRight":
			it.inDirection = enumDirection.right;
			it.outDirection = enumDirection.right;
			break;
		case "StarBase":
			it.inDirection = enumDirection.top;
			it.outDirection = enumDirection.bottom;
			break;
		// Any other mark, including BubbleEyes, EyesMark and FaceFrontMark, makes the item grow in
		// and out. inDirection and outDirection keep their defaults.
		default:
			it.isGrowingInOut = true;
			break;
		}
		// Inactive until worn, even under an active bubble.
		go.SetActive(false);
		return it;
	}

	static void animation(GameObject go, string clipName) {
		Animation a = go.AddComponent<Animation>();
		AnimationClip c = new AnimationClip();
		c.name = clipName;
		// AddClip registers the clip under clipName for legacy playback by name, and setting clip
		// also makes it the default.
		a.AddClip(c, clipName);
		a.clip = c;
	}

	// A screen over the game: a UIRoot with its title, hidden until shown.
	static UIRoot panel(string name, string title) {
		// The root stays at the origin, unlike HomeScene's offset screens.
		UIRoot r = SceneKit.root(name);
		if (title != "") {
			SceneKit.label(r.transform, "Title", TextManager.GetText(title), new Vector3(0f, 300f, 0f));
		}
		r.gameObject.SetActive(false);
		return r;
	}

	static GameObject gameButton(Transform parent, enumGameButtonType type, Vector3 localPosition) {
		// The object is named after the enum value, so several screens hold buttons with the same
		// name.
		GameButton b = SceneKit.button<GameButton>(parent, type.ToString(), localPosition);
		b.gameButtonType = type;
		return b.gameObject;
	}

	// The bubble builder: its bubble, the item buttons over pages, page turns and the GUI row.
	static void buildBuilder(GameManager gm, Transform root) {
		BubbleBlastBase builderBubble = bubble("BubbleBuilder", root, false);
		// The builder bubble sits 150 units below the builder root's centre and takes no taps.
		builderBubble.transform.localPosition = new Vector3(0f, -150f, 0f);
		builderBubble.BuilderMode = true;
		gm.BuilderBubble = builderBubble;
		SceneKit.obj("BuilderManager", root).AddComponent<BuilderManager>().BubbleBlastBuilder = builderBubble;

		PanelItemBuilder items = SceneKit.obj("PanelItemBuilder", root).AddComponent<PanelItemBuilder>();
		gm.BuilderPanel = items;
		int index = 0;
		// GetValues yields the values in order of their underlying numbers.
		foreach (enumBubbleItem e in System.Enum.GetValues(typeof(enumBubbleItem))) {
			// The item lists leave this one out ("not correct item"), so it gets no button.
			if (e == enumBubbleItem.BBItemSunGlassesFunky) {
				continue;
			}
			GameObject b = SceneKit.button<BuilderButtonBase>(items.transform, e.ToString(), Vector3.zero).gameObject;
			// Replaces the 100 by 60 collider that SceneKit.button sets with a 64 by 64 square.
			b.GetComponent<BoxCollider>().size = new Vector3(64f, 64f, 1f);
			b.AddComponent<UISprite>().spriteName = e.ToString();
			b.AddComponent<BuilderItem>().itemType = e;
			// PanelItemBuilder places the buttons of its page.
			b.AddComponent<BuilderButtonItem>().buttonIndex = index;
			// index grows only for buttons actually made, so indices run 0, 1, 2 with no gap at
			// the skipped value. If it were the third value, its neighbours would get 1 and 2.
			index++;
		}

		// Page turns sit at x -150 and 150, on either side of centre.
		SceneKit.button<BuilderItemSpecial>(root, "previous", new Vector3(-150f, -10f, 0f)).buttonType = enumBuilderSpecialButton.previous;
		SceneKit.button<BuilderItemSpecial>(root, "next", new Vector3(150f, -10f, 0f)).buttonType = enumBuilderSpecialButton.next;

		enumButtonBuilderGUI[] row = { enumButtonBuilderGUI.Save, enumButtonBuilderGUI.Play, enumButtonBuilderGUI.Load, enumButtonBuilderGUI.Clean, enumButtonBuilderGUI.RandomItems };
		for (int i = 0; i < row.Length; i++) {
			// x = -200 + i * 100 spreads the five buttons over -200, -100, 0, 100 and 200 at y
			// -340, with Save on the left and RandomItems on the right.
			SceneKit.button<GUIBuilderButton>(root, row[i].ToString(), new Vector3(-200f + i * 100f, -340f, 0f)).buttonType = row[i];
		}
	}
}
