// Stands in for UnityEngine.Camera: screen/world mapping of a full-screen camera looking down its +z.
using System;

namespace UnityEngine {
	public sealed class Camera : Behaviour {
		public bool orthographic;
		public float orthographicSize = 5f;
		public float fieldOfView = 60f;
		public float nearClipPlane = 0.3f;
		float fixedAspect = -1f;

		// Screen width / height unless a script set it.
		public float aspect {
			get { return fixedAspect > 0f ? fixedAspect : (float)Screen.width / Screen.height; }
			set { fixedAspect = value; }
		}

		public Rect pixelRect { get { return new Rect(0f, 0f, Screen.width, Screen.height); } }

		// The first active, enabled camera tagged MainCamera.
		public static Camera main {
			get {
				foreach (GameObject go in Engine.objects) {
					if (go.destroyed || go.tag != "MainCamera" || !go.activeInHierarchy) continue;
					Camera cam = go.GetComponent<Camera>();
					if (cam != null && cam.enabled) return cam;
				}
				return null;
			}
		}

		// Half the view's width and height at distance 1 (perspective) or in world units (orthographic).
		Vector2 halfExtent() {
			float h = orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
			return new Vector2(h * aspect, h);
		}

		public Ray ScreenPointToRay(Vector3 position) {
			Rect r = pixelRect;
			Vector2 half = halfExtent();
			float nx = (position.x - r.x) / r.width * 2f - 1f;
			float ny = (position.y - r.y) / r.height * 2f - 1f;
			Quaternion rot = transform.rotation;
			if (orthographic) {
				Vector3 local = new Vector3(nx * half.x, ny * half.y, nearClipPlane);
				return new Ray(transform.position + rot * local, rot * Vector3.forward);
			}
			return new Ray(transform.position, rot * new Vector3(nx * half.x, ny * half.y, 1f));
		}

		// Pixels from the bottom left; z is the distance in front of the camera.
		public Vector3 WorldToScreenPoint(Vector3 position) {
			Rect r = pixelRect;
			Vector2 half = halfExtent();
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float d = orthographic || local.z == 0f ? 1f : local.z;
			float nx = local.x / d / half.x;
			float ny = local.y / d / half.y;
			return new Vector3(r.x + (nx + 1f) / 2f * r.width, r.y + (ny + 1f) / 2f * r.height, local.z);
		}
	}
}
