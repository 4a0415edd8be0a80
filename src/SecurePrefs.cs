using UnityEngine;
using System;
using System.Text;
using System.Security.Cryptography;

/// <summary>
/// PlayerPrefs with encrypted names and values (AES, Base64). The key is random per install and
/// kept in PlayerPrefs under KeyName; CloudManager syncs it in clear and writes the encrypted
/// entries back as they are, so Encrypt must give the same text for the same key.
/// </summary>
public static class SecurePrefs {

	private const string KeyName = "3pWBKLK2X1O3+";

	private static string loadedKey = null;
	private static byte[] aesKey;
	private static byte[] aesIV;

	/// <summary>
	/// Reads the install key, making one on first use. Checked on every access so a key replaced
	/// by the cloud copy or by a wipe of the prefs is picked up.
	/// </summary>
	private static void loadKey() {
		string k = PlayerPrefs.GetString(KeyName, string.Empty);
		if (k == string.Empty) {
			byte[] rnd = new byte[32];
			RandomNumberGenerator.Fill(rnd);
			k = Convert.ToBase64String(rnd);
			PlayerPrefs.SetString(KeyName, k);
			PlayerPrefs.Save();
		}
		if (k == loadedKey) return;
		byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(k));
		aesKey = hash;
		// A fixed IV keeps Encrypt deterministic, which the encrypted key names need.
		aesIV = new byte[16];
		Array.Copy(SHA256.HashData(hash), aesIV, 16);
		loadedKey = k;
	}

	public static void reloadKey() {
		loadedKey = null;
		loadKey();
	}

	public static string Encrypt(string value) {
		loadKey();
		using (Aes aes = Aes.Create()) {
			aes.Key = aesKey;
			byte[] plain = Encoding.UTF8.GetBytes(value);
			return Convert.ToBase64String(aes.EncryptCbc(plain, aesIV));
		}
	}

	/// <summary>
	/// Null when the text was not made with the current key.
	/// </summary>
	private static string Decrypt(string value) {
		loadKey();
		try {
			using (Aes aes = Aes.Create()) {
				aes.Key = aesKey;
				return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(value), aesIV));
			}
		} catch (Exception) {
			return null;
		}
	}

	/// <summary>
	/// The stored value, still encrypted ("" when unset).
	/// </summary>
	public static string RAWGetString(string key) {
		return PlayerPrefs.GetString(Encrypt(key), string.Empty);
	}

	public static string GetString(string key, string defaultValue) {
		string raw = RAWGetString(key);
		if (raw == string.Empty) return defaultValue;
		string v = Decrypt(raw);
		return v == null ? defaultValue : v;
	}

	public static void SetString(string key, string value) {
		PlayerPrefs.SetString(Encrypt(key), Encrypt(value));
		// The cloud copy is taken only when its version is higher, so every synced change counts.
		if (GlobalManager.Instance != null) {
			GlobalManager.Instance.getCounterCloudVersion();
			GlobalManager.Instance.addCounterCloudVersion();
		}
	}

	// Ints are stored as text too: the cloud restore writes every value back with SetString.
	public static int GetInt(string key, int defaultValue) {
		int v;
		return int.TryParse(GetString(key, string.Empty), out v) ? v : defaultValue;
	}

	public static void SetInt(string key, int value) {
		SetString(key, value.ToString());
	}
}
