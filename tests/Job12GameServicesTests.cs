using AndroidPlugin;
using Xunit;

public class Job12GameServicesTests {
	// Signed in silently: achievements and scores go out; sign out, then sign in when asked.
	[Fact]
	public void signInOutAchievementsAndScores() {
		Play.start();
		Assert.Contains("<gplus_on>", Play.screen());
		Play.click("MoreGames");
		Assert.Contains("achievement unlock: YOUR_ACHIEVEMENT_ID_MORE_GAMES_BUTTON", Core.recorded);

		Play.click("GooglePlayGameServices");
		Play.click("GameCenterAchievements");
		Play.click("GameCenterLeaderBoards");
		Assert.Contains("achievements show", Core.recorded);
		Assert.Contains("leaderboards show", Core.recorded);
		Play.click("GameCenterSignOut");
		Assert.Contains("[UIRootGameCenter] \"Sign in\" \"Back\"", Play.screen());
		Play.click("GameCenterBack");
		Assert.Contains("<gplus_off>", Play.screen());

		// Asked from the home button: once signed in, the services screen opens.
		Play.click("GooglePlayGameServices");
		string s = Play.screen();
		Assert.Contains("[UIRootGameCenter] \"Achievements\" \"Leaderboards\" \"Sign out\" \"Back\"", s);
		Play.click("GameCenterBack");
		Assert.Contains("<gplus_on>", Play.screen());

		// A won level sends the challenge score.
		Play.win(1, 1);
		Assert.Contains("leaderboard submit: YOUR_LEADERBOARD_ID_PUZZLE 10", Core.recorded);
		Assert.Empty(UnityEngine.Engine.exceptions);
	}
}
