/*
 * Declares two enums: nine achievement kinds, and four animation steps for a bubble.
 */
using UnityEngine;

namespace GlobalEnums
{
	public enum enumAchievement
	{
		LostArcadeGames,
		RetriedTimes,
		ArcadeModeUnlocked,
		UnlockedAllItems,
		UnlockedAllSolutions,
		FinishedLevelPack,
		BubbleBlastTapped,
		FacebookButton,
		MoreGamesButton
	}
	
	public enum enumAnimationBubbleStep
	{
		/// <summary>
		/// Default numbering gives step1 the value 0 and step4 the value 3.
		/// </summary>
		step1,
		step2,
		step3,
		step4,
	}
}
