/*
 * Stand-in for the game engine's player loop, scene loading, time, touch input, screen,
 * saved preferences, resources and randomness (namespace UnityEngine). The host registers the
 * scenes and prefabs and steps the frames; everything runs in memory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal class Invocation { public MonoBehaviour target; public string method; public float due, rate; }
		internal class Routine { public MonoBehaviour owner; public IEnumerator body; public int frame; }

		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<Invocation> invokes = new List<Invocation> ();
		internal static List<Routine> coroutines = new List<Routine> ();
		internal static List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>> ();
		internal static Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject> ();
		internal static List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>> ();
		static HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>> ();
		internal static bool building;
		internal static int frame;
		internal static string pendingLevel;

		/// <summary>True from a scene's load until its first frame has run.</summary>
		public static bool Fresh { get; private set; }

		public static IEnumerable<GameObject> Objects { get { return objects; } }

		/// <summary>Forgets every object, scene, prefab, pending call and saved preference.</summary>
		public static void Reset ()
		{
			objects.Clear (); invokes.Clear (); coroutines.Clear (); destroys.Clear ();
			prefabs.Clear (); scenes.Clear (); touching.Clear ();
			pendingLevel = null; Application.loadedLevelName = null; Application.loadedLevel = -1;
			Time.time = Time.deltaTime = 0f; Time.timeScale = 1f;
			Input.touches = new Touch[0]; Input.mousePosition = new Vector3 (0, 0, 0);
			PlayerPrefs.DeleteAll ();
		}

		public static void AddScene (string name, Action build)
		{
			scenes.Add (new KeyValuePair<string, Action> (name, build));
		}

		/// <summary>Takes a built object out of the scene and keeps it for Resources.Load.</summary>
		public static void AddPrefab (GameObject prefab)
		{
			objects.Remove (prefab);
			prefabs[prefab.name] = prefab;
		}

		/// <summary>Runs one frame of the given length with the given touches down.</summary>
		public static void Step (float seconds, params Touch[] touches)
		{
			frame++;
			Fresh = false;
			Input.touches = touches;
			if (touches.Length > 0) Input.mousePosition = new Vector3 (touches[0].position.x, touches[0].position.y, 0);
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;

			List<MonoBehaviour> all = Behaviours ().ToList ();
			foreach (MonoBehaviour b in all)
				if (Live (b) && !b.started) { b.started = true; Call (b, "Start"); }
			foreach (MonoBehaviour b in all)
				if (Live (b) && b.started) Call (b, "Update");

			// Whatever a coroutine yields is ignored and it resumes on the next frame, unlike
			// Unity, where a yielded WaitForSeconds delays it by that time. A routine also keeps
			// running while its object is inactive, whereas Unity stops it.
			foreach (Routine r in coroutines.ToList ())
				if (r.frame != frame && coroutines.Contains (r) && !Run (r.owner, r.body.MoveNext)) coroutines.Remove (r);

			foreach (Invocation i in invokes.Where (i => i.due <= Time.time).OrderBy (i => i.due).ToList ())
			{
				if (!invokes.Contains (i)) continue;
				if (i.rate < 0) invokes.Remove (i); else i.due += i.rate;
				Call (i.target, i.method, true);
			}

			Triggers ();

			foreach (var d in destroys.Where (d => d.Value <= Time.time).ToList ())
			{
				destroys.Remove (d);
				// Destroying a component here removes its whole object, unlike Unity, which
				// removes only that component.
				Remove ((d.Key as GameObject) ?? ((Component)d.Key).gameObject);
			}
			LoadPending ();
		}

		/// <summary>Applies an Application.LoadLevel: the old scene goes, the new one is built and awoken.</summary>
		public static void LoadPending ()
		{
			if (pendingLevel == null) return;
			string level = pendingLevel;
			pendingLevel = null;
			foreach (GameObject go in objects.Where (o => !o.kept).ToList ()) Remove (go);
			touching.Clear ();
			Application.loadedLevelName = level;
			Application.loadedLevel = scenes.FindIndex (s => s.Key == level);
			building = true;
			scenes[Application.loadedLevel].Value ();
			building = false;
			Fresh = true;
			Awaken ();
		}

		static void Remove (GameObject go)
		{
			go.destroyed = true;
			objects.Remove (go);
			invokes.RemoveAll (i => i.target.gameObject == go);
			coroutines.RemoveAll (r => r.owner.gameObject == go);
		}

		internal static IEnumerable<MonoBehaviour> Behaviours ()
		{
			return objects.SelectMany (o => o.components).OfType<MonoBehaviour> ();
		}

		static bool Live (MonoBehaviour b)
		{
			return b.enabled && b.gameObject.activeInHierarchy;
		}

		internal static void Awaken ()
		{
			foreach (MonoBehaviour b in Behaviours ().Where (b => !b.awoken).ToList ())
			{
				b.awoken = true;
				Call (b, "Awake");
			}
		}

		static readonly Dictionary<Tuple<Type, string>, MethodInfo> methods = new Dictionary<Tuple<Type, string>, MethodInfo> ();

		static void Call (MonoBehaviour b, string name, bool invoked = false, params object[] args)
		{
			var key = Tuple.Create (b.GetType (), name);
			MethodInfo m;
			if (!methods.TryGetValue (key, out m))
				methods[key] = m = b.GetType ().GetMethod (name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (m == null)
			{
				if (invoked) Console.WriteLine ("Trying to Invoke method: " + b.GetType ().Name + "." + name + " couldn't be called.");
				return;
			}
			Run (b, () => { m.Invoke (b, args); return true; });
		}

		/// <summary>Runs game code as the engine does: an exception is written out and the frame goes on.</summary>
		internal static bool Run (MonoBehaviour b, Func<bool> body)
		{
			try { return body (); }
			catch (Exception e)
			{
				Exception inner = e is TargetInvocationException ? e.InnerException : e;
				Console.WriteLine (inner.GetType ().Name + ": " + inner.Message + " (" + b.GetType ().Name + ")");
				return false;
			}
		}

		/// <summary>
		/// An enter event here needs only one solid and one trigger box that overlap, and it is
		/// checked after Update and the invokes. Unity also needs a Rigidbody on one of them and
		/// runs physics before Update. Two triggers never meet here, and no stay or exit message is
		/// sent.
		/// </summary>
		static void Triggers ()
		{
			List<BoxCollider> colliders = objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components).OfType<BoxCollider> ().ToList ();
			foreach (BoxCollider a in colliders.Where (c => !c.isTrigger))
				foreach (BoxCollider t in colliders.Where (c => c.isTrigger && c.gameObject != a.gameObject))
				{
					var pair = Tuple.Create ((Collider)a, (Collider)t);
					if (!a.Overlaps (t)) touching.Remove (pair);
					else if (touching.Add (pair))
					{
						foreach (MonoBehaviour b in a.gameObject.components.OfType<MonoBehaviour> ().ToList ()) Call (b, "OnTriggerEnter", false, t);
						foreach (MonoBehaviour b in t.gameObject.components.OfType<MonoBehaviour> ().ToList ()) Call (b, "OnTriggerEnter", false, a);
					}
				}
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static int loadedLevel { get; internal set; }

		public static void LoadLevel (string name)
		{
			Engine.pendingLevel = name;
		}

		public static void LoadLevel (int index)
		{
			Engine.pendingLevel = Engine.scenes[index].Key;
		}

		public static float GetStreamProgressForLevel (string levelName)
		{
			return Engine.scenes.Any (s => s.Key == levelName) ? 1f : 0f;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		/// <summary>Scaled seconds since the engine started.</summary>
		public static float time { get; internal set; }
		public static float timeScale = 1f;
	}

	public enum TouchPhase { Began, Moved, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		/// <summary>The move since the last frame.</summary>
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		internal static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }
		public static Vector3 mousePosition { get; internal set; }

		public static Touch GetTouch (int index)
		{
			return touches[index];
		}

		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && touches.Length > 0 && touches[0].phase == TouchPhase.Began;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// The screen is fixed at 800 by 1280 pixels, unlike Unity, which reports the device's
		/// resolution.
		/// </summary>
		public static int width { get { return 800; } }
		public static int height { get { return 1280; } }
	}

	/// <summary>Saved preferences, kept in memory for the life of the process.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public static int GetInt (string key)
		{
			return GetInt (key, 0);
		}

		public static int GetInt (string key, int defaultValue)
		{
			object v;
			return values.TryGetValue (key, out v) && v is int ? (int)v : defaultValue;
		}

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}

		public static string GetString (string key)
		{
			object v;
			return values.TryGetValue (key, out v) && v is string ? (string)v : "";
		}

		public static void SetString (string key, string value)
		{
			values[key] = value;
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}

	public static class Resources
	{
		public static Object Load (string path)
		{
			GameObject prefab;
			return Engine.prefabs.TryGetValue (path, out prefab) ? prefab : null;
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		/// <summary>An int from min up to, but not including, max.</summary>
		public static int Range (int min, int max)
		{
			return random.Next (min, max);
		}
	}
}
