using UnityEngine;
using Xunit;

public class Job17BubbleLooksTests {
	static readonly Color[] sand = {
		new Color(0.78039217f, 0.7019608f, 0, 1), new Color(0.8745098f, 0.8745098f, 0.8745098f, 1),
		new Color(0.5058824f, 0.57254905f, 1, 1), new Color(1, 0.72156864f, 0.72156864f, 1) };

	static string look(string part) {
		return Program.find(part, 0).GetComponent<Renderer>().sharedMaterial.name;
	}

	[Fact]
	public void partsFollowTheBodyColourAndTheBubbleGrows() {
		Play.start();
		SecurePrefs.SetString("buddy1", "BBEyeLeft,BBEyeRight,BBItemBunnyEars,BBItemPowerstar");
		Play.openLevel(1, 1);
		Transform bubble = Program.find("BubbleBlast-12", 0).transform;
		Assert.Equal(48f, bubble.localScale.x, 3);
		Assert.Equal("BBGreen", look("BunnyEarLeft"));
		Assert.Equal(0.6f, Camera.main.aspect);
		Assert.Contains(Program.find("Ground", 0).GetComponent<Renderer>().material.color, sand);

		// Medium to big: the body turns red with its ears and star, and the bubble grows to full size.
		Play.tap("BubbleBlast-12");
		Assert.Equal(64f, bubble.localScale.x, 3);
		foreach (string part in new[] { "BBBody", "BunnyEarLeft", "BunnyEarRight", "Star" }) {
			Assert.Equal("BBRed", look(part));
		}

		// Frankenstein's head has its own materials, picked by the body's colour.
		SecurePrefs.SetString("buddy1", "BBEyeLeft,BBItemFrankenstein");
		Play.tap("BubbleBlast-12");
		Play.click("GoodJobReload");
		Play.tap("BubbleBlast-12");
		Assert.Equal("FrankenRed", look("FrankenHead"));
		Assert.Empty(Engine.exceptions);
	}
}
