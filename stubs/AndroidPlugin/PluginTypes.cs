// Stands in for the Android plugin's companion types (global namespace): what PluginScript's inspector lists hold.
using System;
using UnityEngine;

public enum InAppType { InAppBuyed, InAppRestored, InAppRefound, InAppFailed, InAppCanceled }

[Serializable]
public class InApp
{
	public string identifier;
	public string price;
}

[Serializable]
public class Achievement
{
	public string idAndroid;
}

[Serializable]
public class Leaderboard
{
}

[Serializable]
public class Pub
{
}

[Serializable]
public class PubAndroid
{
	public string identifier;
	public AdProvider provider;
	public AdType type;
	public AdPos posX;
	public AdPos posY;
}

public enum AdProvider { AdMob }

public enum AdType { SMARTBANNER, LEADERBOARD, BANNER }

[Flags]
public enum AdPos { CenterHorizontal = 2, Bottom = 32 }

public static class PubChooser
{
	public enum DeviceType { Phone, SmallTablet, Tablet }

	// By the screen's diagonal in inches: under 6 a phone, under 9 a small tablet.
	public static DeviceType getDeviceType ()
	{
		float w = Screen.width / Screen.dpi;
		float h = Screen.height / Screen.dpi;
		float inches = Mathf.Sqrt(w * w + h * h);
		if (inches < 6f) return DeviceType.Phone;
		if (inches < 9f) return DeviceType.SmallTablet;
		return DeviceType.Tablet;
	}
}
