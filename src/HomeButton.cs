/*
 * Maps each button type, chosen in the inspector, to one action. Most cases switch the root shown
 * by LevelSelectionManager. Others call PluginScript for platform services, set GlobalManager's
 * mode, settings and purchases, or load the Game scene. A button type with no case here does
 * nothing on click.
 */
using UnityEngine;

/// <summary>
/// The Home scene's buttons: NGUI sends OnClick; buttonHomeType, set in the inspector, picks the
/// action. Back buttons go where the back key goes (LevelSelectionManager.Update).
/// </summary>
public class HomeButton : MonoBehaviour {

	public GlobalEnums.enumButtonHome buttonHomeType;

	private void OnClick() {
		LevelSelectionManager menu = LevelSelectionManager.Instance;
		switch (buttonHomeType) {

		case GlobalEnums.enumButtonHome.Play:
			menu.switchDisplay(GlobalEnums.enumHomeRoot.GameType);
			break;

		case GlobalEnums.enumButtonHome.MoreGames:
			PluginScript.Instance.showMoreGames();
			// The achievement is checked with a count of 1 on every click.
			GameCenterManager.Instance.checkAchievement(GlobalEnums.enumAchievement.MoreGamesButton, 1);
			break;

		case GlobalEnums.enumButtonHome.FaceBook:
			PluginScript.Instance.showFacebook("YOUR_FACEBOOK_PAGE_ID");
			GameCenterManager.Instance.checkAchievement(GlobalEnums.enumAchievement.FacebookButton, 1);
			break;

		case GlobalEnums.enumButtonHome.Share:
			PluginScript.Instance.share(TextManager.GetText("Come and play this bubble puzzle with me!"), TextManager.GetText("A bubble puzzle for you"), TextManager.GetText("Share"));
			break;

		case GlobalEnums.enumButtonHome.GameCenter:
			menu.switchDisplay(GlobalEnums.enumHomeRoot.GameCenter);
			break;

		// Signed out, it asks to sign in first; MyEventHandler opens the screen once signed in.
		case GlobalEnums.enumButtonHome.GooglePlayGameServices:
			if (PluginScript.Instance.isSignedIn()) {
				menu.switchDisplay(GlobalEnums.enumHomeRoot.GameCenter);
			} else {
				// The flag is set before the login call, so it is already true whenever the
				// sign-in result comes back.
				menu.GoogleSignInAsked = true;
				PluginScript.Instance.GPGSLogin();
			}
			break;

		case GlobalEnums.enumButtonHome.QuitYes:
			Application.Quit();
			break;

		case GlobalEnums.enumButtonHome.GameModeChallenge:
			// The mode is stored on GlobalManager before the pack selector opens, since the mode
			// is chosen here and the pack later.
			GlobalManager.Instance.currentGameMode = GlobalEnums.enumGameMode.Challenge;
			menu.switchDisplay(GlobalEnums.enumHomeRoot.PackSelector);
			break;

		// Arcade opens at top level 20, as the game type screen shows.
		case GlobalEnums.enumButtonHome.GameModeArcade:
			// Arcade skips the pack selector. With a top level of 19 the dialog shows; with 20 or
			// more, the mode and home root are set and Game loads at once.
			if (LevelManager.Instance.topLevelNum() >= 20) {
				GlobalManager.Instance.currentGameMode = GlobalEnums.enumGameMode.Arcade;
				GlobalManager.Instance.currentHomeRoot = GlobalEnums.enumHomeRoot.Home;
				Application.LoadLevel("Game");
			} else {
				menu.displayDialog(TextManager.GetText("Finish 20 puzzles to unlock the Arcade mode"));
			}
			break;

		case GlobalEnums.enumButtonHome.HomeSettings:
			menu.switchDisplay(GlobalEnums.enumHomeRoot.Settings);
			break;

		case GlobalEnums.enumButtonHome.SettingsMusicSwitch:
			// The flag is toggled and then read back, so the music starts or stops to match what
			// was stored. loadSettings then redraws the switches.
			GlobalManager.Instance.setMusic(!GlobalManager.Instance.isMusicOn());
			if (GlobalManager.Instance.isMusicOn()) {
				AudioManager.Instance.playMusic(GlobalEnums.enumMusic.homeBGM);
			} else {
				AudioManager.Instance.stopMusic();
			}
			menu.UIRootSettings.GetComponent<UISettings>().loadSettings();
			break;

		case GlobalEnums.enumButtonHome.SettingsSoundSwitch:
			// No audio call here: only the stored flag changes, and the settings screen is
			// redrawn.
			GlobalManager.Instance.setSound(!GlobalManager.Instance.isSoundOn());
			menu.UIRootSettings.GetComponent<UISettings>().loadSettings();
			break;

		case GlobalEnums.enumButtonHome.SettingsBuyAllItems:
			GlobalManager.Instance.RequestPurchaseAllItems();
			break;

		case GlobalEnums.enumButtonHome.SettingsBuyUnlimitedHints:
			GlobalManager.Instance.RequestPurchaseAllSolutions();
			break;

		case GlobalEnums.enumButtonHome.SettingsRestorePurchase:
			GlobalManager.Instance.RequestRestorePurchase();
			break;

		case GlobalEnums.enumButtonHome.DialogBack:
		// Both types close the dialog the same way.
		case GlobalEnums.enumButtonHome.DialogClose:
			menu.UIRootDialog.GetComponent<UIDialog>().closeDialog();
			break;

		case GlobalEnums.enumButtonHome.SelectionLevelBack:
			// Level selection steps back to the pack selector, while the back buttons below return
			// to Home.
			menu.switchDisplay(GlobalEnums.enumHomeRoot.PackSelector);
			break;

		case GlobalEnums.enumButtonHome.QuitNo:
		case GlobalEnums.enumButtonHome.SettingsBack:
		case GlobalEnums.enumButtonHome.SelectionPackBack:
		case GlobalEnums.enumButtonHome.GameTypeBack:
		case GlobalEnums.enumButtonHome.GameCenterBack:
			menu.switchDisplay(GlobalEnums.enumHomeRoot.Home);
			break;

		case GlobalEnums.enumButtonHome.GameCenterAchievements:
			PluginScript.Instance.showAchievements();
			break;

		case GlobalEnums.enumButtonHome.GameCenterLeaderBoards:
			PluginScript.Instance.showLeaderboards();
			break;

		case GlobalEnums.enumButtonHome.GameCenterSignIn:
			menu.GoogleSignInAsked = true;
			// Sets the same flag as the GooglePlayGameServices case before asking to log in.
			PluginScript.Instance.GPGSLogin();
			break;

		case GlobalEnums.enumButtonHome.GameCenterSignOut:
			PluginScript.Instance.GPGSLogout();
			// After logout, the Game Center screen and the home icon are refreshed so that they
			// read the sign-in state again.
			menu.UIRootGameCenter.GetComponent<UIGameCenter>().setGameCenterUI();
			menu.GPGS_btn.setGplusUITexture();
			break;
		}
	}
}
