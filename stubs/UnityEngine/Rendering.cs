// Stands in for Unity's rendering types: Renderer, MeshRenderer, Material, Shader, Mesh, MeshFilter, CombineInstance.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		bool isEnabled = true;
		Material current;

		public bool enabled { get { return isEnabled; } set { isEnabled = value; } }

		public Material sharedMaterial { get { return current; } set { current = value; } }

		// The first get swaps the shared material for this renderer's own copy, as Unity does.
		public Material material
		{
			get
			{
				if (current == null) return null;
				if (current.instanceOf != this) {
					current = new Material(current);
					current.name = current.name + " (Instance)";
					current.instanceOf = this;
				}
				return current;
			}
			set { current = value; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class Shader : Object
	{
		public static Shader Find(string name)
		{
			Shader s = new Shader();
			s.name = name;
			return s;
		}
	}

	public class Material : Object
	{
		// The renderer this material was copied for by Renderer.material, if any.
		internal Renderer instanceOf;

		public Shader shader;
		Color tint = Color.white;

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Material(Material source)
		{
			name = source.name;
			shader = source.shader;
			tint = source.tint;
		}

		public Color color { get { return tint; } set { tint = value; } }
	}

	public class Mesh : Object
	{
		// The mesh filter this mesh was copied for by MeshFilter.mesh, if any.
		internal MeshFilter instanceOf;

		Vector3[] verts = new Vector3[0];

		public Vector3[] vertices { get { return (Vector3[])verts.Clone(); } set { verts = value == null ? new Vector3[0] : (Vector3[])value.Clone(); } }

		// Replaces this mesh with every instance's vertices moved by its matrix, one after another;
		// an instance with no mesh is reported as an error and left out.
		public void CombineMeshes(CombineInstance[] combine)
		{
			List<Vector3> v = new List<Vector3>();
			for (int i = 0; i < combine.Length; i++) {
				if (combine[i].mesh == null) {
					Debug.LogError("Combine mesh instance " + i + " is null.");
					continue;
				}
				foreach (Vector3 p in combine[i].mesh.verts) v.Add(combine[i].transform.MultiplyPoint3x4(p));
			}
			verts = v.ToArray();
		}
	}

	public class MeshFilter : Component
	{
		Mesh current;

		public Mesh sharedMesh { get { return current; } set { current = value; } }

		// The first get swaps the shared mesh for this filter's own copy (an empty one when there is none).
		public Mesh mesh
		{
			get
			{
				if (current == null || current.instanceOf != this) {
					Mesh copy = new Mesh();
					if (current != null) {
						copy.name = current.name + " Instance";
						copy.vertices = current.vertices;
					}
					copy.instanceOf = this;
					current = copy;
				}
				return current;
			}
			set { current = value; }
		}
	}

	public struct CombineInstance
	{
		public Mesh mesh { get; set; }
		public Matrix4x4 transform { get; set; }
	}
}
