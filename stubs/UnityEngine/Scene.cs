/*
 * Stand-in for the game engine's components (namespace UnityEngine): screen overlays, sound,
 * camera, art placeholders, box colliders with raycasts, and the Android bridge. There is no
 * renderer, sound device or Android here: overlays keep their rects and texts for the host to
 * print, a sound is only marked as played, and an Android call is written to the console.
 */
using System;
using System.Linq;

namespace UnityEngine
{
	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public Color color;

		/// <summary>Where the overlay lies on screen, in pixels from the bottom left.</summary>
		public Rect GetScreenRect ()
		{
			Vector3 p = transform.position;
			return new Rect (p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
	}

	public class AudioSource : Behaviour
	{
		public bool played;

		public void Play ()
		{
			played = true;
		}
	}

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Material : Object
	{
		public Texture mainTexture;
	}

	/// <summary>A perspective camera with a 60 degree vertical field of view.</summary>
	public class Camera : Behaviour
	{
		public static Camera main
		{
			get { return Engine.Objects.Where (o => o.tag == "MainCamera" && o.activeInHierarchy).Select (o => o.camera).FirstOrDefault (c => c != null); }
		}

		Vector3 View (Vector3 screen)
		{
			float halfHeight = (float)Math.Tan (Math.PI / 6);
			float halfWidth = halfHeight * Screen.width / Screen.height;
			return new Vector3 ((screen.x / Screen.width * 2 - 1) * halfWidth, (screen.y / Screen.height * 2 - 1) * halfHeight, 1f);
		}

		/// <summary>The world point under a screen point, at depth z in front of the camera.</summary>
		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			return transform.position + transform.rotation * (View (position) * position.z);
		}

		public Ray ScreenPointToRay (Vector3 position)
		{
			return new Ray (transform.position, transform.rotation * View (position));
		}
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	/// <summary>An axis-aligned box around its object's position.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3 (1, 1, 1);

		internal Vector3 Min { get { return transform.position - size * 0.5f; } }
		internal Vector3 Max { get { return transform.position + size * 0.5f; } }

		internal bool Overlaps (BoxCollider other)
		{
			Vector3 a = Min, b = Max, c = other.Min, d = other.Max;
			return a.x <= d.x && c.x <= b.x && a.y <= d.y && c.y <= b.y && a.z <= d.z && c.z <= b.z;
		}

		/// <summary>The distance along the ray to where it enters the box, or -1 if it misses.</summary>
		internal float Hit (Ray ray)
		{
			float near = 0f, far = float.MaxValue;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { Min.x, Min.y, Min.z }, hi = { Max.x, Max.y, Max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs (d[i]) < 1e-9f)
				{
					if (o[i] < lo[i] || o[i] > hi[i]) return -1f;
					continue;
				}
				float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				near = Math.Max (near, Math.Min (t1, t2));
				far = Math.Min (far, Math.Max (t1, t2));
			}
			return near <= far ? near : -1f;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}

	public static class Physics
	{
		/// <summary>The nearest collider active in the hierarchy that the ray meets within maxDistance.</summary>
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit { distance = float.MaxValue };
			foreach (BoxCollider box in Engine.Objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components).OfType<BoxCollider> ())
			{
				float t = box.Hit (ray);
				if (t >= 0 && t <= maxDistance && t < hitInfo.distance) hitInfo = new RaycastHit { collider = box, distance = t };
			}
			return hitInfo.collider != null;
		}
	}

	/// <summary>The bridge to Android's Java classes; there is no Android here, so a call is only written out.</summary>
	public class AndroidJavaClass
	{
		readonly string className;

		public AndroidJavaClass (string className)
		{
			this.className = className;
		}

		public void CallStatic (string methodName, params object[] args)
		{
			Console.WriteLine ("Android: " + className + "." + methodName + "(" + string.Join (", ", args) + ")");
		}
	}
}
