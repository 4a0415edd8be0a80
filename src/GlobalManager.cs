/*
 * Keeps a persistent shared instance that holds audio settings, the two purchase flags and several
 * play counters. Awake reads these settings from SecurePrefs, and Start subscribes to the plugin's
 * purchase and price events and requests the product details. The purchase callbacks map product
 * ids onto grant or revoke methods. Those methods store the flag, refresh any open panel that
 * depends on it, report achievements and send a tracking event. The counter methods reload the
 * stored value before incrementing, so they continue from the saved count.
 */
using System;
using UnityEngine;
using AndroidPlugin;

public class GlobalManager : MonoBehaviour {

	public GlobalEnums.enumHomeRoot currentHomeRoot =  GlobalEnums.enumHomeRoot.Home;
	
	public Material Red;
	public Material Green;
	public Material Yellow;
	public Material Blue;

	public GlobalEnums.enumGameMode currentGameMode;

	private static GlobalManager instance = null;
    public static GlobalManager Instance{
		get{ return instance; }
	}
	
	private bool musicOn = true;
	private bool soundOn = true;
	
	public bool BoughtAllItems =false;
	public bool BoughtAllSolutions =false;

	public int CounterArcadeLost = 0;
	public int CounterBubbleTapped = 0;
    public int CounterCloudVersion = 0;

    public bool isAmazon = false;
	
	private void Awake(){
		// The duplicate check runs before DontDestroyOnLoad, so only the first instance survives
		// scene changes.
		if (instance != null && instance != this) {
            Destroy(this);
            Destroy(gameObject);
            return;
        } else {
            instance = this;
        }
        
		DontDestroyOnLoad(this);       //pour eviter d'etre détruit au changement de level
		// Settings are stored as 1 or 0 and default to 1, so a fresh install starts with sound and
		// music on.
		soundOn = SecurePrefs.GetInt("soundIsOn", 1)==1;
		musicOn = SecurePrefs.GetInt("musicIsOn", 1)==1;
		// Only the sound setting drives a volume here; the music flag is only held for isMusicOn.
		if (soundOn) NGUITools.soundVolume = 1;
		else NGUITools.soundVolume = 0;
		// default
		BoughtAllItems 		= false;
		BoughtAllSolutions 	= false;
		// A missing key defaults to 0, meaning not bought.
		BoughtAllItems 		= SecurePrefs.GetInt("BoughtAllItems", 0)==1;
		BoughtAllSolutions 	= SecurePrefs.GetInt("BoughtAllSolutions", 0)==1;
	}

    private void Start() {
        PluginScript.Instance.showPromo();

        AndroidPlugin.Inapp.loadProductDetails();

        PluginScript.Instance.InAppTransaction += HandleInAppTransaction;

        // recupere les prix, puis les affiche dans le shop
        PluginScript.Instance.InAppPrice += OnInAppPrice;
        // firstLaunch sets its flag as it reads it, so this silent login runs only on the first
        // launch recorded in PlayerPrefs.
        if (firstLaunch())
        {
            PluginScript.Instance.GPGSLogin(); // silent login
        }
    }

    private void OnInAppPrice(string identifier, string price)
    {
        print("identifier : " + identifier + " | price : " + price);

        // Both sides are lowercased, so the match ignores case. Slot 0 of listInApp takes the
        // items price and slot 1 the solutions price, and other identifiers are ignored.
        if (identifier.ToLower() == "com.renrivan.game.BubbleBlast3D.UnlockAllItems".ToLower())
        {
            PluginScript.Instance.listInApp[0].price = price;
        } else if (identifier.ToLower() == "com.renrivan.game.BubbleBlast3D.UnlockAllSolutions".ToLower())
        {
            PluginScript.Instance.listInApp[1].price = price;
        }
    }

    public void HandleInAppTransaction(bool buy, InAppType type, string idInApp) {


            print("HandleInAppTransaction : buy " + buy + " type : " + type + " idInApp : " + idInApp);

            // With buy true, a bought, restored or refund type grants the matching unlock. With
            // buy false and a failed type, it is revoked. Any other combination changes nothing.
            if (buy && (type == InAppType.InAppBuyed || type == InAppType.InAppRestored || type == InAppType.InAppRefound) )
            {
                if (idInApp.ToLower() == "com.renrivan.game.bubbleblast3d.unlockallitems".ToLower())
                {
                    boughtAllItems();
                }
                else if (idInApp.ToLower() == "com.renrivan.game.bubbleblast3d.unlockallsolutions".ToLower())
                {
                    boughtAllSolutions();
                }                
            } else if (!buy && type == InAppType.InAppFailed)
            {
                if (idInApp.ToLower() == "com.renrivan.game.bubbleblast3d.unlockallitems".ToLower())
                {
                    refundedAllItems();
                }
                else if (idInApp.ToLower() == "com.renrivan.game.bubbleblast3d.unlockallsolutions".ToLower())
                {
                    refundedAllSolutions();
                }
            }
        
    }
	
	private void Update (){

	}
	
	
	
	public bool isSoundOn(){
		return soundOn;
	}
	/// <summary>
	/// The value is written through SecurePrefs and flushed with PlayerPrefs.Save, and the NGUI
	/// volume becomes 1 or 0 at once.
	/// </summary>
	public void setSound(bool on){
		soundOn = on;
		SecurePrefs.SetInt("soundIsOn", (soundOn==true)?1:0);
		PlayerPrefs.Save();
		if (soundOn) NGUITools.soundVolume = 1;
		else NGUITools.soundVolume = 0;
	}
	public bool isMusicOn(){
		return musicOn;
	}
	public void setMusic(bool on){
		musicOn = on;
		SecurePrefs.SetInt("musicIsOn", (musicOn==true)?1:0);
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Sets and persists the flag, hides ads, redraws the builder if the locked-items panel is
	/// open, reports achievement progress 1 and tracks the purchase against the top level reached.
	/// </summary>
	public void boughtAllItems(){
		Debug.Log("BoughtAllItems");
		BoughtAllItems = true;

		SecurePrefs.SetInt("BoughtAllItems", 1);

        PluginScript.Instance.hidePub();

        // GamePanelManager is checked for null so this also works where no game panel exists.
        // GameCenterManager and LevelManager are used unchecked and must be present.
        if (GamePanelManager.Instance != null && GamePanelManager.Instance.UIRootItemBonusLocked.gameObject.activeSelf)
        {
            GamePanelManager.Instance.displayBuilder(GamePanelManager.Instance.getdisplayBuilderFrom);
        }


        GameCenterManager.Instance.checkAchievement(GlobalEnums.enumAchievement.UnlockedAllItems, 1);

        PluginScript.Instance.track("Purchase/AllItems/lvl/" + Common.int2String0000( LevelManager.Instance.topLevelNum() ));
	}
	/// <summary>
	/// Mirrors boughtAllItems for a revoke but leaves ads and achievements as they are.
	/// </summary>
	public void refundedAllItems(){
		BoughtAllItems = false;

		SecurePrefs.SetInt("BoughtAllItems", 0);

		if (GamePanelManager.Instance != null && GamePanelManager.Instance.UIRootItemBonusLocked.gameObject.activeSelf)
        {
            GamePanelManager.Instance.displayBuilder(GamePanelManager.Instance.getdisplayBuilderFrom);
        }

        PluginScript.Instance.track("Purchase/Refunded/AllItems/lvl/" + Common.int2String0000( LevelManager.Instance.topLevelNum() ));
	}
    /// <summary>
    /// Same steps as boughtAllItems, except that it refreshes the hint panel instead of the
    /// builder.
    /// </summary>
    public void boughtAllSolutions()
    {
        Debug.Log("BoughtAllSolutions");
        BoughtAllSolutions = true;

        SecurePrefs.SetInt("BoughtAllSolutions", 1);

        PluginScript.Instance.hidePub();

        if (GamePanelManager.Instance != null && GamePanelManager.Instance.UIRootHint.gameObject.activeSelf)
        {
            GamePanelManager.Instance.displayHint();
        }
        GameCenterManager.Instance.checkAchievement(GlobalEnums.enumAchievement.UnlockedAllSolutions, 1);

        PluginScript.Instance.track("Purchase/AllSolutions/lvl/" + Common.int2String0000( LevelManager.Instance.topLevelNum() ));
    }
    public void refundedAllSolutions()
    {
        BoughtAllSolutions = false;

        SecurePrefs.SetInt("BoughtAllSolutions",  0);

        if (GamePanelManager.Instance != null && GamePanelManager.Instance.UIRootHint.gameObject.activeSelf)
        {
            GamePanelManager.Instance.displayHint();
        }

        PluginScript.Instance.track("Purchase/Refunded/AllSolutions/lvl/" + Common.int2String0000( LevelManager.Instance.topLevelNum() ));
    }

	public void RequestPurchaseAllItems(){
		// The mixed-case id is lowercased before it is sent, which matches the lowercased
		// comparisons in the transaction handler.
		string item = "com.renrivan.game.BubbleBlast3D.UnlockAllItems";
        print("try buy " + item );
        string dev = "Purchase " + item.ToLower();

		PluginScript.Instance.showBuyFeature (item.ToLower (), "Buy All Items", "Buy All Items", dev);

        PluginScript.Instance.track("AskBuy/AllItems/lvl/" + Common.int2String0000(LevelManager.Instance.topLevelNum()));

    }
	
	public void RequestPurchaseAllSolutions(){
		string item = "com.renrivan.game.BubbleBlast3D.UnlockAllSolutions";
		print ("try buy " + item );
		string dev = "Purchase " + item.ToLower ();
		
		PluginScript.Instance.showBuyFeature (item.ToLower (), "Buy All Items", "Buy All Items", dev);

        PluginScript.Instance.track("AskBuy/AllSolutions/lvl/" + Common.int2String0000(LevelManager.Instance.topLevelNum()));

    }
	
	public void RequestRestorePurchase(){
        PluginScript.Instance.restorePurchases();

        PluginScript.Instance.track("AskRestore/lvl/" + Common.int2String0000(LevelManager.Instance.topLevelNum()));

    }

    public void addCounterBubbleTapped() {
        // Goes on from the stored count, which nothing else reads back after a restart.
        getCounterBubbleTapped();
        CounterBubbleTapped++;
        SecurePrefs.SetInt("CounterBubbleTapped", CounterBubbleTapped);
        PlayerPrefs.Save();

        // The achievement receives the running total; for example, a stored 41 becomes 42, which
        // is saved and reported.
        GameCenterManager.Instance.checkAchievement(GlobalEnums.enumAchievement.BubbleBlastTapped, CounterBubbleTapped);
    }

    public void addCounterArcadeLost() {
        // Reloading first makes the count continue from storage; for example, a stored 4 becomes
        // 5.
        getCounterArcadeLost();
        CounterArcadeLost++;
        SecurePrefs.SetInt("CounterArcadeLost", CounterArcadeLost);
        PlayerPrefs.Save();

        GameCenterManager.Instance.checkAchievement(GlobalEnums.enumAchievement.LostArcadeGames, CounterArcadeLost);
    }

    public int getCounterBubbleTapped() {
        CounterBubbleTapped = SecurePrefs.GetInt("CounterBubbleTapped", 0);
        return CounterBubbleTapped;
    }

    public int getCounterArcadeLost()
    {
        CounterArcadeLost = SecurePrefs.GetInt("CounterArcadeLost", 0);
        return CounterArcadeLost;
    }

    public void addCounterCloudVersion()
    {        
        // Unlike the other counters, this one starts from the in-memory value, which is 0 unless
        // getCounterCloudVersion has loaded it.
        CounterCloudVersion++;
        PlayerPrefs.SetInt("cloudversion", CounterCloudVersion);
        PlayerPrefs.Save();
        
        // A cloud save happens on each multiple of 1000: going from 999 to 1000 saves, but 1001
        // does not.
        if (CounterCloudVersion % 1000 == 0)
        {
            CloudManager.Instance.saveCloud();
        }
    }

    public int getCounterCloudVersion()
    {
        CounterCloudVersion = PlayerPrefs.GetInt("cloudversion", 0);
        return CounterCloudVersion;
    }

    /// <summary>
    /// Returns true only once per PlayerPrefs store, because it records the flag while reading it.
    /// Any call after Start's call returns false.
    /// </summary>
    public bool firstLaunch(){
	    bool val = PlayerPrefs.GetInt("firstLaunch", 0) == 0;
	    if(val ){
			PlayerPrefs.SetInt("firstLaunch", 1);
			PlayerPrefs.Save();
	    }
	    return val;
	}


}
