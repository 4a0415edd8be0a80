// Stands in for UnityEngine.Physics, Collider and BoxCollider: ray tests against axis-aligned boxes.
using System;

namespace UnityEngine {
	public class Collider : Component {
	}

	public class BoxCollider : Collider {
		public Vector3 size = Vector3.one;
	}

	public static class Physics {
		// The nearest BoxCollider of an active object that the ray enters. A box is centred on its
		// transform's world position, lossy scale times size; rotation is ignored.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit();
			float best = float.PositiveInfinity;
			foreach (GameObject go in Engine.objects) {
				if (go.destroyed || !go.activeInHierarchy) continue;
				foreach (Component c in go.components) {
					BoxCollider box = c as BoxCollider;
					if (box == null) continue;
					Vector3 mid = go.transform.position;
					Vector3 ext = Vector3.Scale(go.transform.lossyScale, box.size) / 2f;
					float t = enter(ray, mid, new Vector3(Math.Abs(ext.x), Math.Abs(ext.y), Math.Abs(ext.z)));
					if (t >= 0f && t < best) {
						best = t;
						hitInfo.collider = box;
					}
				}
			}
			return best < float.PositiveInfinity;
		}

		// Distance along the ray to where it enters the box, or -1 when it misses (or starts inside).
		static float enter(Ray ray, Vector3 mid, Vector3 ext) {
			float tMin = float.NegativeInfinity, tMax = float.PositiveInfinity;
			for (int i = 0; i < 3; i++) {
				float o = i == 0 ? ray.origin.x : i == 1 ? ray.origin.y : ray.origin.z;
				float d = i == 0 ? ray.direction.x : i == 1 ? ray.direction.y : ray.direction.z;
				float lo = (i == 0 ? mid.x - ext.x : i == 1 ? mid.y - ext.y : mid.z - ext.z);
				float hi = (i == 0 ? mid.x + ext.x : i == 1 ? mid.y + ext.y : mid.z + ext.z);
				if (d == 0f) {
					if (o < lo || o > hi) return -1f;
					continue;
				}
				float t1 = (lo - o) / d, t2 = (hi - o) / d;
				tMin = Math.Max(tMin, Math.Min(t1, t2));
				tMax = Math.Min(tMax, Math.Max(t1, t2));
			}
			return tMin <= tMax && tMin >= 0f ? tMin : -1f;
		}
	}
}
