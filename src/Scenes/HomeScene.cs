/*
 * Builds the Home scene in code. The managers come first, then the prefab holder, the camera and a
 * LevelSelectionManager whose fields receive the logo, the bubble carousel, the list templates and
 * each menu screen's UIRoot. Screens are created active at a shared offset by screen(), while the
 * list screens and the scroll row are templates under the inactive holder. The carousel reuses
 * GameScene.bubble, so home bubbles carry the same item hierarchy as game bubbles. Every button
 * comes from button(), which ties a HomeButton to its enum value and gives it an optional
 * translated caption.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
using GlobalEnums;

/// <summary>
/// The "Home" scene as the editor held it: the kept managers, the 3D logo and home bubbles seen by
/// the main camera, and one UIRoot per menu screen. The UI sits away from the main camera's view so
/// a tap on a home bubble hits the bubble alone.
/// </summary>
public static class HomeScene {

	/// <summary>
	/// Twenty units up is beyond the y range from -5 to 5 that the main camera's orthographic size
	/// of 5 shows around its origin.
	/// </summary>
	static readonly Vector3 uiPosition = new Vector3(0, 20, 0);

	public static void build() {
		// managers() runs first, so those components are added, and wake, before
		// LevelSelectionManager and the screens.
		managers();
		Transform prefabs = SceneKit.prefabHolder("Prefabs");

		// Size 5 gives the home view ten units of height, against the two units of the game
		// cameras.
		GameObject camera = SceneKit.camera("Main Camera", null, new Vector3(0, 0, -10), 5f).gameObject;
		camera.tag = "MainCamera";
		camera.AddComponent<CameraRatio>();

		LevelSelectionManager menu = SceneKit.obj("LevelSelectionManager", null).AddComponent<LevelSelectionManager>();
		// The logo has no parent and sits at y 3, in the upper part of that view.
		menu.Logo3D = SceneKit.drawn("Logo3D", null, "Logo", new Vector3(0, 3, 0)).gameObject;
		menu.BBCaroussel = caroussel();
		menu.scrollItem = scrollItem(prefabs);
		// Both list screens are templates under the inactive holder, and each gets its own
		// back-button type.
		menu.prefabSelectionPack = list(prefabs, "UIRootSelectionPack", enumButtonHome.SelectionPackBack);
		menu.prefabSelectionLevel = list(prefabs, "UIRootSelectionLevel", enumButtonHome.SelectionLevelBack);

		// Home
		menu.homeRoot = screen("UIRootHome");
		Transform home = menu.homeRoot.transform;
		button(home, enumButtonHome.Play, "Play", new Vector3(0, -60, 0));
		button(home, enumButtonHome.HomeSettings, "Settings", new Vector3(-150, -300, 0));
		button(home, enumButtonHome.MoreGames, "More games", new Vector3(0, -180, 0));
		button(home, enumButtonHome.FaceBook, "Facebook", new Vector3(-50, -300, 0));
		button(home, enumButtonHome.Share, "Share", new Vector3(50, -300, 0));
		// A null caption means no label; an icon sprite takes its place, starting on the off
		// image.
		GameObject services = button(home, enumButtonHome.GooglePlayGameServices, null, new Vector3(150, -300, 0)).gameObject;
		menu.GPGS_btn = services.AddComponent<GameServicesIconSwitcher>();
		menu.GPGS_btn.icon = SceneKit.sprite(services.transform, "Icon", "gplus_off", Vector3.zero);
		appOfTheDay(home);

		// Pack and level lists: title and the lists' own back buttons.
		menu.UIRootSelectionHUD = screen("UIRootSelectionHUD");
		// Both labels share one spot and start active.
		menu.SelectPackLabel = SceneKit.label(menu.UIRootSelectionHUD.transform, "SelectPackLabel", TextManager.GetText("Select a pack"), new Vector3(0, 340, 0));
		menu.SelectLevelLabel = SceneKit.label(menu.UIRootSelectionHUD.transform, "SelectLevelLabel", TextManager.GetText("Select a level"), new Vector3(0, 340, 0));
		menu.SelectPackLabel.gameObject.AddComponent<ResizeFontTranslation>();
		menu.SelectLevelLabel.gameObject.AddComponent<ResizeFontTranslation>();

		// Game type
		menu.UIRootGameMode = screen("UIRootGameMode");
		Transform mode = menu.UIRootGameMode.transform;
		SceneKit.label(mode, "Title", TextManager.GetText("Choose a game mode"), new Vector3(0, 200, 0));
		button(mode, enumButtonHome.GameModeChallenge, "Challenge", new Vector3(0, 60, 0));
		GameObject arcade = button(mode, enumButtonHome.GameModeArcade, "Arcade", new Vector3(0, -60, 0)).gameObject;
		menu.ButtonArcadeBackground = SceneKit.sprite(arcade.transform, "Background", "button", Vector3.zero);
		// The lock is a UITexture with no texture assigned here, placed 120 right of the arcade
		// button's centre.
		menu.LockArcadeTexture = SceneKit.obj("Lock", arcade.transform, new Vector3(120, 0, 0)).AddComponent<UITexture>();
		button(mode, enumButtonHome.GameTypeBack, "Back", new Vector3(0, -300, 0));

		// Quit
		menu.UIRootQuit = screen("UIRootQuit");
		SceneKit.label(menu.UIRootQuit.transform, "Question", TextManager.GetText("Do you really want to quit?"), new Vector3(0, 100, 0));
		button(menu.UIRootQuit.transform, enumButtonHome.QuitYes, "Yes", new Vector3(-100, -40, 0));
		button(menu.UIRootQuit.transform, enumButtonHome.QuitNo, "No", new Vector3(100, -40, 0));

		// Settings
		menu.UIRootSettings = screen("UIRootSettings");
		Transform settings = menu.UIRootSettings.transform;
		UISettings ui = settings.gameObject.AddComponent<UISettings>();
		// GetComponentInChildren finds the caption label that button added; without a caption it
		// would return null.
		ui.MusicLabel = button(settings, enumButtonHome.SettingsMusicSwitch, "Music", new Vector3(0, 200, 0)).GetComponentInChildren<UILabel>();
		ui.SoundLabel = button(settings, enumButtonHome.SettingsSoundSwitch, "Sound", new Vector3(0, 100, 0)).GetComponentInChildren<UILabel>();
		button(settings, enumButtonHome.SettingsBuyAllItems, "Buy all items", new Vector3(0, 0, 0));
		button(settings, enumButtonHome.SettingsBuyUnlimitedHints, "Buy unlimited hints", new Vector3(0, -100, 0));
		button(settings, enumButtonHome.SettingsRestorePurchase, "Restore purchases", new Vector3(0, -200, 0));
		button(settings, enumButtonHome.SettingsBack, "Back", new Vector3(0, -300, 0));

		// Dialog
		menu.UIRootDialog = screen("UIRootDialog");
		UIDialog dialog = menu.UIRootDialog.gameObject.AddComponent<UIDialog>();
		dialog.label = SceneKit.label(menu.UIRootDialog.transform, "Text", "", new Vector3(0, 80, 0));
		dialog.label.gameObject.AddComponent<LabelMaxFixWidth>();
		button(menu.UIRootDialog.transform, enumButtonHome.DialogClose, "Close", new Vector3(0, -120, 0));

		// Game services
		menu.UIRootGameCenter = screen("UIRootGameCenter");
		Transform gc = menu.UIRootGameCenter.transform;
		UIGameCenter gameCenter = gc.gameObject.AddComponent<UIGameCenter>();
		// Only the signed-in group carries killMeIfNotGameServiceSignedIn.
		gameCenter.SignedInButtons = SceneKit.obj("SignedIn", gc);
		gameCenter.SignedInButtons.AddComponent<killMeIfNotGameServiceSignedIn>();
		button(gameCenter.SignedInButtons.transform, enumButtonHome.GameCenterAchievements, "Achievements", new Vector3(0, 150, 0));
		button(gameCenter.SignedInButtons.transform, enumButtonHome.GameCenterLeaderBoards, "Leaderboards", new Vector3(0, 50, 0));
		button(gameCenter.SignedInButtons.transform, enumButtonHome.GameCenterSignOut, "Sign out", new Vector3(0, -50, 0));
		gameCenter.SignedOutButtons = SceneKit.obj("SignedOut", gc);
		button(gameCenter.SignedOutButtons.transform, enumButtonHome.GameCenterSignIn, "Sign in", new Vector3(0, 50, 0));
		// The back button is a direct child of the screen, outside both groups.
		button(gc, enumButtonHome.GameCenterBack, "Back", new Vector3(0, -300, 0));
	}

	// The managers kept across scenes, each on its own object as its Awake expects.
	static void managers() {
		GlobalManager global = SceneKit.obj("GlobalManager", null).AddComponent<GlobalManager>();
		// SceneKit caches materials by name, so these are the same instances the bubbles are drawn
		// with.
		global.Red = SceneKit.material("BBRed");
		global.Green = SceneKit.material("BBGreen");
		global.Yellow = SceneKit.material("BBYellow");
		global.Blue = SceneKit.material("BBBlue");

		GameObject audio = SceneKit.obj("AudioManager", null);
		// The AudioSource goes on the same object, before AudioManager is added.
		audio.AddComponent<AudioSource>().volume = 1f;
		AudioManager audioManager = audio.AddComponent<AudioManager>();
		// Every clip slot holds a placeholder clip named after the slot.
		foreach (FieldInfo f in typeof(AudioManager).GetFields()) {
			// GetFields() without flags lists only public fields, so private clip fields stay
			// empty. Each placeholder is 4410 samples at 44100 Hz on one channel, so 0.1 s long.
			if (f.FieldType == typeof(AudioClip)) f.SetValue(audioManager, SceneKit.clip(f.Name));
		}

		// PluginScript creates its MyEventHandler itself (AndroidPlugin.Core.Initialize).
		PluginScript plugin = SceneKit.obj("PluginScript", null).AddComponent<PluginScript>();
		plugin.mmusia = true;
		plugin.inApp = true;
		plugin.tracker = true;
		plugin.gameCenter = true;
		plugin.pub = true;
		plugin.cloud = true;
		plugin.idApp = "com.renrivan.game.BubbleBlast3D";
		plugin.idenTrackerAndroid = "UA-00000000-1";
		// Both in-app entries carry an empty price string.
		plugin.listInApp = new List<InApp> {
			new InApp { identifier = "com.renrivan.game.BubbleBlast3D.UnlockAllItems", price = "" },
			new InApp { identifier = "com.renrivan.game.BubbleBlast3D.UnlockAllSolutions", price = "" }
		};
		// One banner, centred horizontally at the bottom.
		plugin.listPubAndroid = new List<PubAndroid> {
			new PubAndroid { identifier = "banner-home", provider = AdProvider.AdMob, type = AdType.SMARTBANNER, posX = AdPos.CenterHorizontal, posY = AdPos.Bottom }
		};

		// These managers are added bare, with no fields set.
		SceneKit.obj("GameCenterManager", null).AddComponent<GameCenterManager>();
		SceneKit.obj("CloudManager", null).AddComponent<CloudManager>();
		SceneKit.obj("BonusItemManager", null).AddComponent<BonusItemManager>();
		SceneKit.obj("LevelManager", null).AddComponent<LevelManager>();
		SceneKit.obj("HintManager", null).AddComponent<HintManager>();
		SceneKit.obj("IOSLocalNotif", null).AddComponent<IOSLocalNotif>();
	}

	static UIRoot screen(string name) {
		UIRoot root = SceneKit.root(name);
		// Every menu screen and both list templates get this offset.
		root.transform.localPosition = uiPosition;
		return root;
	}

	// A home button named after its type, with its caption as a child label.
	static HomeButton button(Transform parent, enumButtonHome type, string caption, Vector3 position) {
		HomeButton b = SceneKit.button<HomeButton>(parent, type.ToString(), position);
		b.buttonHomeType = type;
		// Passing null skips the label, as for the game-services button.
		if (caption != null) {
			SceneKit.label(b.transform, "Label", TextManager.GetText(caption), Vector3.zero);
		}
		return b;
	}

	// The button MyEventHandler finds by name; its look shows once the plugin has an app.
	static void appOfTheDay(Transform home) {
		// The object name must stay as it is for the name lookup. The button sits at the top right
		// with a 100 by 100 collider.
		GameObject go = SceneKit.obj("NGUIButtonAppOfTheDayAndroid", home, new Vector3(150, 300, 0));
		go.AddComponent<BoxCollider>().size = new Vector3(100, 100, 1);
		AppOfTheDay app = go.AddComponent<AppOfTheDay>();
		app.look = SceneKit.sprite(go.transform, "AppOfTheDayIcon", "appoftheday", Vector3.zero).gameObject;
	}

	// A scrolling list screen: a clipped panel holding one column of 100-unit rows.
	static UIRootList list(Transform prefabs, string name, enumButtonHome back) {
		// Parented to the prefab holder, so each list is an inactive template.
		UIRoot root = SceneKit.root(name, prefabs);
		root.transform.localPosition = uiPosition;
		UIRootList list = root.gameObject.AddComponent<UIRootList>();
		GameObject panel = SceneKit.obj("Panel", root.transform, new Vector3(0, 200, 0));
		// clipRange is centre then size. The window is centred at y -250 in the panel, which sits
		// 200 above the root, so it spans root y -330 to 230 and 480 wide, just above the back
		// button at -340.
		panel.AddComponent<UIPanel>().clipRange = new Vector4(0, -250, 480, 560);
		list.grid = SceneKit.obj("Grid", panel.transform).AddComponent<UIGrid>();
		// One column of 480-wide cells matches the clip width; 100-unit rows fit 5.6 times into
		// the 560-unit window.
		list.grid.maxPerLine = 1;
		list.grid.cellWidth = 480;
		list.grid.cellHeight = 100;
		button(root.transform, back, "Back", new Vector3(0, -340, 0));
		return list;
	}

	// One row of a pack or level list.
	static GameObject scrollItem(Transform prefabs) {
		GameObject go = SceneKit.obj("ScrollItem", prefabs);
		// The 440 by 90 collider leaves 20 units on each side and 5 above and below within a 480
		// by 100 cell.
		go.AddComponent<BoxCollider>().size = new Vector3(440, 90, 1);
		ItemScript item = go.AddComponent<ItemScript>();
		item.sprite = SceneKit.sprite(go.transform, "Sprite", "bb128px", new Vector3(-160, 0, 0));
		item.label1 = SceneKit.label(go.transform, "Label1", "", new Vector3(0, 15, 0));
		item.label2 = SceneKit.label(go.transform, "Label2", "", new Vector3(0, -20, 0));
		return go;
	}

	// The home bubbles: copies of the game's bubble with random looks, in front of the main camera.
	static BubbleCaroussel caroussel() {
		// The carousel sits one unit below the camera's centre.
		BubbleCaroussel c = SceneKit.obj("BubbleCaroussel", null, new Vector3(0, -1, 0)).AddComponent<BubbleCaroussel>();
		for (int i = 0; i < 3; i++) {
			// Tappable, so each home bubble's body has a collider.
			BubbleBlastBase b = GameScene.bubble("HomeBubble" + (i + 1), c.transform, true);
			b.isHomePageBubble = true;
			// x = -2 + 2 * i places the three bubbles at -2, 0 and 2.
			b.transform.localPosition = new Vector3(-2 + 2 * i, 0, 0);
		}
		return c;
	}
}
