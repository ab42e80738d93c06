/*
 * Scores a dart when this object's collider enters a trigger collider named after a board segment:
 * "50" and "25" for the bull, "0", "s1" to "s20" for singles, "d1" to "d20" for doubles and "t1"
 * to "t20" for trebles. Each match plays a sound and records a label and a value in static fields.
 * It adds the value to ArrowScript.finalScore2 and subtracts it from
 * ArrowScript.selectedDartScore. The static bull flag links all darts: only bull and double
 * segments set it, and singles, trebles and zero score nothing until it is true. The per-instance
 * isHit flag lets each component score at most once.
 */
using UnityEngine;

public class Score : MonoBehaviour {

	/// <summary>
	/// A latch for this component. It is false until this component scores, and this file only ever
	/// sets it to true, so every branch below is skipped on later trigger entries. A segment
	/// ignored because bull is still false leaves it false, so the same dart can still score on a
	/// later segment.
	/// </summary>
	public bool isHit;
	/// <summary>
	/// Static, so every Score instance shares it. The "50", "25" and every "d" segment set it, and
	/// this file only ever sets it to true. Once true it opens scoring for "0", "s" and "t"
	/// segments on all darts. Until then those segments play their sound and change scoreHit but
	/// add nothing.
	/// </summary>
	public static bool bull;
	/// <summary>
	/// The label of the last segment any dart entered. It is "Bull" for 50, and the bare number for
	/// 25, zero and singles. Doubles and trebles get a "D" or "T" prefix, such as "T20". Zero,
	/// single and treble segments overwrite it even when bull is false and no points are given.
	/// </summary>
	public static string scoreHit;
	/// <summary>
	/// Set to true after every scoring hit and never set back to false in this file, so it is false
	/// only until the first score. It is the value the print calls below log.
	/// </summary>
	public static bool scoreNum = false;

	/// <summary>
	/// The points of the most recent scoring hit, shared by all darts. Bull and single segments
	/// store their face value, doubles twice the number and trebles three times, so "d7" stores 14
	/// and "t7" stores 21. A hit on "0" with bull set stores 0.
	/// </summary>
	public static int scoreToBeDisplayed;


	/// <summary>
	/// Nothing is reset here, so the static fields keep whatever earlier hits left in them.
	/// </summary>
	void Start ()
	{
	
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Unity calls this when this object's collider enters a trigger collider. The segment is
	/// identified only by the exact, case-sensitive name of the other object, compared with each
	/// label in turn. A name matching none of them, such as "S1" or "d21", does nothing. The
	/// branches are separate ifs, not else-ifs, but the names are distinct, so at most one matches
	/// per call, and isHit blocks every match once this component has scored.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{

		// Inner bull: it scores 50 with no bull check and also sets bull, which unlocks single,
		// treble and zero scoring for every dart.
		if (col.gameObject.name == "50" && isHit == false) {

			// Plays the AudioSource attached to the whiteHit object on the shared SoundManager.
			// SoundManager.soundManager is assigned in that class's Start, so its Start must have
			// run before any dart lands.
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreToBeDisplayed = 50;
			// finalScore2 is the running total and rises by the points, while selectedDartScore is
			// the remaining target and falls by the same amount. The two move together in every
			// branch, and on "0" neither changes.
			ArrowScript.finalScore2 += 50;
			// Setting bull here is what lets later single, treble and zero hits from any dart
			// count.
			bull = true;
			scoreHit = "Bull";
			scoreNum = true;
			// Example: with selectedDartScore at 301 and finalScore2 at 0, this hit leaves them at
			// 251 and 50. No lower bound is checked, so the remaining target can drop below zero.
			ArrowScript.selectedDartScore -= 50;
			// Logs scoreNum to the Unity console. It was just set to true, so the log only marks
			// that a hit scored.
			print (scoreNum);
			// Latched last, after the sound, label and score above, so this component does all of
			// them exactly once.
			isHit = true;

		}
		

		// Outer bull: the same as the 50 branch but with 25 points and the label "25". It also
		// sets bull, so either bull ring unlocks the gated segments.
		if (col.gameObject.name == "25" && isHit == false) {

			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreToBeDisplayed = 25;
			ArrowScript.finalScore2 += 25;
			bull = true;
			scoreHit = "25";
			scoreNum = true;
			ArrowScript.selectedDartScore -= 25;
			print (scoreNum);
			isHit = true;
			
		}
		
		
		// Zero segment: the only branch that plays the blackHit sound. It plays the sound and sets
		// scoreHit to "0" even while bull is false.
		if (col.gameObject.name == "0" && isHit == false) {
			SoundManager.soundManager.blackHit.audio.Play ();
			scoreHit = "0";
			// This gate is shared by the zero, single and treble segments. With bull false the hit
			// does not score and isHit stays false, so the dart can still score if it later enters
			// another segment. The sound still plays on every such entry.
			if (bull == true)
			{
				scoreToBeDisplayed = 0;
				// Adds nothing and leaves selectedDartScore untouched. It still sets
				// scoreToBeDisplayed to 0, raises scoreNum and latches isHit, so the dart counts
				// as thrown with no points.
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 0;
				scoreNum = true;
				print (scoreNum);
				isHit = true;
			}
		}

		// Single segments "s1" to "s20" all follow this pattern. The sound and label come first,
		// and points equal to the number are given only when bull is set.
		if (col.gameObject.name == "s1" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			// Set before the bull check, so the label changes even when the hit earns nothing.
			scoreHit = "1";
			if (bull == true)
			{
				// Example: with bull true, entering "s1" stores 1, adds 1 to finalScore2 and takes
				// 1 from selectedDartScore.
				scoreToBeDisplayed = 1;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 1;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 1;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s2" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "2";
			if (bull == true)
			{
				scoreToBeDisplayed = 2;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 2;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 2;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s3" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "3";
			if (bull == true)
			{
				scoreToBeDisplayed = 3;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 3;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 3;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s4" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "4";
			if (bull == true)
			{
				scoreToBeDisplayed = 4;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 4;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 4;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s5" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "5";
			if (bull == true)
			{
				scoreToBeDisplayed = 5;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 5;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 5;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s6" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "6";
			if (bull == true)
			{
				scoreToBeDisplayed = 6;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 6;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 6;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s7" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "7";
			if (bull == true)
			{
				scoreToBeDisplayed = 7;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 7;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 7;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s8" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "8";
			if (bull == true)
			{
				scoreToBeDisplayed = 8;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 8;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 8;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s9" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "9";
			if (bull == true)
			{
				scoreToBeDisplayed = 9;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 9;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 9;
				print (scoreNum);
				isHit = true;
			}
		}

		// Example: with bull true, finalScore2 at 40 becomes 50 and selectedDartScore at 100
		// becomes 90.
		if (col.gameObject.name == "s10" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "10";
			if (bull == true)
			{
				scoreToBeDisplayed = 10;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 10;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 10;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s11" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "11";
			if (bull == true)
			{
				scoreToBeDisplayed = 11;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 11;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 11;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s12" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "12";
			if (bull == true)
			{
				scoreToBeDisplayed = 12;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 12;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 12;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s13" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "13";
			if (bull == true)
			{
				scoreToBeDisplayed = 13;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 13;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 13;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s14" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "14";
			if (bull == true)
			{
				scoreToBeDisplayed = 14;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 14;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 14;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s15" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "15";
			if (bull == true)
			{
				scoreToBeDisplayed = 15;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 15;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 15;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s16" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "16";
			if (bull == true)
			{
				scoreToBeDisplayed = 16;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 16;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 16;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s17" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "17";
			if (bull == true)
			{
				scoreToBeDisplayed = 17;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 17;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 17;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s18" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "18";
			if (bull == true)
			{
				scoreToBeDisplayed = 18;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 18;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 18;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "s19" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "19";
			if (bull == true)
			{
				scoreToBeDisplayed = 19;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 19;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 19;
				print (scoreNum);
				isHit = true;
			}
		}

		// The highest single, worth 20 points. If bull is false, this branch only plays the sound
		// and sets scoreHit to "20".
		if (col.gameObject.name == "s20" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "20";
			if (bull == true)
			{
				scoreToBeDisplayed = 20;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 20;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 20;
				print (scoreNum);
				isHit = true;
			}
		}


		
		//DOUBLE POINT


		if (col.gameObject.name == "d1" && isHit == false) {
			// Double segments "d1" to "d20" need no bull. Each scores twice its number at once and
			// also sets bull, so a double, like either bull ring, unlocks singles, trebles and
			// zero for all darts.
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D1";
			// The value is doubled: "d1" gives 2, and the pattern runs up to 40 for "d20".
			scoreToBeDisplayed = 2;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 2;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 2;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d2" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D2";
			scoreToBeDisplayed = 4;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 4;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 4;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d3" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D3";
			scoreToBeDisplayed = 6;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 6;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 6;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d4" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D4";
			scoreToBeDisplayed = 8;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 8;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 8;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d5" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D5";
			scoreToBeDisplayed = 10;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 10;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 10;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d6" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D6";
			scoreToBeDisplayed = 12;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 12;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 12;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d7" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D7";
			scoreToBeDisplayed = 14;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 14;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 14;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d8" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D8";
			scoreToBeDisplayed = 16;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 16;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 16;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d9" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D9";
			scoreToBeDisplayed = 18;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 18;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 18;
			print (scoreNum);
			isHit = true;
		}

		// "d10" scores 20, so a selectedDartScore of 20 becomes exactly 0.
		if (col.gameObject.name == "d10" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D10";
			scoreToBeDisplayed = 20;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 20;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 20;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d11" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D11";
			scoreToBeDisplayed = 22;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 22;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 22;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d12" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D12";
			scoreToBeDisplayed = 24;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 24;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 24;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d13" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D13";
			scoreToBeDisplayed = 26;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 26;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 26;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d14" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D14";
			scoreToBeDisplayed = 28;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 28;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 28;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d15" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D15";
			scoreToBeDisplayed = 30;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 30;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 30;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d16" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D16";
			scoreToBeDisplayed = 32;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 32;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 32;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d17" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D17";
			scoreToBeDisplayed = 34;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 34;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 34;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d18" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D18";
			scoreToBeDisplayed = 36;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 36;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 36;
			print (scoreNum);
			isHit = true;
		}

		if (col.gameObject.name == "d19" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D19";
			scoreToBeDisplayed = 38;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 38;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 38;
			print (scoreNum);
			isHit = true;
		}

		// The largest double, worth 40. Setting bull again when it is already true changes
		// nothing.
		if (col.gameObject.name == "d20" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			bull = true;
			scoreHit = "D20";
			scoreToBeDisplayed = 40;
			ArrowScript.finalScore2 = ArrowScript.finalScore2 + 40;
			scoreNum = true;
			ArrowScript.selectedDartScore -= 40;
			print (scoreNum);
			isHit = true;
		}
		//TREBLE POINT


		if (col.gameObject.name == "t1" && isHit == false) {
			// Treble segments "t1" to "t20" are gated by bull like singles and score three times
			// their number. scoreHit gets the "T" label before the check.
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T1";
			if (bull == true)
			{
				// Here scoreNum is raised before the score is written. All these assignments
				// happen within this one call, so their order makes no difference to code that
				// reads the fields in its own callbacks.
				scoreNum = true;
				// "t1" stores 3.
				scoreToBeDisplayed = 3;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 3;
				ArrowScript.selectedDartScore -= 3;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t2" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T2";
			if (bull == true)
			{
				scoreToBeDisplayed = 6;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 6;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 6;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t3" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T3";
			if (bull == true)
			{
				scoreToBeDisplayed = 9;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 9;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 9;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t4" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T4";
			if (bull == true)
			{
				scoreNum = true;
				scoreToBeDisplayed = 12;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 12;
				ArrowScript.selectedDartScore -= 12;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t5" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T5";
			if (bull == true)
			{
				scoreToBeDisplayed = 15;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 15;
				scoreNum = true;
				scoreHit = "T5";
				ArrowScript.selectedDartScore -= 15;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t6" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T6";
			if (bull == true)
			{
				scoreNum = true;
				scoreToBeDisplayed = 18;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 18;
				ArrowScript.selectedDartScore -= 18;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t7" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T7";
			if (bull == true)
			{
				scoreNum = true;
				scoreToBeDisplayed = 21;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 21;
				ArrowScript.selectedDartScore -= 21;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t8" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T8";
			if (bull == true)
			{
				scoreToBeDisplayed = 24;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 24;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 24;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t9" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T9";
			if (bull == true)
			{
				scoreToBeDisplayed = 27;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 27;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 27;
				print (scoreNum);
				isHit = true;
			}
		}

		// Example: with bull true, finalScore2 at 100 becomes 130 and selectedDartScore at 150
		// becomes 120.
		if (col.gameObject.name == "t10" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T10";
			if (bull == true)
			{
				scoreNum = true;
				scoreToBeDisplayed = 30;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 30;
				ArrowScript.selectedDartScore -= 30;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t11" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T11";
			if (bull == true)
			{
				scoreNum = true;
				scoreToBeDisplayed = 33;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 33;
				ArrowScript.selectedDartScore -= 33;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t12" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T12";
			if (bull == true)
			{
				scoreToBeDisplayed = 36;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 36;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 36;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t13" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T13";
			if (bull == true)
			{
				scoreToBeDisplayed = 39;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 39;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 39;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t14" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T14";
			if (bull == true)
			{
				scoreToBeDisplayed = 42;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 42;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 42;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t15" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T15";
			if (bull == true)
			{
				scoreToBeDisplayed = 45;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 45;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 45;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t16" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T16";
			if (bull == true)
			{
				scoreToBeDisplayed = 48;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 48;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 48;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t17" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T17";
			if (bull == true)
			{
				scoreToBeDisplayed = 51;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 51;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 51;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t18" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T18";
			if (bull == true)
			{
				scoreToBeDisplayed = 54;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 54;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 54;
				print (scoreNum);
				isHit = true;
			}
		}

		if (col.gameObject.name == "t19" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T19";
			if (bull == true)
			{
				scoreToBeDisplayed = 57;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 57;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 57;
				print (scoreNum);
				isHit = true;
			}
		}

		// "t20" gives 60, the highest value of any segment and more than the inner bull's 50.
		if (col.gameObject.name == "t20" && isHit == false) {
			SoundManager.soundManager.whiteHit.audio.Play ();
			scoreHit = "T20";
			if (bull == true)
			{
				scoreToBeDisplayed = 60;
				ArrowScript.finalScore2 = ArrowScript.finalScore2 + 60;
				scoreNum = true;
				ArrowScript.selectedDartScore -= 60;
				print (scoreNum);
				// After this, no later trigger entry can score for this component, because isHit
				// is only ever set to true.
				isHit = true;
			}
		}

	}
}
