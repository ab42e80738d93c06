/*
 * Walks the menus by tapping screen positions. It covers the title to the main menu, the sliding
 * pages and their home buttons, and buying practice and game-mode levels with saved coins. It also
 * covers the dart carousel, the board, colour and score pickers, sign-in before leaderboards,
 * share and More Games, the spinner and the Loading screen. Purchases are checked through the
 * PlayerPrefs ints "coins" and "totalCoins1". Where a test sets the total, it sets
 * LevelComplete.totalCoins to the same value as the saved key. Tests wait 2.5 s after each page
 * change before tapping on the next page.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void TapToPlayBringsTheMainMenu ()
	{
		Assert.Contains ("tap_to_Play", Do ("wait 1.5"));
		string menu = Menu ();
		Assert.DoesNotContain ("tap_to_Play", menu);
		Assert.Contains ("menu_Practice at 200,704", menu);
	}

	/// <summary>
	/// Each row gives a menu button, an element with its position that the opened page must show,
	/// and that page's home button. Home sits at 600 128 on two pages and at 600 190 on the other
	/// two.
	/// </summary>
	[Theory]
	[InlineData ("418 774", "practice_Bar at 200,640", "600 128")]
	[InlineData ("418 640", "gamemode_Easy at 200,704", "600 128")]
	[InlineData ("418 518", "store_Remove_Ads at 64,806", "600 190")]
	[InlineData ("616 158", "settings_Title at 16,1050", "600 190")]
	public void EachPageSlidesInAndItsHomeBringsTheMenuBack (string page, string shown, string home)
	{
		Menu ();
		string screen = Do ("tap " + page, "wait 2.5");
		Assert.Contains (shown, screen);
		Assert.DoesNotContain ("menu_Practice", screen);
		Assert.Contains ("menu_Practice at 200,704", Do ("tap " + home, "wait 2.5"));
	}

	[Fact]
	public void PracticeLevelsAreBoughtWithSavedCoins ()
	{
		Menu ();
		string practice = Do ("tap 418 774", "wait 2.5");
		Assert.Contains ("lock_new_1", practice);
		Assert.Contains ("coins_500", practice);
		Assert.Contains ("coins_800", practice);

		// With no coins, tapping the locked 500-coin level goes to the store and saves no unlock.
		Assert.Contains ("store_Title", Do ("tap 400 704", "wait 2.5"));
		Assert.Equal (0, PlayerPrefs.GetInt ("coins"));

		Do ("tap 600 190", "wait 2.5", "tap 418 774", "wait 2.5");
		// A total of exactly 500 buys the level. The total drops to 0, "coins" rises to 1, and
		// dart selection follows.
		PlayerPrefs.SetInt ("totalCoins1", LevelComplete.totalCoins = 500);
		string darts = Do ("tap 400 704", "wait 2.5");
		Assert.Contains ("selectDart_Continue", darts);
		Assert.Equal (0, PlayerPrefs.GetInt ("totalCoins1"));
		Assert.Equal (1, PlayerPrefs.GetInt ("coins"));

		// 612 128 is Continue on dart selection. Back on the practice page the price is gone, and
		// a second entry costs nothing.
		Do ("tap 612 128", "wait 2.5", "tap 418 774", "wait 2.5");
		Assert.DoesNotContain ("coins_500", Program.Show ());
		Assert.Contains ("selectDart_Continue", Do ("tap 400 704", "wait 2.5"));
		Assert.Equal (0, PlayerPrefs.GetInt ("totalCoins1"));
	}

	[Theory]
	[InlineData ("400 512", 800, 799, 2)]
	[InlineData ("400 608", 1000, 999, 3)]
	[InlineData ("400 448", 1200, 1199, 4)]
	public void AnUnlockSpendsThePriceOnlyWhenTheTotalCoversIt (string level, int price, int tooFew, int unlocked)
	{
		Menu ();
		// Worked example: the first row's level sits on the practice page and the others sit on
		// the game-mode page. "coins" starts one below the expected count, so that row's level is
		// the next to unlock.
		string page = level == "400 512" ? "418 774" : "418 640";
		PlayerPrefs.SetInt ("coins", unlocked - 1);
		PlayerPrefs.SetInt ("totalCoins1", LevelComplete.totalCoins = tooFew);
		Assert.Contains ("store_Title", Do ("tap " + page, "wait 2.5", "tap " + level, "wait 2.5"));
		Assert.Equal (tooFew, PlayerPrefs.GetInt ("totalCoins1"));

		// With one coin too few, the tap goes to the store and the total stays as it was. With
		// price + 7, the unlock leaves exactly 7 and raises "coins" by one.
		PlayerPrefs.SetInt ("totalCoins1", LevelComplete.totalCoins = price + 7);
		Assert.Contains ("selectDart_Continue", Do ("tap 600 190", "wait 2.5", "tap " + page, "wait 2.5", "tap " + level, "wait 2.5"));
		Assert.Equal (7, PlayerPrefs.GetInt ("totalCoins1"));
		Assert.Equal (unlocked, PlayerPrefs.GetInt ("coins"));
	}

	[Fact]
	public void EasyIsFreeAndEachLockFollowsTheSavedCoins ()
	{
		Menu ();
		// With "coins" at 3, lock 3 is gone and lock 4 still shows its 1200 price. 400 760 is
		// Easy, which opens with no spending.
		PlayerPrefs.SetInt ("coins", 3);
		string modes = Do ("tap 418 640", "wait 2.5");
		Assert.DoesNotContain ("lock_new_3", modes);
		Assert.Contains ("lock_new_4", modes);
		Assert.Contains ("coins_1200", modes);
		Assert.Contains ("selectDart_Continue", Do ("tap 400 760", "wait 2.5"));
		Assert.Equal (3, PlayerPrefs.GetInt ("coins"));
		Assert.Equal (0, PlayerPrefs.GetInt ("totalCoins1"));
	}

	[Fact]
	public void QuickPlayGoesToARandomLevelThroughDartSelection ()
	{
		Menu ();
		Assert.Contains ("selectDart_Continue", Do ("tap 418 900", "wait 2.5"));
		// The chosen level is random, so any one of the five scenes is accepted.
		Do ("tap 400 640", "wait 2.5", "tap 420 140");
		Assert.Contains (Scene, new[] { "Bar", "Office", "Easy", "Medium", "Hard" });
	}

	[Fact]
	public void TheDartCarouselClampsAndTheCentredDartIsPicked ()
	{
		Assert.DoesNotContain ("selectDart_prev", Darts ());
		// Five nexts from index 0 stop at 4, where the next button disappears. Five prevs stop at
		// 0, where prev is hidden from the start.
		for (int i = 0; i < 5; i++) Do ("tap 682 733", "wait 1");
		Assert.Equal (4, MenuManager.arrowselection);
		Assert.DoesNotContain ("selectDart_next", Program.Show ());
		for (int i = 0; i < 5; i++) Do ("tap 122 733", "wait 1");
		Assert.Equal (0, MenuManager.arrowselection);

		Do ("tap 682 733", "wait 1");
		Assert.Contains ("selectBoard_Play", Do ("tap 400 640", "wait 2.5"));
		// A single next picks index 1, which selects Arrow2.
		Assert.Equal ("Arrow2", newtoucInput.selectedArrow);
	}

	[Fact]
	public void ContinueOnDartSelectionGoesBackToTheMenu ()
	{
		Darts ();
		Assert.Contains ("menu_Practice at 200,704", Do ("tap 612 128", "wait 2.5"));
	}

	/// <summary>Taps a button n times, then lets the button on the other side slide in.</summary>
	static string Taps (string button, int n)
	{
		for (int i = 0; i < n; i++) Do ("tap " + button);
		return Do ("wait 1.5");
	}

	[Fact]
	public void BoardColourAndScoreChoicesClampAndPlayLoadsTheLevel ()
	{
		Darts ();
		Do ("tap 400 640", "wait 2.5");
		// Seven nexts stop at board index 5, shown as Board_6_1 with colour index 0. Seven prevs
		// return it to Board_1_1.
		Assert.Contains ("selectBoard_Board_6_1", Taps ("682 746", 7));
		Assert.Equal (5, MenuManager.boardselection);
		Assert.Contains ("selectBoard_Board_1_1", Taps ("162 746", 7));
		Assert.Equal (0, MenuManager.boardselection);
		Taps ("682 490", 5);
		Assert.Equal (3, MenuManager.colorselection);
		Taps ("162 490", 5);
		Assert.Equal (0, MenuManager.colorselection);
		// Score index 3 is 1001 and index 2 is 701. Index 0 is 301. The final next leaves 501,
		// which is what Easy then starts with.
		Assert.Contains ("\"1001 Darts\"", Taps ("682 317", 5));
		Assert.Equal (3, MenuManager.scoreselection);
		Assert.Contains ("\"701 Darts\"", Do ("tap 162 317"));
		Assert.Contains ("\"301 Darts\"", Taps ("162 317", 4));
		Assert.Equal (0, MenuManager.scoreselection);
		Do ("tap 682 317");

		Do ("tap 420 140");
		Assert.Equal ("Easy", Scene);
		Assert.Equal (501, ArrowScript.selectedDartScore);
	}

	[Fact]
	public void LeaderboardAndAchievementsSignInFirstThenShow ()
	{
		Menu ();
		// The first leaderboard tap only signs in. The second shows the leaderboard, and 416 158
		// shows achievements.
		Do ("tap 216 158");
		Assert.Equal (1, Count ("signed in"));
		Assert.Equal (0, Count ("leaderboard"));
		Do ("tap 216 158", "tap 416 158");
		Assert.Equal (1, Count ("leaderboard total_coins"));
		Assert.Equal (1, Count ("achievements shown"));
	}

	[Fact]
	public void ShareAndMoreGamesOpenTheirPages ()
	{
		Menu ();
		Do ("tap 418 390");
		Assert.Equal (1, Count ("More Games page opened"));
		// 616 158 opens settings. Its three taps account for a second share and a second More
		// Games, together with the share and More Games taps made before.
		Do ("tap 616 158", "wait 2.5", "tap 406 364", "tap 236 529", "tap 196 190");
		Assert.Equal (2, Count ("share sheet opened"));
		Assert.Equal (2, Count ("More Games page opened"));
	}

	[Fact]
	public void TheSpinnerTurnsTwoDegreesAFrame ()
	{
		Darts ();
		Transform spinner = GameObject.Find ("dartBG").transform;
		Quaternion before = spinner.rotation;
		Do ("wait 0.1");
		Quaternion turn = new Quaternion (-before.x, -before.y, -before.z, before.w) * spinner.rotation;
		// The spinner's turn is before⁻¹ times after, and its angle about z is 2·atan2(z, w). Six
		// degrees in 0.1 s is three frames at two degrees each.
		Assert.Equal (6.0, 2 * Math.Atan2 (turn.z, turn.w) * 180 / Math.PI, 3);
	}

	[Fact]
	public void LoadingShowsItsTextureUntilItsLevelCanBeLoaded ()
	{
		// While no scene named by Loading.levelName can load, Loading stays up with its
		// full-screen 800x1280 texture. Once the name is changed, the next frames load that scene.
		Loading.levelName = "Nowhere";
		Application.LoadLevel ("Loading");
		Assert.Contains ("loading at 0,0 size 800x1280", Do ("wait 0.1"));
		Assert.Equal ("Loading", Scene);
		Loading.levelName = "Office";
		Do ("wait 0.1");
		Assert.Equal ("Office", Scene);
	}
}
