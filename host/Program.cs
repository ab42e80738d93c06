/*
 * The host: it does the engine's part for the game. It builds the scenes the game loads, fills
 * the scripts' public fields as the engine's inspector would (blank placeholders, no art), turns
 * typed tap, swipe and wait lines into touches at 30 frames a second, and prints what the screen
 * shows after each one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Program holds no scene state of its own beyond the places table. Objects, scenes and time all
/// live in Engine, so Start must run before Run or Show.
/// </summary>
public static class Program
{
	/// <summary>
	/// Each stepped frame is one thirtieth of a second of game time. wait divides its seconds by
	/// this and rounds, so wait 1 steps 30 frames and wait 0.01 steps none.
	/// </summary>
	public const float Frame = 1f / 30f;

	static void Main ()
	{
		Start ();
		// The first print comes after Start has loaded Menu and run its first frame.
		Console.Write (Show ());
		string line;
		// Reading stops at end of input. A blank, comment or unrecognised line prints no screen,
		// because Run returns false for it.
		while ((line = Console.ReadLine ()) != null)
			if (Run (line)) Console.Write (Show ());
	}

	/// <summary>Makes what outlives scenes, registers the prefabs and scenes, and loads Menu.</summary>
	public static void Start ()
	{
		// Reset clears objects, scenes, prefabs and saved preferences, so calling Start a second
		// time begins from nothing.
		Engine.Reset ();
		// Both objects are marked kept, so LoadPending never removes them on a scene change, and
		// every scene the game loads finds them.
		Object.DontDestroyOnLoad (Make ("TestTimer", typeof (TestTimer)));
		Object.DontDestroyOnLoad (Make ("gameConfigs", typeof (gameConfigs)));
		for (int i = 1; i <= 5; i++)
		{
			// Each dart prefab is built as a live object and then taken out of the object list by
			// AddPrefab, so it gets no frames until Instantiate copies it. Score's Awake has
			// already run here, because AddComponent outside a scene build awakens at once. The
			// small solid box is what the trigger check pairs with the boards' trigger boxes.
			GameObject dart = Make ("Arrow" + i, typeof (Score));
			dart.tag = "arrow" + i;
			Box (dart, new Vector3 (0.02f, 0.02f, 0.02f), false);
			Engine.AddPrefab (dart);
		}
		// The order of registration fixes the indexes that loadedLevel reports and LoadLevel(int)
		// takes: Menu is 0, Loading 1, Bar 2, and so on up to LevelComplete at 7.
		Engine.AddScene ("Menu", Menu);
		Engine.AddScene ("Loading", () => Fill (Make ("Loading", typeof (Loading)).GetComponent<Loading> ()));
		// The level scenes differ only in the board's depth: Bar, Easy and Hard put it at z 2.49,
		// while Office and Medium put it at 2.45.
		Engine.AddScene ("Bar", () => Level (2.49f));
		Engine.AddScene ("Office", () => Level (2.45f));
		Engine.AddScene ("Easy", () => Level (2.49f));
		Engine.AddScene ("Medium", () => Level (2.45f));
		Engine.AddScene ("Hard", () => Level (2.49f));
		Engine.AddScene ("LevelComplete", LevelCompleteScene);
		// LoadLevel only records the name. LoadPending builds and awakens Menu at once, and the
		// single step then runs its Start and first Update.
		Application.LoadLevel ("Menu");
		Engine.LoadPending ();
		Engine.Step (Frame);
	}

	/// <summary>Runs one typed command; false for a blank line or a comment.</summary>
	public static bool Run (string line)
	{
		// Splitting on null separators splits on any whitespace, so "tap  100   200" gives three
		// words.
		string[] w = line.Trim ().Split ((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith ("#")) return false;
		// Every word after the first is parsed as a float in the invariant culture, so the decimal
		// point is always "." and a word that is not a number throws FormatException out of Run.
		float[] n = w.Skip (1).Select (s => float.Parse (s, CultureInfo.InvariantCulture)).ToArray ();
		// A tap takes two frames at one point, Began then Ended, so a script sees the press and
		// the release on consecutive frames.
		if (w[0] == "tap" && n.Length == 2)
		{
			Vector2 p = new Vector2 (n[0], n[1]);
			Engine.Step (Frame, Touch (TouchPhase.Began, p, 0, 0));
			Engine.Step (Frame, Touch (TouchPhase.Ended, p, 0, 0));
		}
		else if (w[0] == "swipe" && n.Length == 4)
		{
			// A swipe takes seven frames: Began at the start point, then five Moved frames each a
			// fifth of the way with that fifth as deltaPosition, then Ended at the end point. For
			// swipe 0 0 100 50, each move is 20,10 and the Moved positions run from 20,10 to
			// 100,50.
			const int moves = 5;
			float dx = (n[2] - n[0]) / moves, dy = (n[3] - n[1]) / moves;
			Engine.Step (Frame, Touch (TouchPhase.Began, new Vector2 (n[0], n[1]), 0, 0));
			for (int i = 1; i <= moves; i++)
				Engine.Step (Frame, Touch (TouchPhase.Moved, new Vector2 (n[0] + dx * i, n[1] + dy * i), dx, dy));
			Engine.Step (Frame, Touch (TouchPhase.Ended, new Vector2 (n[2], n[3]), 0, 0));
		}
		else if (w[0] == "wait" && n.Length == 1)
		{
			// The frames carry no touches. For example, wait 0.5 rounds 0.5 / Frame to 15 frames.
			for (int i = 0; i < Math.Round (n[0] / Frame); i++) Engine.Step (Frame);
		}
		else
		{
			// An unknown word or the wrong count of numbers prints the usage and steps nothing.
			Console.WriteLine ("commands: tap X Y | swipe X1 Y1 X2 Y2 | wait SECONDS");
			return false;
		}
		while (Engine.Fresh) Engine.Step (Frame);
		// The loop above steps while Engine.Fresh is set, so a scene that the command loaded has
		// always had its first frame before Show prints it.
		return true;
	}

	public static Touch Touch (TouchPhase phase, Vector2 position, float dx, float dy)
	{
		// tap, and the first and last frames of a swipe, pass a zero delta; only Moved frames
		// carry one.
		return new Touch { phase = phase, position = position, deltaPosition = new Vector2 (dx, dy) };
	}

	/// <summary>The loaded scene, then each overlay and text on screen, top layer first.</summary>
	public static string Show ()
	{
		StringBuilder s = new StringBuilder ("== " + Application.loadedLevelName + " ==\n");
		// Only objects active in their hierarchy count, so overlays parented to a deactivated
		// object, such as the pause screen's background, are left out.
		List<GameObject> shown = Engine.Objects.Where (o => o.activeInHierarchy).ToList ();
		// Overlays are sorted by transform z, highest first, so the z values in the places table
		// decide the printed order.
		foreach (GUITexture t in shown.Select (o => o.guiTexture).Where (t => t != null).OrderByDescending (t => t.transform.position.z))
		{
			Rect r = t.GetScreenRect ();
			// An overlay is listed only if its rect has a positive size and overlaps the 800 by
			// 1280 screen. Objects made by Fill have a zero pixelInset, so they are never listed
			// unless a script sets one. For example, pauseScreen_BG at 0.115,0.3 with 616x580
			// starts at 92,384.
			if (r.width > 0 && r.height > 0 && r.x < Screen.width && r.y < Screen.height && r.x + r.width > 0 && r.y + r.height > 0)
				s.AppendFormat (CultureInfo.InvariantCulture, "  {0} at {1:F0},{2:F0} size {3:F0}x{4:F0} layer {5}\n", t.name, r.x, r.y, r.width, r.height, t.transform.position.z);
		}
		// Texts are printed in object order, not by layer, and only when non-empty and positioned
		// inside the unit square of viewport coordinates.
		foreach (GUIText t in shown.Select (o => o.guiText).Where (t => t != null))
		{
			Vector3 p = t.transform.position;
			if (t.text != "" && p.x >= 0 && p.x < 1 && p.y >= 0 && p.y < 1) s.Append ("  \"" + t.text + "\"\n");
		}
		return s.ToString ();
	}

	static GameObject Make (string name, params Type[] components)
	{
		GameObject go = new GameObject (name);
		// Each type goes through Add. Outside a scene build, that awakens the new behaviour at
		// once; inside one, Awake waits until the scene is finished.
		foreach (Type c in components) Add (go, c);
		return go;
	}

	static Component Add (GameObject go, Type component)
	{
		// AddComponent<T> is generic with a new() constraint, so a type known only at run time
		// must be bound by reflection. A type that is not a Component with a public parameterless
		// constructor makes MakeGenericMethod throw.
		return (Component)typeof (GameObject).GetMethod ("AddComponent").MakeGenericMethod (component).Invoke (go, null);
	}

	static GameObject Make (string name, Vector3 position, Transform parent = null)
	{
		GameObject go = new GameObject (name);
		// The position is used as given. The parent does not offset it; it only ties the object's
		// activity to the parent's.
		go.transform.position = position;
		go.transform.parent = parent;
		return go;
	}

	static void Box (GameObject go, Vector3 size, bool trigger)
	{
		// Solid boxes, like the darts', are matched against trigger boxes, like the board segments
		// and the ground, in the engine's trigger check.
		BoxCollider box = go.AddComponent<BoxCollider> ();
		box.size = size;
		box.isTrigger = trigger;
	}

	/// <summary>Where the inspector put the overlays that the scripts never place themselves.</summary>
	static readonly Dictionary<string, Vector3> places = new Dictionary<string, Vector3> {
		{ "numOfDarts", new Vector3 (0.05f, 0.84f, 2) }, { "numOfDarts1", new Vector3 (0.1f, 0.84f, 2) },
		{ "numOfDarts2", new Vector3 (0.15f, 0.84f, 2) }, { "scoreBoard", new Vector3 (0.01f, 0.82f, 1) },
		{ "playerScore1", new Vector3 (0.05f, 0.91f, 3) }, { "playerScore2", new Vector3 (0.15f, 0.91f, 3) },
		{ "playerScore3", new Vector3 (0.25f, 0.91f, 3) }, { "dartsScore", new Vector3 (0.3f, 0.86f, 3) },
		{ "eyeSymbol", new Vector3 (0.9f, 0.83f, 2) }, { "strip", new Vector3 (0.005f, 0.13f, 1) },
		{ "levelFail_Title", new Vector3 (0.015f, 0.8f, 5) }, { "levelFail_BG", new Vector3 (0.115f, 0.25f, 4) },
		{ "levelFail_Replay", new Vector3 (0.3f, 0.5f, 6) }, { "levelFail_Home", new Vector3 (0.56f, 0.5f, 6) },
		{ "levelFail_MoreGames", new Vector3 (0.255f, 0.3f, 6) },
		{ "LevelComplete_coins", new Vector3 (0.3f, 0.66f, 6) }, { "LevelComplete_score", new Vector3 (0.3f, 0.6f, 6) },
		{ "LevelComplete_totalCoins", new Vector3 (0.3f, 0.54f, 6) },
	};

	/// <summary>Gives every empty public field an object named after it, as the inspector would.</summary>
	static void Fill (Component script, Transform parent = null)
	{
		foreach (FieldInfo f in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance))
		{
			// A field that already holds a value is left alone, whether the host set it before the
			// call or a field initialiser did. Fields of any type not handled below, strings
			// included, stay as they are.
			if (f.GetValue (script) != null) continue;
			Type t = f.FieldType;
			Vector3 at;
			// A name missing from places puts the object at the origin, which for an overlay is
			// the bottom-left corner.
			if (!places.TryGetValue (f.Name, out at)) at = new Vector3 (0, 0, 0);
			// A GameObject field gets a bare object, and an overlay or sound field gets an object
			// carrying one component of that type. A material or texture field gets a named
			// instance that belongs to no object.
			if (t == typeof (GameObject)) f.SetValue (script, Make (f.Name, at, parent));
			else if (t == typeof (GUITexture) || t == typeof (GUIText) || t == typeof (AudioSource))
				f.SetValue (script, Add (Make (f.Name, at, parent), t));
			else if (t == typeof (Material) || t == typeof (Texture2D))
			{
				Object art = (Object)Activator.CreateInstance (t);
				art.name = f.Name;
				f.SetValue (script, art);
			}
		}
	}

	static void Sounds ()
	{
		// Every scene builds its own SoundManager, since none is kept across loads. Its four
		// fields take GameObjects that carry an AudioSource, not the AudioSource itself.
		SoundManager sound = Make ("SoundManager", typeof (SoundManager)).GetComponent<SoundManager> ();
		sound.button = Make ("button", typeof (AudioSource));
		sound.throwing = Make ("throwing", typeof (AudioSource));
		sound.whiteHit = Make ("whiteHit", typeof (AudioSource));
		sound.blackHit = Make ("blackHit", typeof (AudioSource));
	}

	static void Menu ()
	{
		Sounds ();
		// The menu camera carries MenuManager. The darts, dartBG and numOfDarts are set before
		// Fill, so Fill leaves them as made here.
		GameObject cam = Make ("Main Camera", typeof (Camera), typeof (MenuManager));
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3 (-4.17f, -0.145f, -8.28f);
		MenuManager menu = cam.GetComponent<MenuManager> ();
		for (int i = 1; i <= 5; i++)
		{
			// The darts get tags and solid boxes like the prefabs, but larger, and go into the
			// fields arrow1 to arrow5 by reflection.
			GameObject dart = Make ("arrow" + i, new Vector3 (-3.17f - i, -0.145f, -5.28f));
			dart.tag = "arrow" + i;
			Box (dart, new Vector3 (0.2f, 0.5f, 0.2f), false);
			typeof (MenuManager).GetField ("arrow" + i).SetValue (menu, dart);
		}
		menu.dartBG = Make ("dartBG", typeof (rotation));
		// numOfDarts is placed here at 0.42,0.245, so the places entry of the same name does not
		// apply in this scene.
		menu.numOfDarts = Make ("numOfDarts", new Vector3 (0.42f, 0.245f, 5)).AddComponent<GUIText> ();
		Fill (menu);
		GameObject[] boards = { menu.firstBoard, menu.secondBoard, menu.thirdBoard, menu.fourthBoard, menu.fifthBoard, menu.sixthBoard };
		foreach (FieldInfo f in typeof (MenuManager).GetFields ())
		{
			// A field named selectBoard_Board_N_... is parented to board N, so for
			// selectBoard_Board_3_x the digit 3 picks thirdBoard at index 2. Hiding a board's
			// object then hides those overlays in Show. The fields are cast to Component, so they
			// must hold components.
			Match m = Regex.Match (f.Name, @"^selectBoard_Board_(\d)_");
			if (m.Success) ((Component)f.GetValue (menu)).transform.parent = boards[int.Parse (m.Groups[1].Value) - 1].transform;
		}
	}

	/// <summary>The order of the numbers round a dartboard, clockwise from the top.</summary>
	static readonly int[] numbers = { 20, 1, 18, 4, 13, 6, 10, 15, 2, 17, 3, 19, 7, 16, 8, 11, 14, 9, 12, 5 };

	static void Level (float zPos)
	{
		Sounds ();
		// The level camera carries both the game script and the touch input script. The three
		// camera placement objects are set before Fill, so they keep the positions and rotations
		// given here.
		GameObject cam = Make ("Main Camera", typeof (Camera), typeof (ArrowScript), typeof (newtoucInput));
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3 (0, 1.5f, -7);
		ArrowScript game = cam.GetComponent<ArrowScript> ();
		game.camRotation = Make ("camRotation", new Vector3 (2, 1, -5));
		game.camRotation.transform.rotation = Quaternion.Euler (0, -20, 0);
		game.camCloseUp = Make ("camCloseUp", new Vector3 (0, 0, -3));
		game.cameraSideView = Make ("cameraSideView", new Vector3 (1.5f, 0, 0.5f));
		game.cameraSideView.transform.rotation = Quaternion.Euler (0, -90, 0);
		// No script field is given the pause overlay, and its pixelInset stays zero, so Show never
		// lists it.
		Make ("pause", new Vector3 (0.88f, 0.92f, 5)).AddComponent<GUITexture> ();

		game.levelFailed = Make ("levelFailed", typeof (LevelFailed));
		// LevelFailed's fields are made with levelFailed as their parent, so deactivating
		// levelFailed hides the whole failure screen. Their places entries give that screen its
		// layout.
		Fill (game.levelFailed.GetComponent<LevelFailed> (), game.levelFailed.transform);
		game.pauseScreen = Make ("pauseScreen", new Vector3 (0, 0, 0));
		// The pause background is the only overlay in a level given a size, 616 by 580 pixels. It
		// is parented to pauseScreen, so it shows only while that object is active.
		GUITexture paused = Make ("pauseScreen_BG", new Vector3 (0.115f, 0.3f, 8), game.pauseScreen.transform).AddComponent<GUITexture> ();
		paused.pixelInset = new Rect (0, 0, 616, 580);
		Fill (game);

		Transform board = Make ("Dartboard", new Vector3 (0, 0, zPos)).transform;
		// Every segment is a trigger box parented to the board at its depth: 50 at the centre, 25
		// just below it, a wider box named 0 lower down, and three boxes per number.
		Segment ("50", 0, 0, 0.06f, board);
		Segment ("25", 0, -0.12f, 0.06f, board);
		Segment ("0", 0, -1f, 0.12f, board);
		for (int k = 0; k < 20; k++)
		{
			// The angle runs clockwise from the top in 18 degree steps: k 0 is 90 degrees,
			// straight up, for 20, and k 5 is 0 degrees, to the right, for 6.
			double a = (90 - 18 * k) * Math.PI / 180;
			foreach (var ring in new[] { Tuple.Create ("s", 0.3f), Tuple.Create ("t", 0.5f), Tuple.Create ("d", 0.8f) })
				Segment (ring.Item1 + numbers[k], ring.Item2 * (float)Math.Cos (a), ring.Item2 * (float)Math.Sin (a), 0.2f * ring.Item2, board);
		}
		GameObject ground = Make ("numofArrows2", typeof (numofArrows2));
		ground.transform.position = new Vector3 (0, 0, zPos);
		// The 40 by 40 trigger also covers the whole board, so a dart that touches a segment
		// touches this box too, and both enter events fire in the same check.
		Box (ground, new Vector3 (40, 40, 0.2f), true);
	}

	static void Segment (string name, float x, float y, float side, Transform board)
	{
		Box (Make (name, new Vector3 (x, y, board.position.z), board), new Vector3 (side, side, 0.1f), true);
	}

	static void LevelCompleteScene ()
	{
		Sounds ();
		LevelComplete complete = Make ("LevelComplete", typeof (LevelComplete)).GetComponent<LevelComplete> ();
		// Fill gives strings nothing, so the scene names must be set here for the level buttons to
		// lead to registered scenes.
		complete.bar1 = "Bar";
		complete.office1 = "Office";
		complete.easy1 = "Easy";
		complete.medium1 = "Medium";
		complete.hard1 = "Hard";
		Fill (complete);
	}
}
