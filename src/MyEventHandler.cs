/*
 * Routes callbacks from the Android plugin's EventHandler into the game. Rate-prompt and
 * achievement callbacks are ignored, and the app-of-the-day notice is forwarded to a scene button.
 * Sign-in results switch the level-selection screen and refresh the Google button texture. Cloud
 * loads and conflicts go to CloudManager, and in-app product and purchase events go to
 * PluginScript. A successful sign-in starts a cloud load of state key 0, whose result later
 * arrives through the state-loaded callback.
 */
using UnityEngine;
using System.Collections.Generic;
using AndroidPlugin;
using static AndroidPlugin.GameServices.Achievements;
using static AndroidPlugin.Inapp;

public class MyEventHandler : EventHandler
{

    public override void Mmusia_onAsk4RateClickYes()
    {
    }

    public override void Mmusia_onAsk4RateClickNeverAgain()
    {
    }

    public override void Mmusia_onAsk4RateClickLater()
    {
    }

	public override void Mmusia_AppOfTheDayReady(string key)
	{
		// When no object with exactly this name is in the scene, the key is dropped.
		GameObject ngui = GameObject.Find("NGUIButtonAppOfTheDayAndroid");
		if(ngui != null)
			ngui.GetComponent<AppOfTheDay>().AppOfTheDayReady(key);
	}

    public override void GameServices_onSignInFailed()
    {
        LevelSelectionManager.Instance.switchDisplay(GlobalEnums.enumHomeRoot.Home);
        LevelSelectionManager.Instance.GPGS_btn.setGplusUITexture();
    }

    public override void GameServices_onSignInCanceled()
    {
        LevelSelectionManager.Instance.switchDisplay(GlobalEnums.enumHomeRoot.Home);
        LevelSelectionManager.Instance.GPGS_btn.setGplusUITexture();
    }

    public override void GameServices_onSignInSucceeded()
    {
        // load game state from the cloud on signin success
        GameServices.AppState.load(0);

		// The GameCenter view opens only when the flag is set, and clearing it first keeps a later
		// sign-in from switching screens again.
		if(LevelSelectionManager.Instance.GoogleSignInAsked)
		{
			LevelSelectionManager.Instance.GoogleSignInAsked = false;
	        LevelSelectionManager.Instance.switchDisplay(GlobalEnums.enumHomeRoot.GameCenter);
		}
		LevelSelectionManager.Instance.GPGS_btn.setGplusUITexture();
    }

    public override void GameServices_onStateConflict(int stateKey, string resolvedVersion, byte[] localData, byte[] serverData)
    {
        Debug.LogWarning("Cloud Conflict !!! : stateKey = " + stateKey + " / resolvedVersion = " + resolvedVersion + " / localData = " + localData + " / serverData = " + serverData);
        CloudManager.Instance.CloudStateConflict(stateKey, resolvedVersion, localData, serverData);
    }

    public override void GameServices_onStateLoaded(int statusCode, int stateKey, byte[] data)
    {
        Debug.LogWarning("CLOUD RECUP");
        CloudManager.Instance.loadDataFromCloud(statusCode, stateKey, data);
    }

    public override void GameServices_onAchievementsLoaded(int statusCode, List<Achievement> data)
	{
	}

    public override void Inapp_onProductDetails(List<ProductDetails> data)
    {
		Debug.Log("Inapp_onProductDetails");
        foreach (ProductDetails pd in data)
            PluginScript.Instance.retrievePrice(pd.productId, pd.price);
    }

    public override void Inapp_onPurchaseDetails(List<PurchaseDetails> data)
    {
        // Each purchase in the batch goes through the single-purchase handling below.
        data.ForEach(Inapp_onPurchase);
    }

    public override void Inapp_onPurchase(PurchaseDetails data)
    {
		Debug.Log("Inapp_onPurchase " + data.verified + " " + PluginScript.Instance.testInapp + " " + data.purchaseState + " " + data.productId);
		// A purchase whose verified flag equals testInapp is skipped and reports no transaction.
		if(data.verified == PluginScript.Instance.testInapp)
			return ;

		// A purchaseState of "0" counts as restored, "2" as canceled and any other value as
		// bought, so "1" gives InAppBuyed with success true and "2" gives success false.
		InAppType inAppType = (data.purchaseState == "0" ? InAppType.InAppRestored : (data.purchaseState == "2" ? InAppType.InAppCanceled : InAppType.InAppBuyed));
		bool success = (inAppType == InAppType.InAppBuyed || inAppType == InAppType.InAppRestored);
		PluginScript.Instance.transaction (success, inAppType, data.productId);
    }
}
