/*
 * Plays levels through taps, swipes and single touch phases, and checks the rules of play. These
 * are the start sequence with its chosen board, colour and score, the first-start instructions,
 * how a flick becomes a counted throw, and the rule that a double or bull opens scoring. They also
 * cover three-dart turns with the camera turning away and back, checkouts, busts, hints, and
 * pause. Throw swipes 200 pixels upward to a segment's screen point. Where the test needs control
 * over each touch phase, it calls Engine.Step with one touch per frame. Results are read from the
 * game's statics, such as ArrowScript.selectedDartScore and numOfArrow, and from the quoted labels
 * in the screen text.
 */
using UnityEngine;
using Xunit;

public class LevelTests : Play
{
	[Fact]
	public void StartShowsTheChosenBoardColourAndScoreThenMovesTheCamera ()
	{
		Darts ();
		// The taps are Play on dart selection, then one step forward each on board, colour and
		// score. Board and colour go from index 0 to 1, which shows as the texture board_2_2, and
		// the score goes from 301 to 501.
		Do ("tap 400 640", "wait 2.5", "tap 682 746", "tap 682 490", "tap 682 317");
		// 420 140 is Play. 250 380 closes the first-start instructions, as it does in Play's Easy.
		string start = Do ("tap 420 140", "tap 250 380");
		Assert.Contains ("\"501\"", start);
		Assert.Contains ("\"Welcome to Darts 2015\"", start);
		Assert.NotNull (GameObject.Find ("secondBoard"));
		Assert.Null (GameObject.Find ("firstBoard"));
		Assert.Equal ("board_2_2", Camera.main.GetComponent<ArrowScript> ().mat2.mainTexture.name);
		Assert.Contains ("\"Player 1 at the oche\"", Do ("wait 5"));
		Vector3 camera = Camera.main.transform.position;
		// After 5 s the camera must rest at (0, 0, -3), checked to three decimals.
		Assert.Equal (0f, camera.x, 3);
		Assert.Equal (0f, camera.y, 3);
		Assert.Equal (-3f, camera.z, 3);
	}

	[Fact]
	public void InstructionsShowOnTheFirstStartOnlyAndFreezePlay ()
	{
		Darts ();
		string first = Do ("tap 400 640", "wait 2.5", "tap 420 140");
		Assert.Contains ("popUp1", first);
		Assert.Contains ("skip_ins", first);
		// While the instructions show, the pause button is not on screen and time is frozen. They
		// close only after three taps at 530 380.
		Assert.DoesNotContain ("pause at", first);
		Assert.Equal (0f, Time.timeScale);
		Assert.Contains ("popUp2", Do ("tap 530 380", "wait 2"));
		Assert.Contains ("close_ins", Do ("tap 530 380", "wait 2"));
		string closed = Do ("tap 530 380");
		Assert.DoesNotContain ("popUp", closed);
		Assert.Contains ("pause at", closed);
		Assert.Equal (1f, Time.timeScale);

		// Easy is loaded again in the same run, so the instructions must not return and time must
		// keep running.
		Application.LoadLevel ("Easy");
		Assert.DoesNotContain ("popUp1", Do ("wait 0.1"));
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void AFlickThrowsTheChosenDartFromUnderTheFinger ()
	{
		Darts ();
		// One tap on the carousel's next button picks the second dart, so the dart that spawns is
		// an Arrow2 clone.
		Do ("tap 682 733", "wait 1", "tap 400 640", "wait 2.5", "tap 420 140", "tap 250 380");
		// This first flick begins before the 5 s wait and ends after it. The only requirement on
		// it is that nothing logs an exception.
		Engine.Step (Program.Frame, Program.Touch (TouchPhase.Began, new Vector2 (400, 440), 0, 0));
		Do ("wait 5");
		Engine.Step (Program.Frame, Program.Touch (TouchPhase.Moved, new Vector2 (400, 640), 0, 200));
		Engine.Step (Program.Frame, Program.Touch (TouchPhase.Ended, new Vector2 (400, 640), 0, 0));
		Assert.Equal (0, Count ("Exception"));
		// Touch-down spawns the dart at z -2 under the finger, and moving the finger up by 200
		// raises it. On release the dart is at z 2.49. Half a second later it is counted and
		// renamed arrow_1.
		Engine.Step (Program.Frame, Program.Touch (TouchPhase.Began, new Vector2 (400, 440), 0, 0));
		GameObject dart = GameObject.Find ("Arrow2(Clone)");
		Assert.Equal ("arrow2", dart.tag);
		Assert.Equal (-2f, dart.transform.position.z, 3);
		float below = dart.transform.position.y;
		Engine.Step (Program.Frame, Program.Touch (TouchPhase.Moved, new Vector2 (400, 640), 0, 200));
		Assert.True (dart.transform.position.y > below);
		Engine.Step (Program.Frame, Program.Touch (TouchPhase.Ended, new Vector2 (400, 640), 0, 0));
		Assert.Equal (2.49f, dart.transform.position.z, 3);
		Do ("wait 0.5");
		Assert.Equal (1, ArrowScript.numOfArrow);
		Assert.Equal ("arrow_1", dart.name);
	}

	[Fact]
	public void ATapAWeakOrDownwardReleaseOrACancelDropsTheDartUncounted ()
	{
		Easy ();
		// Four failed throws come one after another: a tap, a downward swipe from 900 to 700, a
		// 1-pixel swipe, and a touch cancelled after moving. None of them may be counted or leave
		// a dart, and the console must mention Difference three times. A normal throw afterwards
		// still counts.
		Do ("tap 400 640", "wait 0.5", "swipe 400 900 400 700", "wait 0.5", "swipe 400 700 400 701", "wait 0.5");
		Engine.Step (Program.Frame, Program.Touch (TouchPhase.Began, new Vector2 (400, 440), 0, 0));
		Engine.Step (Program.Frame, Program.Touch (TouchPhase.Moved, new Vector2 (400, 640), 0, 200));
		Engine.Step (Program.Frame, Program.Touch (TouchPhase.Canceled, new Vector2 (400, 640), 0, 0));
		Do ("wait 0.5");
		Assert.Equal (0, ArrowScript.numOfArrow);
		Assert.Null (GameObject.Find ("Arrow1(Clone)"));
		Assert.Equal (3, Count ("Difference"));
		Assert.Contains ("\"D20\"", Throw ("D20"));
		Assert.Equal (1, ArrowScript.numOfArrow);
	}

	[Fact]
	public void NothingScoresBeforeADoubleButTheLabelShows ()
	{
		Easy ();
		// Before any double the label still shows the segment's points, but the remaining score
		// stays at 301 and the scored value stays at "0".
		string single = Throw ("S20");
		Assert.Contains ("\"20\"", single);
		Throw ("T20");
		Throw ("0");
		Assert.Equal (301, ArrowScript.selectedDartScore);
		Assert.Equal ("0", Score.scoreHit);
		Assert.Contains ("\"Any Double required to start scoring\"", Program.Show ());
	}

	[Theory]
	[InlineData ("50", 251, "Bull")]
	[InlineData ("25", 276, "25")]
	[InlineData ("D7", 287, "D7")]
	public void ABullOrADoubleScoresAndOpensScoring (string opener, int left, string label)
	{
		Easy ();
		Assert.Contains ("\"" + label + "\"", Throw (opener));
		Assert.Equal (left, ArrowScript.selectedDartScore);
		Assert.Equal (301 - left, Score.scoreToBeDisplayed);
		Throw ("T7");
		Assert.Equal (left - 21, ArrowScript.selectedDartScore);
		Throw ("0");
		Assert.Equal (0, Score.scoreToBeDisplayed);
		Do ("wait 3");
		Assert.Equal (left - 21, ArrowScript.selectedDartScore);
	}

	[Fact]
	public void ATurnEndsAfterThreeDartsAndTheNextOneStarts ()
	{
		Easy ();
		Throw ("D20");
		Throw ("T20");
		Throw ("T20");
		// 40 + 60 + 60 = 160 is announced, and 301 - 160 = 141 is shown as remaining about 4 s
		// later.
		Assert.Contains ("\"Player 1 Scores 160\"", Do ("wait 0.5"));
		Assert.Equal (0, ArrowScript.numOfArrow);
		Do ("wait 2");
		// The camera turns to about -90 degrees during the change of turn, then back to about 0
		// degrees before the next player throws.
		Assert.InRange (Yaw (Camera.main.transform.rotation), -91, -89);
		Assert.Contains ("\"141 Points Remaining\"", Do ("wait 2"));
		Do ("wait 6");
		Assert.InRange (Yaw (Camera.main.transform.rotation), -1, 1);
		// In the next turn S20 takes the remaining 141 to 121. No console line may report a method
		// that couldn't be called.
		Assert.Contains ("\"141\"", Throw ("S20"));
		Assert.Equal (121, ArrowScript.selectedDartScore);
		Assert.Equal (0, Count ("couldn't be called"));
	}

	/// <summary>The camera's turn about y, in degrees.</summary>
	static double Yaw (Quaternion q)
	{
		// For a turn of θ about y alone, q is (0, sin θ/2, 0, cos θ/2), so twice atan2(y, w) gives
		// θ back. For example, -90 degrees gives y = -0.7071 and w = 0.7071. Any x or z part is
		// ignored.
		return 2 * System.Math.Atan2 (q.y, q.w) * 180 / System.Math.PI;
	}

	[Fact]
	public void ExactlyZeroChecksOut ()
	{
		Easy ();
		// After the first turn 141 is left, and 60 + 60 + 21 = 141 reaches exactly zero.
		Turn ("D20", "T20", "T20");
		Throw ("T20");
		Throw ("T20");
		Throw ("T7");
		Assert.Contains ("\"Check Out\"", Do ("wait 0.5"));
		Do ("wait 2");
		Assert.Equal ("LevelComplete", Scene);
	}

	[Fact]
	public void BelowZeroBustsAndTheFailedScreenOffersReplayHomeAndMoreGames ()
	{
		Easy ();
		// 141 - 180 goes below zero, so the turn busts. The failed screen appears after 3 s with
		// time frozen.
		Turn ("D20", "T20", "T20");
		Throw ("T20");
		Throw ("T20");
		Throw ("T20");
		Assert.Contains ("\"Bust\"", Do ("wait 0.5"));
		string failed = Do ("wait 3");
		Assert.Contains ("levelFail_Replay", failed);
		Assert.Equal (0f, Time.timeScale);
		Do ("tap 400 448");
		Assert.Equal (1, Count ("More Games page opened"));

		// 296 696 is Replay, which must restart Easy at 301 with time running and no double yet.
		// The 5 s wait plays the role of the wait in Easy.
		Do ("tap 296 696");
		Assert.Equal ("Easy", Scene);
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal (301, ArrowScript.selectedDartScore);
		Assert.False (Score.bull);

		Do ("wait 5");
		Turn ("D20", "T20", "T20");
		Throw ("T20");
		Throw ("T20");
		Throw ("T20");
		// 504 696 on the failed screen is Home.
		Do ("wait 3", "tap 504 696");
		Assert.Equal ("Menu", Scene);
		Assert.Contains ("menu_Practice at 200,704", Do ("wait 1.5"));
	}

	[Fact]
	public void AtThirtyTheCheckoutHintChangesAfterEachDart ()
	{
		Easy ();
		// After two turns 301 - 160 - 111 = 30 is left, and the hint is 12 + 12 + 6 = 30. Each
		// dart shortens the hint: 18 gives T4-D3, then 6 gives D3.
		Turn ("D20", "T20", "T20");
		Turn ("T20", "T17", "0");
		Assert.Contains ("\"Check out with T4-T4-D3\"", Program.Show ());
		Assert.Contains ("\"Check out with T4-D3\"", Throw ("T4"));
		Assert.Contains ("\"Check out with D3\"", Throw ("T4"));
		Throw ("D3");
		Assert.Contains ("\"Check Out\"", Do ("wait 0.5"));
	}

	[Fact]
	public void AtTwentyNineTheHintChangesAndZeroEndsTheTurnAtOnce ()
	{
		Easy ();
		Turn ("D20", "T20", "T20");
		// 141 - 112 = 29 leaves the hint T5-D5-4, which is 15 + 10 + 4. After T5, 14 is left, and
		// D7 reaches zero with the turn's second dart, with no third dart thrown.
		Turn ("T20", "T17", "S1");
		Assert.Contains ("\"Check out with T5-D5-4\"", Program.Show ());
		Assert.Contains ("\"Check out with D5-4\"", Throw ("T5"));
		Throw ("D7");
		Assert.Contains ("\"Check Out\"", Do ("wait 0.5"));
	}

	[Fact]
	public void BelowZeroOnTheFirstDartOfATurnBustsAtOnce ()
	{
		Easy ();
		Turn ("D20", "T20", "T20");
		Turn ("T20", "T17", "0");
		// With 30 left, T20 overshoots on the turn's first dart, so the bust comes without waiting
		// for the rest of the turn.
		Throw ("T20");
		Assert.Contains ("\"Bust\"", Do ("wait 0.5"));
	}

	[Fact]
	public void ThePauseButtonFreezesPlayAndShowsThePauseScreen ()
	{
		Easy ();
		// 746 1220 is the pause button.
		string paused = Do ("tap 746 1220");
		Assert.Contains ("pauseScreen_BG", paused);
		Assert.DoesNotContain ("pause at", paused);
		Assert.Equal (0f, Time.timeScale);
		Assert.True (ArrowScript.ispaused);
		// While paused, a swipe must not count a dart.
		Throw ("D20");
		Assert.Equal (0, ArrowScript.numOfArrow);
	}
}
