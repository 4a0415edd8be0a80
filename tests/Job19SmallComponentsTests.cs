using UnityEngine;
using Xunit;

public class Job19SmallComponentsTests {
	// CubeSpawn drops a copy every 2 s (a red-tinted cube, or now and then the logo cube);
	// AnimMorphByScriptSample drives its shape with |sin(time)|; MeshCombine merges the drawn
	// children into their parent.
	[Fact]
	public void spawnerMorphAndMeshCombine() {
		Engine.Reset();
		Random.InitState(3);
		Transform prefabs = SceneKit.prefabHolder("Prefabs");
		CubeSpawn spawn = new GameObject("CubeSpawn").AddComponent<CubeSpawn>();
		spawn.m_cubePrefab = SceneKit.drawn("Cube", prefabs, "Cube", Vector3.zero).gameObject;
		spawn.m_cubelogoPrefab = SceneKit.drawn("CubeLogo", prefabs, "Logo", Vector3.zero).gameObject;
		GameObject face = new GameObject("Face");
		PolyMorpher morph = face.AddComponent<PolyMorpher>();
		face.AddComponent<AnimMorphByScriptSample>().m_shapeName = "smile";
		Engine.Run(10f);

		int cubes = 0, logos = 0;
		foreach (GameObject go in Engine.AllObjects()) {
			if (go.name == "CubeLogo(Clone)") {
				logos++;
				Assert.Equal("Logo", go.GetComponent<Renderer>().sharedMaterial.name);
			} else if (go.name == "Cube(Clone)") {
				cubes++;
				Color c = go.GetComponent<Renderer>().sharedMaterial.color;
				Assert.Equal(1f, c.r);
				Assert.Equal(c.g, c.b);
				Assert.InRange(c.g, 0.1f, 0.4f);
			}
		}
		Assert.Equal(5, cubes + logos);
		Assert.True(logos > 0 && cubes > 0);
		Assert.Equal(Mathf.Abs(Mathf.Sin(Time.time - Time.deltaTime)), morph.GetShapeWeight("smile"), 4);

		GameObject decor = new GameObject("Decor");
		MeshRenderer rock = SceneKit.drawn("Rock", decor.transform, "Stone", new Vector3(1, 0, 0));
		MeshRenderer tree = SceneKit.drawn("Tree", decor.transform, "Leaf", new Vector3(0, 2, 0));
		MeshRenderer hidden = SceneKit.drawn("Hidden", decor.transform, "Leaf", new Vector3(0, 5, 0));
		hidden.enabled = false;
		foreach (MeshRenderer r in new[] { rock, tree, hidden }) {
			r.GetComponent<MeshFilter>().sharedMesh.vertices = new[] { Vector3.zero, Vector3.up };
		}
		new MeshCombine().combineMeshes(decor);
		Assert.Equal(new[] { new Vector3(1, 0, 0), new Vector3(1, 1, 0), new Vector3(0, 2, 0), new Vector3(0, 3, 0) },
			decor.GetComponent<MeshFilter>().sharedMesh.vertices);
		Assert.False(rock.enabled || tree.enabled || hidden.enabled);
		Assert.True(decor.GetComponent<MeshRenderer>().enabled);
		Assert.StartsWith("Stone", decor.GetComponent<MeshRenderer>().sharedMaterial.name);
		Assert.Empty(Engine.exceptions);
	}
}
