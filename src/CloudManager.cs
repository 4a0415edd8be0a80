/*
 * Syncs saved preferences with cloud app-state slot 0 through the Android plugin's game services.
 * Start requests that slot and builds the list of keys to sync. The load callback,
 * loadDataFromCloud (reached through HandleCloudData on iOS), marks data as loaded. When the cloud
 * text carries a higher version counter than the local one, it wipes PlayerPrefs, writes every row
 * back and makes the game reload its state. saveCloud runs on pause, but only after a load and
 * while signed in; it writes a version line followed by one name;value line per key. Conflicts
 * keep whichever copy has the higher version.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;
using AndroidPlugin;

public class CloudManager : MonoBehaviour {

	
	
	/// <summary>
	/// One preference to sync: its name, and whether it is stored through SecurePrefs, which
	/// decides how saveCloud writes the row.
	/// </summary>
	public class objPref {
		private string _name;
		private bool _isCrypted;
	
		public objPref(string n,bool c) {
			name=n;
			isCrypted=c;
		}
		public string name {
			get {
				return _name;
			}
			set {
				_name = value;
			}
		}
		public bool isCrypted {
			get {
				return _isCrypted;
			}
			set {
				_isCrypted = value;
			}
		}
	}
	
	private static CloudManager instance = null;
	public static CloudManager Instance {
		get {
			return instance;
		}
	}
	
	/// <summary>
	/// Set by any load callback, even one with null data. Until then saveCloud refuses to upload.
	/// </summary>
	private bool DataLoadedFromCloud;
	
	public List<objPref> prefKeys;
	private bool started;
	
	void Awake() {		
		if (instance != null && instance != this) {
			Destroy(this);
			Destroy(gameObject);
			return;
		} else {
			instance = this;
		}
		DontDestroyOnLoad(this);		
	}

	
	// iOS ----------------------
	private void HandleCloudData(byte[] data) {
		Debug.Log("IOS RECUP CLOUD DATA !!!!");	
		loadDataFromCloud(0,0,data);
	}
		
	// -----------------------	
	
	
	// Use this for initialization
	void Start () {

		// Requests the same slot 0 that saveCloud later writes.
		AndroidPlugin.GameServices.AppState.load(0);

		prefKeys = new List<objPref>();
				
		prefKeys.Add(new objPref("buddy1",true));
		prefKeys.Add(new objPref("bestArcadeScore",true));
		prefKeys.Add(new objPref("bestChallengeScore",true));
		prefKeys.Add(new objPref("soundIsOn",true));
   		prefKeys.Add(new objPref("musicIsOn",true));
		prefKeys.Add(new objPref("BoughtAllItems",true));
		prefKeys.Add(new objPref("BoughtAllSolutions",true));
		prefKeys.Add(new objPref("CounterBubbleTapped",true));
		prefKeys.Add(new objPref("CounterArcadeLost",true));
		prefKeys.Add(new objPref("unlimitedHints",true));
		prefKeys.Add(new objPref("lastHintDate",true));
		prefKeys.Add(new objPref("givenHint",true));
		prefKeys.Add(new objPref("lastPack",true));
		prefKeys.Add(new objPref("lastLevel",true));
		prefKeys.Add(new objPref("topLevel",true));
		prefKeys.Add(new objPref("packs",true));
						
		// Adds one key per pack index, pack0 up to packMax minus one.
		for (int i=0;i<LevelManager.packMax;i++) {
			prefKeys.Add(new objPref("pack"+i,true));			
		}
		
		// SecurePrefs key
		prefKeys.Add(new objPref("3pWBKLK2X1O3+",false));
		
		// The pause handler saves only once this is set, because prefKeys is built just above.
		started = true;
	}
	
	void OnApplicationPause(bool pauseStatus) {
		if (pauseStatus) {
			if (started) {
				saveCloud();
			}
		}
	}
	
	public void saveCloud() {
		if (!DataLoadedFromCloud) {
			Debug.LogWarning("No data loaded from cloud");
			return;
		}
		if (!AndroidPlugin.GameServices.isSignedIn()) {
			Debug.LogWarning("NO CLOUD SAVE, MUST BE SIGNED IN");
			return;
		}
		
		StringBuilder sb = new StringBuilder();

		// The first line is the version counter, for example "12\nname;value\n...".
		sb.Append(GlobalManager.Instance.getCounterCloudVersion()).Append("\n");
		for (int i=0;i<prefKeys.Count;i++) {
			if (prefKeys[i].isCrypted) {
				// Crypted keys are written as the name passed through SecurePrefs.Encrypt and the
				// value from RAWGetString. On load, both are written back unchanged with
				// PlayerPrefs.SetString.
				sb.Append(SecurePrefs.Encrypt(prefKeys[i].name)).Append(";").Append(SecurePrefs.RAWGetString(prefKeys[i].name)).Append("\n");				
			} else {
				sb.Append(prefKeys[i].name).Append(";").Append(PlayerPrefs.GetString(prefKeys[i].name,string.Empty)).Append("\n");
			}
		}
		Debug.Log("data to cloud : " + sb.ToString().Substring(0,100) + "...");
		AndroidPlugin.GameServices.AppState.updateImmediate(0,GetBytes(sb.ToString()));
	}
	
	public void loadDataFromCloud(int statusCode,int stateKey,byte[] data) {
		DataLoadedFromCloud = true;
		Debug.Log("Recup cloud : statusCode = " + statusCode + " / stateKey = " + stateKey + " / " + data);
		if (data==null) {
			return;			
		}
		string s = GetString(data);
		Debug.Log("data txt from cloud : " + s.Substring(0,100) + "...");
		string[] rows = s.Split("\n".ToCharArray());
		// For example, a cloud version of 12 against a local 10 is injected; an equal or lower
		// version is ignored.
		int v = int.Parse(rows[0]);
		if (v>GlobalManager.Instance.getCounterCloudVersion()) {
			Debug.Log ("version cloud plus récente on l'injecte !!!!");			
			// Wiping first stops local keys that are absent from the cloud text from surviving.
			PlayerPrefs.DeleteAll();PlayerPrefs.Save();			
			for (int i=1;i<rows.Length;i++) {
				if (rows[i]!=string.Empty) {
					string[] datas = rows[i].Split(";".ToCharArray());
					PlayerPrefs.SetString(datas[0],datas[1]);
				}
			}
			PlayerPrefs.SetInt("cloudversion",v);
			GlobalManager.Instance.CounterCloudVersion=v;
			// The version is stored first and SecurePrefs reloads its key from the restored data.
			// Only then are levels reloaded and items and solutions reset, before purchases are
			// re-requested.
			SecurePrefs.reloadKey();
			PlayerPrefs.Save();
			LevelManager.Instance.reloadGamePref();
			GlobalManager.Instance.refundedAllItems();	
			GlobalManager.Instance.refundedAllSolutions();	
			GlobalManager.Instance.RequestRestorePurchase();
		} else {
			Debug.Log ("version cloud plus ancienne on la laisse de coté");
		}
	}	
	
	public void CloudStateConflict(int stateKey,string resolvedVersion,byte[] localData,byte[] serverData) {
		// Only the first line of each copy is compared; a tie goes to the server copy.
		int localVersion = int.Parse(GetString(localData).Split("\n".ToCharArray())[0]);		
		int serverVersion = int.Parse(GetString(serverData).Split("\n".ToCharArray())[0]);
		if (localVersion>serverVersion) {
			AndroidPlugin.GameServices.AppState.resolve(stateKey,resolvedVersion,localData);
		} else {
			AndroidPlugin.GameServices.AppState.resolve(stateKey,resolvedVersion,serverData);
		}
	}
	
	
    private static byte[] GetBytes(string str)
    {
        // Copies the string's UTF-16 code units as raw memory, two bytes per char, in machine byte
        // order. For example, "ab" becomes 4 bytes. GetString reverses this, so both ends must use
        // these helpers.
        byte[] bytes = new byte[str.Length * sizeof(char)];
        System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
        return bytes;
    }
 
    private static string GetString(byte[] bytes)
    {
        char[] chars = new char[bytes.Length / sizeof(char)];
        System.Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
        return new string(chars);
    }
}
