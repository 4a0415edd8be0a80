using Xunit;

public class RulesLevelDataTests {
	// A pack without a file and a level outside its pack give null; LoadData reads each pack file
	// once and keeps what it read.
	[Fact]
	public void missingPacksAndLevelsAreNullAndDataIsReadOnce() {
		Play.start();
		Assert.Null(LevelLoader.LoadWorld(3));
		Assert.Null(LevelLoader.LoadLevel(3, 0));
		Assert.Null(LevelLoader.LoadLevel(2, 100));
		Assert.Null(LevelLoader.LoadLevel(2, -1));
		Assert.Equal(LevelLoader.LoadWorld(2).levels[99].bubbles, LevelLoader.LoadLevel(2, 99).bubbles);

		LevelLoader.BBData data = LevelLoader.LoadData();
		Assert.Equal(100, data.worlds.Length);
		Assert.Equal(100, data.worlds[1].levels.Length);
		Assert.Null(data.worlds[2]);
		Assert.Same(data, LevelLoader.LoadData());
	}
}
