using System;
using System.Globalization;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class Job19SmallComponentsTests {
	// From the example's start: CubeSpawn drops a copy every 2 s (a red-tinted cube, or now and
	// then the logo cube); AnimMorphByScriptSample drives its shape with |sin(time)|; MeshCombine
	// merges the shown children with a mesh into their parent.
	[Fact]
	public void spawnerMorphAndMeshCombine() {
		UnityEngine.Random.InitState(3);
		// With the engine's log on, a combine handed empty slots is seen.
		Environment.SetEnvironmentVariable("UNITY_LOG", "1");
		string printed;
		try {
			printed = Play.components();
		} finally {
			Environment.SetEnvironmentVariable("UNITY_LOG", null);
		}

		int cubes = 0, logos = 0;
		foreach (Match m in Regex.Matches(printed, @"spawned: (\S+) (.+) RGBA\(([\d.]+), ([\d.]+), ([\d.]+), ")) {
			if (m.Groups[1].Value == "CubeLogo(Clone)") {
				logos++;
				Assert.Equal("Logo", m.Groups[2].Value);
			} else {
				cubes++;
				Assert.Equal("Cube(Clone)", m.Groups[1].Value);
				Assert.Equal("1.000", m.Groups[3].Value);
				Assert.Equal(m.Groups[4].Value, m.Groups[5].Value);
				Assert.InRange(float.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture), 0.1f, 0.4f);
			}
		}
		Assert.Equal(5, cubes + logos);
		Assert.True(logos > 0 && cubes > 0);
		MatchCollection weights = Regex.Matches(printed, @"morph: at ([\d.]+) s smile weighs ([\d.]+)");
		Assert.Equal(10, weights.Count);
		foreach (Match m in weights) {
			float t = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
			Assert.InRange(float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) - Mathf.Abs(Mathf.Sin(t)), -0.01f, 0.01f);
		}

		Assert.Contains("combined: 8 vertices from Rock, Tree in Stone (Instance); skipped Hidden, Empty", printed);
		Assert.Equal(new[] { new Vector3(1, 0, 0), new Vector3(2, 0, 0), new Vector3(1, 1, 0), new Vector3(2, 1, 0),
			new Vector3(0, 2, 0), new Vector3(1, 2, 0), new Vector3(0, 3, 0), new Vector3(1, 3, 0) },
			GameObject.Find("Decor").GetComponent<MeshFilter>().sharedMesh.vertices);
		Assert.True(GameObject.Find("Decor").GetComponent<Renderer>().enabled);
		Assert.DoesNotContain("Combine mesh instance", printed);
		// A parent with no shown child mesh keeps its own look.
		GameObject bare = new GameObject("Bare");
		new MeshCombine().combineMeshes(bare);
		Assert.Null(bare.GetComponent<Renderer>().sharedMaterial);
		Assert.Empty(Engine.exceptions);
	}
}
