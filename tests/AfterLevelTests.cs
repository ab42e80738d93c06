/*
 * Checks what happens once a game ends: the coins and score on the level-complete screen, the
 * saved coin total and each level's clear count, the buttons on that screen, the ad calls as
 * scenes start, and how often an interstitial appears. Most tests reach the end through Play's
 * Easy and Checkout helpers, which take 301 to zero in two turns. Others set ArrowScript.levelname
 * and load LevelComplete directly, with no play at all. Count reads only the console text captured
 * by this test's own instance, so every count starts at zero.
 */
using UnityEngine;
using Xunit;

public class AfterLevelTests : Play
{
	[Fact]
	public void ACheckoutEarnsCoinsAndShowsTenPointsADart ()
	{
		Easy ();
		string done = Checkout () + Do ("wait 1.5");
		Assert.Contains ("\"Coins : 100\"", done);
		// Checkout throws six darts (D20, T20, T20, then T20, T20, T7), so a score of 60 is ten
		// points for each dart.
		Assert.Contains ("\"Score : 60\"", done);
		Assert.Contains ("\"Total Coins : 100\"", done);
		Assert.Equal (100, PlayerPrefs.GetInt ("totalCoins1"));
	}

	[Theory]
	[InlineData ("Bar")]
	[InlineData ("Office")]
	[InlineData ("Easy")]
	[InlineData ("Medium")]
	[InlineData ("Hard")]
	public void AFirstClearEarnsAHundredCoinsAndLaterOnesFiftyOnTop (string level)
	{
		// Loading LevelComplete straight after setting the static level name skips play. The
		// screen's labels are read after a 1.5 s wait.
		ArrowScript.levelname = level;
		Application.LoadLevel ("LevelComplete");
		Assert.Contains ("\"Coins : 100\"", Do ("wait 1.5"));
		Application.LoadLevel ("LevelComplete");
		string second = Do ("wait 1.5");
		Assert.Contains ("\"Coins : 50\"", second);
		// Worked numbers: the first clear earns 100 and the second earns 50, so the total is 100 +
		// 50 = 150. The PlayerPrefs int saved under the level's own name is expected to count the
		// two clears.
		Assert.Contains ("\"Total Coins : 150\"", second);
		Assert.Equal (150, PlayerPrefs.GetInt ("totalCoins1"));
		Assert.Equal (2, PlayerPrefs.GetInt (level));
	}

	[Theory]
	[InlineData ("496 517", "Easy")]
	[InlineData ("296 517", "Menu")]
	[InlineData ("604 115", "Menu")]
	public void ReplayHomeAndContinueLeaveDoubleInRequiredAgain (string button, string scene)
	{
		Easy ();
		Checkout ();
		Do ("wait 2", "tap " + button);
		Assert.Equal (scene, Scene);
		// Whichever of Replay, Home or Continue is tapped, Score.bull must be false afterwards, so
		// the next game again needs a double before it scores.
		Assert.False (Score.bull);
	}

	[Fact]
	public void TheTotalGoesToTheLeaderboardAndTheOtherButtonsWork ()
	{
		Easy ();
		Checkout ();
		// The 3 s wait lets the screen submit the total of 100 and check achievements, each
		// exactly once, before any button is tapped.
		Do ("wait 3");
		Assert.Equal (1, Count ("score 100 submitted to total_coins"));
		Assert.Equal (1, Count ("achievements checked"));
		// The first leaderboard tap only signs in. No leaderboard is shown until the same button
		// is tapped a second time.
		Do ("tap 196 376");
		Assert.Equal (1, Count ("signed in"));
		Assert.Equal (0, Count ("leaderboard total_coins"));
		Do ("tap 196 376", "tap 596 376", "tap 400 376", "tap 196 115");
		Assert.Equal (1, Count ("leaderboard total_coins: 100"));
		Assert.Equal (1, Count ("achievements shown"));
		Assert.Equal (1, Count ("share sheet opened"));
		Assert.Equal (1, Count ("More Games page opened"));
	}

	[Fact]
	public void TheMenuAndEachLevelRunTheirAdActionsAsTheyStart ()
	{
		// The menu's ad actions have already run once, because Play's constructor starts the game
		// at the menu before any command.
		Assert.Equal (1, Count ("ad actions for the MENU page"));
		Easy ();
		Assert.Equal (1, Count ("ad actions for the LEVELFAIL page"));
		Assert.Equal (1, Count ("sign-in bar hidden"));
	}

	[Fact]
	public void AtMostOneInterstitialIsShownPerMinute ()
	{
		Easy ();
		Checkout ();
		Do ("wait 2");
		Assert.Equal (1, Count ("ad of type 2 shown"));

		// 496 517 is Replay, as in the theory above. The wait of 5 s matches the wait in Easy,
		// because no instructions appear on a replay. This second checkout falls inside the same
		// minute, so the interstitial count must stay at 1.
		Do ("tap 496 517", "wait 5");
		Checkout ();
		Do ("wait 2");
		Assert.Equal (1, Count ("ad of type 2 shown"));

		// The 60 s wait moves past the minute, so the third checkout may show a second
		// interstitial.
		Do ("wait 60", "tap 496 517", "wait 5");
		Checkout ();
		Do ("wait 2");
		Assert.Equal (2, Count ("ad of type 2 shown"));
	}

	[Fact]
	public void NoInterstitialOnceAdsWereBoughtAway ()
	{
		// The value is stored before Easy starts, so everything that follows runs as if ads were
		// bought away.
		PlayerPrefs.SetString (gameConfigs.NoAdsDone, "true");
		Easy ();
		// 141 is left after the first turn, and three T20s make 180, so this turn busts and the
		// failed screen is checked to be shown. The final count covers both the bust and the later
		// checkout.
		Turn ("D20", "T20", "T20");
		Throw ("T20");
		Throw ("T20");
		Throw ("T20");
		Do ("wait 3");
		Assert.Contains ("levelFail_Replay", Program.Show ());
		Checkout ();
		Assert.Equal (0, Count ("ad of type"));
	}
}
