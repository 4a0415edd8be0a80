using System.Reflection;
using UnityEngine;
using Xunit;

public class RulesBubbleLooksTests {
	// The idle turn picks a random direction but never one that looks out over the bubble's own
	// edge of the grid: right-hand bubbles never turn right, top ones never up, and so on.
	[Fact]
	public void idleTurnNeverFacesTheBubblesOwnEdge() {
		Play.start();
		Play.reach(4);
		Play.openLevel(1, 5);
		MethodInfo turn = typeof(BBScript).GetMethod("launchRotateAnim", BindingFlags.Instance | BindingFlags.NonPublic);
		int corners = 0;
		foreach (BubbleBlastBase b in GameManager.Instance.bubbles) {
			string at = b.bb.bbPosition.ToString().ToLowerInvariant();
			if (at == "notset") continue;
			if (at == "topright" || at == "bottomright") corners++;
			TweenRotation tween = b.GetComponent<TweenRotation>();
			for (int i = 0; i < 100; i++) {
				turn.Invoke(b.bb, null);
				Vector3 to = tween.to;
				if (at.Contains("right")) Assert.True(to.y >= 0f, b.name + " at " + at + " turns to " + to);
				if (at.Contains("left")) Assert.True(to.y <= 0f, b.name + " at " + at + " turns to " + to);
				if (at.StartsWith("top")) Assert.True(to.x <= 0f, b.name + " at " + at + " turns to " + to);
				if (at.StartsWith("bottom")) Assert.True(to.x >= 0f, b.name + " at " + at + " turns to " + to);
			}
		}
		Assert.Equal(2, corners);
	}
}
