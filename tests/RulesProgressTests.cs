using System.Globalization;
using UnityEngine;
using Xunit;

// Progress kept over the level packs, and the hint allowance.
public class RulesProgressTests {
	[Fact]
	public void bestScoreKeptAndPackLastLevelOpensTheNextPack() {
		Play.start();
		LevelManager lm = LevelManager.Instance;
		GamePref pref = lm.gamePref;
		Assert.True(pref.packs[0].unlocked && pref.packs[0].levels[0].unlocked);
		Assert.False(pref.packs[0].levels[1].unlocked);
		Assert.False(pref.packs[1].unlocked);

		lm.setLevelScore(0, 0, 100);
		lm.setLevelScore(0, 0, 40);
		Assert.Equal(100, pref.packs[0].levels[0].score);
		Assert.True(pref.packs[0].levels[1].unlocked);
		Assert.False(pref.packs[0].levels[2].unlocked);
		lm.setLevelScore(0, 0, 150);
		lm.setLevelScore(0, 1, 30);
		Assert.Equal(180, pref.getChallengeScore());

		lm.setTopLevelNum(5);
		lm.setTopLevelNum(3);
		Assert.Equal(5, lm.topLevelNum());

		lm.setLevelScore(0, 99, 10);
		Assert.True(pref.packs[1].unlocked && pref.packs[1].levels[0].unlocked);
		Assert.False(pref.packs[1].levels[1].unlocked);
		// Progress has a pack for each pack file; the last one's last level opens nothing.
		Assert.Equal(2, pref.packs.Count);
		lm.setLevelScore(1, 99, 10);

		// All of it is read back by the next start.
		Play.start(true);
		pref = LevelManager.Instance.gamePref;
		Assert.Equal(150, pref.packs[0].levels[0].score);
		Assert.True(pref.packs[0].levels[2].unlocked);
		Assert.True(pref.packs[1].unlocked && pref.packs[1].levels[0].unlocked);
		Assert.Equal(200, pref.getChallengeScore());
		Assert.Equal(5, LevelManager.Instance.topLevelNum());
		Assert.Empty(Engine.exceptions);
	}

	[Fact]
	public void oneFreeHintADayUnlessBoughtAndGivenHintsRemembered() {
		Play.start();
		HintManager hints = HintManager.Instance;
		Assert.True(hints.CanGetHint());
		hints.addHint(1, 11);
		Assert.False(hints.CanGetHint());
		Assert.True(hints.isAlreadyGivenHint(1, 11));
		Assert.False(hints.isAlreadyGivenHint(1, 1));
		Assert.False(hints.isAlreadyGivenHint(11, 1));
		hints.addHint(1, 11);
		Assert.Equal("1-11", SecurePrefs.GetString("givenHint", ""));
		// The day's hint is back once the stored day is another one.
		SecurePrefs.SetString("lastHintDate", "2000-01-01");
		Assert.True(hints.CanGetHint());
		// The day is written alike whatever the device's language (a Thai calendar counts 2569).
		CultureInfo culture = CultureInfo.CurrentCulture;
		CultureInfo.CurrentCulture = new CultureInfo("th-TH");
		hints.addHint(2, 3);
		CultureInfo.CurrentCulture = culture;

		Play.start(true);
		hints = HintManager.Instance;
		Assert.False(hints.CanGetHint());
		Assert.True(hints.isAlreadyGivenHint(2, 3) && hints.isAlreadyGivenHint(1, 11));
		// Bought: every hint may be had and none uses up the day's one.
		GlobalManager.Instance.boughtAllSolutions();
		Assert.True(hints.CanGetHint());
		SecurePrefs.SetString("lastHintDate", "2000-01-01");
		hints.addHint(1, 5);
		Assert.Equal("2000-01-01", SecurePrefs.GetString("lastHintDate", ""));
		Assert.True(hints.isAlreadyGivenHint(1, 5));
	}
}
