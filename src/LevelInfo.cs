using System.Collections.Generic;

/// <summary>
/// One playable grid: 30 cell codes (column + row*5, 0 empty to 4 big) and its touch limit. The
/// arcade fields carry the server's level id and the taps the player made.
/// </summary>
public class LevelInfo {

	public int toucheMax;
	public int[] items;

	public string arcadeLevelId;
	public string arcadeSolution = "";
	public int arcadeSolutionCount;
	public string arcadeSolutionId;

	public List<TouchPosition> solutionPositionsTouches = new List<TouchPosition>();
}
