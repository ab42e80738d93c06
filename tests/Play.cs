/*
 * What every test starts from: a fresh install (no saved preferences, the game's statics as they
 * start), the host's own scenes, and its tap, swipe and wait commands.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
	readonly TextWriter original = Console.Out;
	protected readonly StringWriter console = new StringWriter ();

	/// <summary>Every static field of the game and the leaderboard as a fresh start has it.</summary>
	static readonly List<KeyValuePair<FieldInfo, object>> fresh = typeof (ArrowScript).Assembly.GetTypes ().Append (typeof (PlayGameServices))
		.SelectMany (t => t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where (f => !f.IsLiteral && !f.IsInitOnly)
		.Select (f => new KeyValuePair<FieldInfo, object> (f, f.GetValue (null))).ToList ();

	protected Play ()
	{
		Console.SetOut (console);
		foreach (var f in fresh)
			f.Key.SetValue (null, f.Value == null || f.Value is string || f.Value is ValueType ? f.Value : Activator.CreateInstance (f.Value.GetType ()));
		Program.Start ();
	}

	public void Dispose ()
	{
		Console.SetOut (original);
	}

	/// <summary>Runs the commands and returns what the screen then shows.</summary>
	protected static string Do (params string[] commands)
	{
		foreach (string c in commands) Program.Run (c);
		return Program.Show ();
	}

	protected static string Scene { get { return Application.loadedLevelName; } }

	protected int Count (string text)
	{
		return console.ToString ().Split (text).Length - 1;
	}

	/// <summary>From the title to the main menu.</summary>
	protected static string Menu ()
	{
		return Do ("wait 1.5", "tap 400 190", "wait 2");
	}

	/// <summary>From the title through Game Mode to Easy's dart selection.</summary>
	protected static string Darts ()
	{
		Menu ();
		return Do ("tap 418 640", "wait 2.5", "tap 400 760", "wait 2.5");
	}

	/// <summary>From the title into Easy, past the instructions, ready to throw.</summary>
	protected static string Easy ()
	{
		Darts ();
		Do ("tap 400 640", "wait 2.5", "tap 420 140");
		return Do ("tap 250 380", "wait 5");
	}

	/// <summary>Where a swipe ends to hit a segment on Easy (README).</summary>
	static readonly Dictionary<string, string> segments = new Dictionary<string, string> {
		{ "50", "400 640" }, { "25", "400 596" }, { "0", "400 270" }, { "S20", "400 751" }, { "T20", "400 825" },
		{ "D20", "400 936" }, { "S1", "434 745" }, { "S4", "490 705" }, { "T4", "549 749" }, { "D3", "400 344" },
		{ "T5", "343 816" }, { "T7", "291 491" }, { "D7", "226 401" }, { "T17", "457 464" },
	};

	/// <summary>An upward swipe that ends on the segment.</summary>
	protected static string Throw (string segment)
	{
		string[] p = segments[segment].Split (' ');
		return Do ("swipe " + p[0] + " " + (int.Parse (p[1]) - 200) + " " + segments[segment], "wait 1");
	}

	/// <summary>Three darts, then the wait until the next turn can throw.</summary>
	protected static string Turn (params string[] darts)
	{
		foreach (string d in darts) Throw (d);
		return Do ("wait 10");
	}

	/// <summary>301 to 0 in two turns, then on to the level-complete screen.</summary>
	protected static string Checkout ()
	{
		Turn ("D20", "T20", "T20");
		Throw ("T20");
		Throw ("T20");
		Throw ("T7");
		return Do ("wait 4");
	}
}
