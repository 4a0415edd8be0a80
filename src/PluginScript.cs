using UnityEngine;
using System;
using System.Collections.Generic;

using GlobalEnums;

/**
* Classe de communication avec le plugin Android
*/
public class PluginScript : MonoBehaviour
{
	/**
	* MMusia activé
	*/
	public bool mmusia = false;

	/**
	* In app activé
	*/
	public bool inApp = false;

	/**
	* Tracker activé
	*/
	public bool tracker = false;

	/**
	* GameCenter activé
	*/
	public bool gameCenter = false;

	/**
	* Publicité activée
	*/
	public bool pub = false;

	/**
	* In app tests activé
	*/
	public bool testInapp = false;

	/**
	* iCloud activé
	*/
	public bool cloud = false;

	/**
	* Tracker iOS
	*/
	public string idenTrackerIOS;

	/**
	* Google Analytics activé
	*/
	public bool googleAnalyticsV1 = false;

	/**
	* Identifiant tracker Android
	*/
	public string idenTrackerAndroid;

	/**
	* Identifiant du jeu
	*/
	public string idApp;

	/**
	* Id InMobi
	*/
	public string InMobiAppId;

	/**
	* Liste des id in app
	*/
	public List<InApp> listInApp = new List<InApp>();

	/**
	* Liste des id achievements
	*/
	public List<Achievement> listAchievements = new List<Achievement>();

	/**
	* Liste des id leaderboards
	*/
	public List<Leaderboard> listLeaderboards = new List<Leaderboard>();

	/**
	* Liste des pubs par plateforme
	*/
	public List<Pub> listPub = new List<Pub>();

	/**
	* Liste des pubs par plateforme
	*/
	public List<PubAndroid> listPubAndroid = new List<PubAndroid>();

	/**
	* Identifiant de la dernière pub utilisée
	*/
	private int idLastPub ;
	
  private GameObject targetSIA;

  private String callbackSIA;

  private String pathSIA;

	/**
	* Google Application Identifier
	*/
	public string GoogleApplicationId = "";

	public bool GooglePlayGamesLogged = false;

	public bool useMoPub = false;

	private string googl = "https://goo.gl/NyC49O";

	/**
	* Délégation lors d'un rachat in app AVANT la callback de Google
	*/
	public event Action<bool, InAppType, string> InAppTransaction = delegate {};

	/**
	* Délégation lors de la réception du prix d'un objet in app
	*/
	public event Action<string, string> InAppPrice = delegate {};

	/**
	* Instance du script
	*/
	private static PluginScript instance = null;

	/**
	* Instance du script
	*/
	public static PluginScript Instance {
		get { return instance; }
	}

	/**
	* Lors du awake
	*/
	void Awake ()
	{
		if (instance != null && instance != this) {
			Destroy (this);
			Destroy (this.gameObject);
			return;
		} else {
			instance = this;
		}

		DontDestroyOnLoad (this);

		#if UNITY_ANDROID && !UNITY_EDITOR
		AndroidPlugin.Core.Initialize(new MyEventHandler());
		if (mmusia) {
			initMMusia();
		}
		if (tracker) {
			initTracker(idenTrackerAndroid);
		}
		if (inApp) {
			foreach (InApp ia in listInApp) {
				Debug.Log("add product " + ia.identifier.ToLower());
				AndroidPlugin.Inapp.addProduct(ia.identifier.ToLower());
			}
		}
		if (gameCenter) {
			initGameCenter();
		}
		if (pub) {
			foreach (PubAndroid pa in listPubAndroid) {
				initPub(pa.identifier, pa.provider, pa.type, pa.posX | pa.posY);
			}
		}
		if (String.IsNullOrEmpty(idApp)) {
			Debug.LogWarning("idApp vide, le ask4rate ne fonctionnera pas");
		}
		changeDefaultPub(0);
		#endif
	}

	/*
	 * Méthodes des plugins
	 */

	/**
	* Initialise le plugin MMusia
	*/
	public void initMMusia ()
	{
		if (!mmusia) {
			return;
		}

		
	}

	/**
	* Affiche la pub MMusia MoreGames
	*/
	public void showMoreGames ()
	{
		if (!mmusia) {
			return;
		}

		AndroidPlugin.Mmusia.showMoreGames();
	}

	/**
	* Affiche la pub MMusia MoreFunGames
	*/
	public void showOtherGames ()
	{
		if (!mmusia) {
			return;
		}


		AndroidPlugin.Mmusia.showOtherGames();
	}

	/**
	* Affiche la pub MMusia LastNews
	*/
	public void showNews ()
	{
		if (!mmusia) {
			return;
		}

		AndroidPlugin.Mmusia.showNews();
	}

	/**
	* Affiche la pub MMusia Promo
	*/
	public void showPromo ()
	{
		if (!mmusia) {
			return;
		}

	}

	/**
	* Start Ask4Rate
	*/
	public void startAsk4Rate ()
	{
		#if UNITY_ANDROID
		AndroidPlugin.Mmusia.startAsk4Rate();
		#endif
	}

	/**
	* Rate
	*/
	public void rate ()
	{
		#if UNITY_ANDROID
		AndroidPlugin.Core.showGooglePlayGamePage();
		#endif
	}

	/**
	* Affiche l'Ask4Rate
	*/
	public void showAsk4Rate ()
	{
		#if UNITY_ANDROID
		AndroidPlugin.Mmusia.showAsk4Rate();
		#endif
	}

	/**
	* Initialisation d'une pub
	*/
	public void initPub (string adKey, AdProvider provider, AdType adType, AdPos adPos)
	{
		if (!pub) {
			return;
		}
		PubChooser.DeviceType dt = PubChooser.getDeviceType();

		if(dt == PubChooser.DeviceType.Phone &&  adType == AdType.SMARTBANNER){
			AndroidPlugin.Adskit.addAdView(adKey, provider, AndroidPlugin.Adskit.AdType.SMART_BANNER, adPos);
		}else
		if((dt == PubChooser.DeviceType.Tablet || dt == PubChooser.DeviceType.SmallTablet ) &&  adType == AdType.LEADERBOARD){
			AndroidPlugin.Adskit.addAdView(adKey, provider, AndroidPlugin.Adskit.AdType.LARGE_BANNER, adPos);
		}else if(dt == PubChooser.DeviceType.Phone &&  adType == AdType.BANNER){
			AndroidPlugin.Adskit.addAdView(adKey, provider, AndroidPlugin.Adskit.AdType.BANNER, adPos);
		}
	}

	/**
	* Déplacement d'une pub
	*/
	public void movePub (AdPos adPos)
	{
		if (!pub) {
			return;
		}

	}

	/**
	* Affichage d'une pub
	*/
	public void showPub ()
	{
		if (!pub) {
			return;
		}

		if (GlobalManager.Instance.BoughtAllItems || GlobalManager.Instance.BoughtAllSolutions)
		{
			hidePub();
			return;
		}
		AndroidPlugin.Adskit.showAds(idLastPub);
	}

	/**
	* Cacher une pub
	*/
	public void hidePub ()
	{
		if (!pub) {
			return;
		}
		AndroidPlugin.Adskit.hideAds(idLastPub);
	}

	/**
	* Changer la pub par défaut
	*/
	public void changeDefaultPub (int idPub)
	{
		if (!pub) {
			return;
		}
		
		idLastPub = idPub;
	}

	/**
	* Initialisation du Tracker
	*/
	public void initTracker (string idTracker)
	{
		if (!tracker) {
			return;
		}

	}

	/**
	* Envoi du track
	*/
	public void track (string track)
	{
		if (!tracker) {
			return;
		}
		
		AndroidPlugin.Analytics.trackAndDispatch(track);
	}

	/**
	* Initialisation du GameCenter
	*/
	public void initGameCenter ()
	{
		if (!gameCenter) {
			return;
		}

	}

	/**
	* Réinitialiser les achievements
	*/
	public void resetAchievement ()
	{
		if (!gameCenter) {
			return;
		}

	}

	/**
	* Envoi du résultat d'un achievement
	*/
	public void submitAchievement (string idAchievement, int percent)
	{
		if (!gameCenter) {
			return;
		}

		if (! AndroidPlugin.GameServices.isSignedIn () ) {
			return;
		}

		if (percent >= 100) {
			AndroidPlugin.GameServices.Achievements.unlock(idAchievement);
		}
	}

	/**
	* Envoi du résultat d'un achievement (android)
	*/
	public void submitAchievementAndroidIncrement (int idAchievement, int value)
	{
		if (!gameCenter) {
			return;
		}

		if (! AndroidPlugin.GameServices.isSignedIn () ) {
			return;
		}

		AndroidPlugin.GameServices.Achievements.increment(listAchievements[idAchievement].idAndroid, value);
	}
	
	/**
	 * Donne la valeur actuelle d'un achievement implantant un incrément
	 */
	public int getAchievementIncrementalActualNumber (int idAchievement)
	{
		if (!gameCenter) {
			return -1;
		}

		if (! AndroidPlugin.GameServices.isSignedIn () ) {
			return -1;
		}
		
		return -1;
	}

	/**
	* Envoi du score
	*/
	public void submitScore (string idLeaderboard, int score)
	{
		if (!gameCenter) {
			return;
		}
		AndroidPlugin.GameServices.Leaderboards.submitScore(idLeaderboard, score);
	}

	/**
	* Affichage des scores
	*/
	public void showLeaderboardAchievements ()
	{
		if (!gameCenter) {
			return;
		}
	}
	
	public void showAchievements ()
	{
		AndroidPlugin.GameServices.Achievements.show();
	}

	public void showLeaderboards ()
	{
		AndroidPlugin.GameServices.Leaderboards.showAll();
	}

	public void GPGSLogin ()
	{
		AndroidPlugin.GameServices.signIn();
	}

	public void GPGSLogout ()
	{
		AndroidPlugin.GameServices.signOut();
	}

	public bool isGameCenterAvailable() {
		if (!gameCenter) {
			return false;
		}
		return false;
	}

	/**
	* Récupérer si l'utilisateur est loggué
	*/
	public bool isSignedIn ()
	{
		return AndroidPlugin.GameServices.isSignedIn ();
	}

	/**
	* Initialisation des in apps
	*/
	public void initInApp ()
	{
		if (!inApp) {
			return;
		}

	}

	/**
	 * Ajoute une in app
	 */
	public void addInApp(string inAppIden)
	{
		if (!inApp) {
			return;
		}
	}

	/**
	 * Initialisation du inapp
	 */
	public void startInApp()
	{
		if (!inApp) {
			return;
		}
	}

	/**
	* Récupérer toutes les informations des in apps
	*/
	public void retrieveInfoInApp ()
	{
		if (!inApp) {
			return;
		}

	}

	/**
	* Acheter une fonctionnalité
	*/
	public void showBuyFeature (string featureID, string title, string desc, string developerPayload)
	{
		if (!inApp) {
			return;
		}

		AndroidPlugin.Inapp.purchaseItem(featureID.ToLower(), developerPayload);
	}

	/**
	 * Restorer les achats
	 */
	public void restorePurchases ()
	{
		if (!inApp) {
			return;
		}

		AndroidPlugin.Inapp.loadPurchaseDetails();
	}

	/**
	* Aller sur la page Facebook
	*/
	public void showFacebook (string idPage)
	{
		#if UNITY_ANDROID
		AndroidPlugin.Core.showBrowser("https://m.facebook.com/" + idPage);
		#endif
	}

	/**
	* Message de partage
	*/
	public void share (string msg, string subject, string title)
	{
		#if UNITY_ANDROID
		AndroidPlugin.Core.share(msg, subject, title, "https://games.example/BubbleBlast3D/");
		#endif
	}

	/**
	* Sauvegarder une image dans l'album
	*/
	public void saveImageInAlbum (string path, GameObject target, string callback)
	{
    	targetSIA = target;
		callbackSIA = callback;
		pathSIA = path;
	}

  private void OnFinishSaveImageInAlbum(String n) {
    if (targetSIA != null) {
      targetSIA.SendMessage(callbackSIA, pathSIA, SendMessageOptions.DontRequireReceiver);
    }
    targetSIA = null;
  }

	public void cancelAllNotifications ()
	{
	}

	/**
	* Créer une notification
	*/
	public void notify (int seconds, string msg)
	{
	}

	/**
	* Afficher une page web
	*/
	public void showWeb (string title, string url)
	{
		#if UNITY_ANDROID
		AndroidPlugin.Core.showBrowser(url);
		#endif
	}

	/**
	 * Cloud iCloud
	 */
	public void initCloud ()
	{
		if (!cloud) {
			return;
		}

		if (! AndroidPlugin.GameServices.isSignedIn () ) {
			return;
		}

		AndroidPlugin.GameServices.AppState.load(0);
	}

	public void resetCloud ()
	{
		if (!cloud) {
			return;
		}
	}

	public void saveBoolForCloud (string key, bool val)
	{
		if (!cloud) {
			return;
		}
	}
	
	public void saveIntForCloud (string key, int val)
	{
		if (!cloud) {
			return;
		}
	}
	
	public void saveFloatForCloud (string key, float val)
	{
		if (!cloud) {
			return;
		}

	}

	public void saveStringForCloud (string key, string val)
	{
		if (!cloud) {
			return;
		}
	}

	public void saveBytesForCloud (string key, byte[] data, int length)
	{
		if (!cloud) {
			return;
		}
	}

	public void saveDataForCloud(byte[] data, int length) 
	{
		if (!cloud) {
			return;
		}

		AndroidPlugin.GameServices.AppState.updateImmediate(0, data);
	}

	public string getPName ()
	{
		return AndroidPlugin.Core.getPackageName();
	}

	/**
	 * Délégation changement de valeur dans le Cloud
	 */
	public event PluginCloudDelegate CloudChange;

	public void getTypeInApp(string str, out InAppType type, out string identifier) {
		string[] str2 = str.Split('/');
		type = (InAppType)(int.Parse(str2[0]));
		identifier = str2[1];
	}

	public void transactionOk(String idInApp) {
		if (InAppTransaction != null) {
			InAppType type;
			String mIdentifier;
			getTypeInApp(idInApp, out type, out mIdentifier);

			InAppTransaction(true, type, mIdentifier);
		}
	}
	
	public void transactionNok(String idInApp) {
		if (InAppTransaction != null) {
			InAppType type;
			String mIdentifier;
			getTypeInApp(idInApp, out type, out mIdentifier);
		
			InAppTransaction(false, type, mIdentifier);
		}
	}

	public void transaction(bool buy, InAppType type, string idInApp) {
		if (InAppTransaction != null) {
			InAppTransaction(buy, type, idInApp); // on déclenche la délégation
		}
	}

	public void retrievePrice(String idInApp) {
		string[] parts = idInApp.Split('/');
		foreach (InApp ia in listInApp) 
		{
			if (ia.identifier == parts[0]) 
			{
				ia.price = parts[1];
				InAppPrice(parts[0], parts[1]);
				break;
			}
		}
	}
	
	public void retrievePrice(string idInApp, string price) {
		if (InAppPrice != null) {
			InAppPrice (idInApp, price); // on déclenche la délégation
		}
	}

	/**
	 * Récupère le prix de l'objet in app
	 */
	public String getPrice(String idInApp) {
		foreach (InApp ia in listInApp) {
			if (ia.identifier == idInApp) {
				return ia.price;
			}
		}
		return null;
	}

	/**
	 * Fonction Android pour savoir si une value a été modifiée dans le Cloud
	 */
	public void changeCloudValue (string keyvalue)
	{
		if (CloudChange != null) {
			CloudChange(keyvalue);
		}
	}

	/**
	 * Délégation pour quand le Cloud a fini de se mettre à jour
	 */
	public event PluginFinishCloudDelegate CloudFinish;

	public void finishChangeCloud (string keyvalue)
	{
		if (CloudFinish != null) {
			CloudFinish();
		}
	}

	/**
	 * Délégation pour recevoir les datas du Cloud
	 */
	public event PluginDataCloudDelegate CloudData;

	public void DataCloud (string data)
	{
		byte[] textBytes = System.Convert.FromBase64String(data);
		DataCloud(textBytes);
	}

	public void DataCloud (byte[] data)
	{
		if (CloudData != null) {
			CloudData(data);
		}
	}

	/**
	 * Délégation lorsque l'utilisateur se connecte
	 */
	public event PluginSignInDelegate SignIn;

	public void sign()
	{
		if (SignIn != null)
			SignIn();
	}

	public delegate void PluginCloudDelegate (string keyvalue);

	public delegate void PluginDataCloudDelegate (byte[] data);
	
	public delegate void PluginFinishCloudDelegate ();

	public delegate void PluginInAppDelegate (bool buy, InAppType type, string idInApp);

	public delegate void PluginInAppPriceDelegate (string idInApp, string price);

	public delegate void PluginSignInDelegate ();
}
