/*
 * What every test starts from: a fresh install (no saved preferences, the game's statics as they
 * start), the host's own scenes, and its tap, swipe and wait commands.
 */
using System;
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

	protected Play ()
	{
		Console.SetOut (console);
		foreach (Type t in typeof (ArrowScript).Assembly.GetTypes ().Append (typeof (PlayGameServices)))
		{
			foreach (FieldInfo f in t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where (f => !f.IsLiteral && !f.IsInitOnly))
				f.SetValue (null, f.FieldType.IsValueType ? Activator.CreateInstance (f.FieldType) : null);
			if (t.TypeInitializer != null) t.TypeInitializer.Invoke (null, null);
		}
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

	/// <summary>From the title to the main menu.</summary>
	protected static string Menu ()
	{
		return Do ("wait 1.5", "tap 400 190", "wait 2");
	}

	/// <summary>An upward swipe that ends on the given point.</summary>
	protected static string Throw (int x, int y)
	{
		return Do ("swipe " + x + " " + (y - 200) + " " + x + " " + y, "wait 1");
	}
}
