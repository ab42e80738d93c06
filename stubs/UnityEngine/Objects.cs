/*
 * Stand-in for the game engine's object model (namespace UnityEngine): Object, GameObject,
 * Component, Behaviour, MonoBehaviour and Transform, with only the members the game calls.
 * The engine itself can't be had here; Engine.cs runs the frames these objects live in.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		internal virtual bool Dead { get { return destroyed; } }

		public static implicit operator bool (Object obj)
		{
			return !ReferenceEquals (obj, null) && !obj.Dead;
		}

		public static void Destroy (Object obj)
		{
			Destroy (obj, 0f);
		}

		public static void Destroy (Object obj, float t)
		{
			if (obj) Engine.destroys.Add (new KeyValuePair<Object, float> (obj, Time.time + t));
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			// A component passed as original throws InvalidCastException here, unlike Unity, which
			// clones it.
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject (source.name + "(Clone)");
			copy.tag = source.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			// Only the source's own components are copied, each with MemberwiseClone, so reference
			// fields are shared with the prefab and child objects are not cloned. Unity clones the
			// whole hierarchy.
			foreach (Component c in source.components)
				if (!(c is Transform)) copy.Attach (c.Copy ());
			Engine.Awaken ();
			return copy;
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component> ();
		internal bool active = true, kept;

		public GameObject (string name)
		{
			this.name = name;
			Attach (new Transform ());
			Engine.objects.Add (this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			// Only the flag changes; no OnEnable or OnDisable is called, unlike Unity.
			active = value;
		}

		internal void Attach (Component c)
		{
			c.gameObject = this;
			components.Add (c);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T ();
			Attach (c);
			if (!Engine.building) Engine.Awaken ();
			return c;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components)
				if (c is T) return (T)c;
			return null;
		}

		public GUITexture guiTexture { get { return GetComponent<GUITexture> (); } }
		public GUIText guiText { get { return GetComponent<GUIText> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Camera camera { get { return GetComponent<Camera> (); } }

		public static GameObject Find (string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		internal override bool Dead { get { return gameObject.destroyed; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}

		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Camera camera { get { return gameObject.camera; } }

		internal virtual Component Copy ()
		{
			return (Component)MemberwiseClone ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		internal override Component Copy ()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Copy ();
			copy.awoken = copy.started = false;
			return copy;
		}

		public void Invoke (string methodName, float time)
		{
			Engine.invokes.Add (new Engine.Invocation { target = this, method = methodName, due = Time.time + time, rate = -1f });
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			Engine.invokes.Add (new Engine.Invocation { target = this, method = methodName, due = Time.time + time, rate = repeatRate });
		}

		public void CancelInvoke (string methodName)
		{
			Engine.invokes.RemoveAll (i => i.target == this && i.method == methodName);
		}

		public void StartCoroutine (IEnumerator routine)
		{
			if (Engine.Run (this, routine.MoveNext))
				Engine.coroutines.Add (new Engine.Routine { owner = this, body = routine, frame = Engine.frame });
		}

		public static void print (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;

		/// <summary>
		/// localPosition equals position even under a parent, unlike Unity, where it is relative to
		/// the parent.
		/// </summary>
		public Vector3 localPosition { get { return position; } set { position = value; } }

		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}
	}
}
