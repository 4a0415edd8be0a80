/*
 * Declares the shared enumerations the game uses for directions, buttons, sounds, music, menu
 * screens, game modes, bubble sizes and builder actions. Apart from enumDirectionRotate, every
 * member takes its value from its position, counting from zero, so inserting or reordering members
 * shifts the numbers of all later ones.
 */
namespace GlobalEnums {
	public enum enumDirection {
		top,
		left,
		bottom,
		right
	}
	
	public enum enumDirectionRotate {
		
		/// <summary>
		/// Each member occupies its own bit, from bit 0 to bit 7 in listed order, so several
		/// directions fit in one value: top | left is 2 | 8 = 10, and (value &amp; left) != 0 tests
		/// for left.
		/// </summary>
		topRight= 1 << 0, // Shift left by 0 bits
		top= 1 << 1, // Shift left by 1 bits
		topLeft= 1 << 2,
		left= 1 << 3,
		
		bottomLeft= 1 << 4,
		bottom= 1 << 5,
		bottomRight= 1 << 6,
		right= 1 << 7,
		
		/// <summary>
		/// Zero sets no bit, so it is also the default of an unassigned field.
		/// </summary>
		notSet = 0
	}

    /// <summary>
    /// None comes first and is therefore zero, the default for an unassigned field.
    /// </summary>
    public enum enumGameButtonType {
        None,
        GoodJobReload,
        GoodJobHome,
        GoodJobNext,
        GamePause,
        GameOverHint,
        GoodJobBubbleBlastBuilder,
        GameOverBubbleBlastBuilder,
        RateTheGame,
        EndOfPackNext,
        PausedMoreGames,
        PauseResume,
        PauseBubbleBlastBuilder,
		NewBonusNext,
		ItemLockedNext,
        UseHintYes,
        UseHintNo,
		BackButtonFromHint,
        BuyUnlimitedHints,
        BuyAllItems,
        WatchVideoRewardForHint
    }

	public enum enumButtonHome {
		None,
		Play,
		MoreGames,
		FaceBook,
		GameCenter,
		QuitYes,
		QuitNo,
		GameModeChallenge,
		GameModeArcade,
		HomeSettings,
		Share, 
		SettingsBack,
		SettingsMusicSwitch,
		SettingsSoundSwitch,
		SettingsBuyAllItems,
		SettingsRestorePurchase,
		DialogBack,
		DialogClose,
		SettingsBuyUnlimitedHints,
		SelectionPackBack,
		SelectionLevelBack,
		GameTypeBack,				
		GooglePlayGameServices,
		GameCenterBack,
		GameCenterAchievements,
		GameCenterLeaderBoards,
		GameCenterSignIn,
		GameCenterSignOut		
	}
	
	/// <summary>
	/// With no none member, a defaulted enumSound reads as bubble001.
	/// </summary>
	public enum enumSound {
		bubble001,   
		clap,        
		congrats,    
		ouh,         
		pop004,      
		alleluya,    
		hoho,
		
		blublublu001,
		blublublu002,
		blublublu003,
		
		bbSing001,
		bbSing002,
		bbSing003,
		bbSing004,
		bbSing005,
		bbSing006,
		bbSing007
	}
	
	public enum enumHomeRoot {
		None,
		Home,
		GameType,
		PackSelector,
		LevelSelector,
		Quit,
		Settings,		
		GameCenter
	};
	
	public enum enumGameMode {
		None,
		Challenge,		
		Arcade,		
		BotValidation
	};

	public enum enumBubbleState {
		none,
		micro,
		mini,
		medium,
		big
	};
	
	public enum enumBuilderSpecialButton {
		none,
		next,
		previous			
	};

	public enum enumItemSelectionType {
		None,
		Pack,
		Level
	};
	
	public enum enumOpenBuilderFrom {
		None,
		GoodJob,
		GameOver,
		Pause,
		Builder
	};
	
	public enum enumMusic {
		homeBGM,
		inGameBGM,
		endMelody		
	};	

	public enum enumOpenNewBonusFrom {
		None,
		GoodJob		
	};
	
	public enum enumButtonBuilderGUI {
        None,
        Save,
        Play,
        Load,
        Clean,
        RandomItems
    };

}
