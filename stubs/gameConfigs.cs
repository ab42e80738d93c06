/*
 * Stand-in for the ad and cross-promotion manager (gameConfigs) and its share sheet
 * (GameConfigs2015). Nothing here can show an ad page, a store page or a share sheet, so each
 * call is written to the console. NoAdsDone is the PlayerPrefs key whose value "true" means ads
 * were bought away; nothing here buys, so ads stay on.
 */
using UnityEngine;

public class gameConfigs : MonoBehaviour
{
	public static gameConfigs mee;
	public const string MENU_page = "MENU";
	public const string LEVELFAIL_page = "LEVELFAIL";
	public const string NoAdsDone = "NoAdsDone";

	void Awake ()
	{
		mee = this;
	}

	public void runActions (string page)
	{
		print ("gameConfigs: ad actions for the " + page + " page");
	}

	public void hideGplusBar ()
	{
		print ("gameConfigs: sign-in bar hidden");
	}

	public static void moreGames ()
	{
		print ("gameConfigs: More Games page opened");
	}
}

public static class GameConfigs2015
{
	public static void shareNew ()
	{
		MonoBehaviour.print ("GameConfigs2015: share sheet opened");
	}
}
