/*
 * Stand-in for iTween, the engine's tween library: MoveTo slides an object's x or y to a value
 * over a time in scaled seconds, after a delay, along the named curve, and ends exactly on it.
 * Each tween is a behaviour on the moved object, so it runs in the engine's frames and only
 * while that object is active; a new tween on an object replaces the ones already on it.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInOutBack, easeInOutCubic, easeInBack }

	bool vertical, begun;
	float target, from, time, delay, elapsed;
	EaseType ease;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable table = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		foreach (iTween old in target.components.OfType<iTween> ().ToList ())
			target.components.Remove (old);
		iTween tween = target.AddComponent<iTween> ();
		tween.vertical = !args.ContainsKey ("x");
		tween.target = Convert.ToSingle (args[tween.vertical ? "y" : "x"]);
		tween.time = args.ContainsKey ("time") ? Convert.ToSingle (args["time"]) : 1f;
		tween.delay = args.ContainsKey ("delay") ? Convert.ToSingle (args["delay"]) : 0f;
		tween.ease = args.ContainsKey ("easetype") ? (EaseType)args["easetype"] : EaseType.linear;
	}

	void Update ()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay) return;
		Vector3 p = transform.position;
		if (!begun)
		{
			begun = true;
			from = vertical ? p.y : p.x;
		}
		float t = time <= 0f ? 1f : Math.Min (1f, (elapsed - delay) / time);
		float value = t >= 1f ? target : from + (target - from) * Ease (t);
		if (vertical) p.y = value; else p.x = value;
		transform.position = p;
		if (t >= 1f) gameObject.components.Remove (this);
	}

	float Ease (float t)
	{
		const float back = 1.70158f, backInOut = back * 1.525f;
		switch (ease)
		{
		case EaseType.easeInBack:
			return t * t * ((back + 1) * t - back);
		case EaseType.easeInOutCubic:
			return t < 0.5f ? 4 * t * t * t : 1 - (float)Math.Pow (2 - 2 * t, 3) / 2;
		case EaseType.easeInOutBack:
			return t < 0.5f
				? (float)(Math.Pow (2 * t, 2) * ((backInOut + 1) * 2 * t - backInOut)) / 2
				: (float)(Math.Pow (2 * t - 2, 2) * ((backInOut + 1) * (2 * t - 2) + backInOut) + 2) / 2;
		default:
			return t;
		}
	}
}
