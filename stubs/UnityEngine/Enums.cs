// Stands in for Unity's enums: KeyCode, SendMessageOptions, RuntimePlatform, SystemLanguage (the values the game names).
namespace UnityEngine
{
	public enum KeyCode
	{
		Escape = 27,
	}

	public enum SendMessageOptions
	{
		DontRequireReceiver = 1,
	}

	public enum RuntimePlatform
	{
		Android = 11,
	}

	public enum SystemLanguage
	{
		Chinese = 6,
		Czech = 7,
		English = 10,
		Finnish = 13,
		French = 14,
		German = 15,
		Greek = 16,
		Indonesian = 20,
		Italian = 21,
		Japanese = 22,
		Korean = 23,
		Lithuanian = 25,
		Norwegian = 26,
		Polish = 27,
		Portuguese = 28,
		Romanian = 29,
		Russian = 30,
		SerboCroatian = 31,
		Spanish = 34,
		Swedish = 35,
		Turkish = 37,
		ChineseSimplified = 40,
		Unknown = 42,
	}
}
