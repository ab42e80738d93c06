/*
 * Stand-in for the sign-in, leaderboard and achievements service and for GSConfig, its ids for
 * this game. No service can be reached here: authenticate signs in at once, the leaderboard
 * keeps the scores submitted in memory and shows them, and each call is written to the console.
 */
using System;
using System.Collections.Generic;

public static class PlayGameServices
{
	static bool signedIn;
	static Dictionary<string, List<long>> scores = new Dictionary<string, List<long>> ();

	public static bool isSignedIn ()
	{
		return signedIn;
	}

	public static void authenticate ()
	{
		signedIn = true;
		Console.WriteLine ("PlayGameServices: signed in");
	}

	public static void submitScore (string leaderboardId, long score)
	{
		if (!scores.ContainsKey (leaderboardId)) scores[leaderboardId] = new List<long> ();
		scores[leaderboardId].Add (score);
		Console.WriteLine ("PlayGameServices: score " + score + " submitted to " + leaderboardId);
	}

	public static void showLeaderboard (string leaderboardId)
	{
		List<long> list;
		scores.TryGetValue (leaderboardId, out list);
		Console.WriteLine ("PlayGameServices: leaderboard " + leaderboardId + ": " + (list == null ? "no scores" : string.Join (", ", list)));
	}

	public static void showAchievements ()
	{
		Console.WriteLine ("PlayGameServices: achievements shown");
	}
}

public static class GSConfig
{
	public const string LB_1 = "total_coins";

	public static void checkAchievments ()
	{
		Console.WriteLine ("PlayGameServices: achievements checked");
	}
}
