/*
 * Runs the level-complete screen. On Start it loads per-level completion counters and the coin
 * total from PlayerPrefs, awards coins for the level named in ArrowScript.levelname and saves the
 * results, then sizes and places its GUITextures and slides them in with staggered iTween moves.
 * About a second later DisplayScore reveals the three texts, submits the stored total to the
 * leaderboard and schedules an ad check and an achievement check. Update polls each button every
 * frame for a left click inside its screen rect and acts on it, most of them by leaving the scene.
 */
using UnityEngine;

public class LevelComplete: MonoBehaviour
{
	public GUITexture results;
	
	public GUITexture LevelComplete_Title;
	public GUITexture LevelComplete_Score_BG;
	public GUITexture LevelComplete_Blue_BG;
	public GUITexture LevelComplete_Replay;
	public GUITexture LevelComplete_Home;
	public GUITexture LevelComplete_Share;
	public GUITexture LevelComplete_LeaderBoard;
	public GUITexture LevelComplete_Achievement;
	public GUITexture LevelComplete_MoreGames;
	public GUITexture LevelComplete_Continue;
	
	public GUIText LevelComplete_coins;
	public GUIText LevelComplete_score;
	public GUIText LevelComplete_totalCoins;
	/// <summary>
	/// Static, so the total is shared with other scripts and outlives scene loads; Start reloads it
	/// from the "totalCoins1" key before adding to it.
	/// </summary>
	public static int totalCoins;

	
	public int coins;
	public int score;
	
	/// <summary>
	/// Reset to false on Start and set true only by the Continue button; being static, the value
	/// outlives the scene change that follows.
	/// </summary>
	public static bool levelCom;
	
	
	/// <summary>
	/// X values of -1.5 and 1.5 lie outside the 0 to 1 viewport range, so every element starts off
	/// screen and TweenLevelComplete slides it in along x.
	/// </summary>
	private Vector3 LevelComplete_Title_Pos = new Vector3 (-1.5f, 0.82f, 5f);
	private Vector3 LevelComplete_Score_BG_Pos = new Vector3 (-1.5f, 0.50f, 3.00f);
	
	
	
	
	private Vector3	LevelComplete_Blue_BG_Pos	=	new Vector3	(1.50f,	0.175f,	1);
	
	
	private Vector3	LevelComplete_Replay_Pos	=	new Vector3	(1.50f,	0.360f,	5);
	
	private Vector3	LevelComplete_Home_Pos	=	new Vector3	(1.50f,	0.360f,	5);
	
	private Vector3	LevelComplete_Share_Pos	=	new Vector3	(-1.50f,	0.250f,	5);
	
	
	private Vector3	LevelComplete_LeaderBoard_Pos	=	new Vector3	(-1.50f,	0.250f,	5);
	private Vector3	LevelComplete_Achievement_Pos	=	new Vector3	(1.50f,	0.250f,	5);
	
	private Vector3	LevelComplete_MoreGames_Pos	=	new Vector3	(-1.50f,	0.04f,	5);
	
	private Vector3	LevelComplete_Continue_Pos	=	new Vector3	(1.50f,	0.04f,	5);
	
	
	
	
	/// <summary>
	/// Reference layout size in pixels; GuiTextureSizer scales each sprite's design size by the
	/// screen's ratio to it.
	/// </summary>
	float	buildTexPageWidth = 800;
	float	buildTexPageHeight = 1280;
	
	
	/// <summary>
	/// Completion counts per level, loaded from and saved under the PlayerPrefs keys held in the
	/// matching strings below, which come from the inspector.
	/// </summary>
	public int bar;
	public int office;
	public int easy;
	public int medium;
	public int hard;
	
	
	public string bar1;
	public string office1;
	public string easy1;
	public string medium1;
	public string hard1;

	
	
	void Start()
	{
		
		// Each stored value falls back to the field's current value when the key is absent, so a
		// fresh install starts from the inspector value.
		bar = PlayerPrefs.GetInt(bar1, bar);
		office = PlayerPrefs.GetInt(office1, office);
		easy = PlayerPrefs.GetInt(easy1, easy);
		medium = PlayerPrefs.GetInt(medium1, medium);
		hard = PlayerPrefs.GetInt(hard1, hard);
		totalCoins = PlayerPrefs.GetInt("totalCoins1",totalCoins);
		
		// For example, an ArrowScript.score1 of 7 displays as a score of 70.
		score = ArrowScript.score1 * 10;
		
		levelCom = false;
		
		
		
		// Sizes come from an 800x1280 design; on a 1080x1920 screen a 112x112 button becomes 151.2
		// by 168 pixels.
		GuiTextureSizer (results, 368, 96);
		GuiTextureSizer (LevelComplete_Title, 784, 208);
		GuiTextureSizer (LevelComplete_Score_BG, 464, 248);
		
		GuiTextureSizer (LevelComplete_Blue_BG, 632, 810);
		GuiTextureSizer (LevelComplete_Replay, 112, 112);
		GuiTextureSizer (LevelComplete_Home, 112, 112);
		GuiTextureSizer (LevelComplete_Share, 112, 112);
		GuiTextureSizer (LevelComplete_LeaderBoard, 112, 112);
		GuiTextureSizer (LevelComplete_Achievement, 112, 112);
		GuiTextureSizer (LevelComplete_MoreGames, 392, 128);
		GuiTextureSizer (LevelComplete_Continue, 392, 128);
		
		results.transform.position = new Vector3 (-1.5f, 0.71f, 5f);
		LevelComplete_Title.transform.position = LevelComplete_Title_Pos;
		LevelComplete_Score_BG.transform.position = LevelComplete_Score_BG_Pos;
		LevelComplete_Blue_BG.transform.position = LevelComplete_Blue_BG_Pos;
		LevelComplete_Replay.transform.position = LevelComplete_Replay_Pos;
		
		LevelComplete_Home.transform.position = LevelComplete_Home_Pos;
		LevelComplete_Share.transform.position = LevelComplete_Share_Pos;
		LevelComplete_LeaderBoard.transform.position = LevelComplete_LeaderBoard_Pos;
		LevelComplete_Achievement.transform.position = LevelComplete_Achievement_Pos;
		LevelComplete_MoreGames.transform.position = LevelComplete_MoreGames_Pos;
		LevelComplete_Continue.transform.position = LevelComplete_Continue_Pos;
		
		
		// The texts stay hidden until DisplayScore turns them on, after most panels have slid in.
		LevelComplete_coins.gameObject.SetActive (false);
		LevelComplete_score.gameObject.SetActive (false);
		LevelComplete_totalCoins.gameObject.SetActive (false);
		
		// Integer division, so a 1080 pixel wide screen gives font size 60.
		LevelComplete_coins.fontSize = Screen.width / 18;
		LevelComplete_score.fontSize = Screen.width / 18;
		LevelComplete_totalCoins.fontSize = Screen.width / 18;
		
		TweenLevelComplete();
		
		
		
		// At most one branch runs, when levelname exactly matches one of the five names; otherwise
		// no counter or total changes and the coins text shows the field's existing value. The
		// counter is incremented and saved before the check, so the first clear of a level reads 1
		// and pays 100 coins, and each later clear pays 50. For example, a total of 300 and a
		// second Bar clear gives bar 2, coins 50 and total 350.
		if (ArrowScript.levelname == "Bar") {
			
			
			
			bar ++;
			PlayerPrefs.SetInt (bar1, bar);
			
			if(bar <= 1)
			{
				
				coins = 100;
				
				totalCoins += coins;
				PlayerPrefs.SetInt("totalCoins1",totalCoins);
			}
			else{
				
				coins = 50;
				
				totalCoins += coins;
				PlayerPrefs.SetInt("totalCoins1",totalCoins);
			}
		}
		
		if (ArrowScript.levelname == "Office") {
			
			
			
			office ++;
			PlayerPrefs.SetInt(office1, office);
			
			if(office <= 1)
			{
				
				coins = 100;
				
				totalCoins += coins;
				PlayerPrefs.SetInt("totalCoins1",totalCoins);
			}
			else{
				
				coins = 50;
				
				totalCoins += coins;
				PlayerPrefs.SetInt("totalCoins1",totalCoins);
				
			}
			
			
		}
		
		if (ArrowScript.levelname == "Easy") {
			
			
			
			
			easy ++;
			PlayerPrefs.SetInt(easy1, easy);
			
			if(easy <= 1)
			{
				
				coins = 100;
				
				totalCoins += coins;
				PlayerPrefs.SetInt("totalCoins1",totalCoins);
			}
			else{
				
				coins = 50;
				
				totalCoins += coins;
				PlayerPrefs.SetInt("totalCoins1",totalCoins);
				
			}
			
		}
		
		if (ArrowScript.levelname == "Medium") {
			
			
			
			medium ++;
			PlayerPrefs.SetInt(medium1, medium);
			
			if(medium <= 1)
			{
				
				coins = 100;
				
				totalCoins += coins;
				PlayerPrefs.SetInt("totalCoins1",totalCoins);
			}
			else{
				
				coins = 50;
				
				totalCoins += coins;
				PlayerPrefs.SetInt("totalCoins1",totalCoins);
				
			}
			
			
			
		}
		
		if (ArrowScript.levelname == "Hard") {
			
			
			
			hard ++;
			PlayerPrefs.SetInt(hard1, hard);
			if(hard <= 1)
			{
				
				coins = 100;
				
				totalCoins += coins;
				PlayerPrefs.SetInt("totalCoins1",totalCoins);
			}
			else{
				
				coins = 50;
				
				totalCoins += coins;
				PlayerPrefs.SetInt("totalCoins1",totalCoins);
				
			}
			
		}
		
		
		
		
		
		
		
		
		
		// The texts are filled now while still hidden, so they are ready when DisplayScore shows
		// them.
		LevelComplete_coins.guiText.text = "Coins : " + coins;
		LevelComplete_score.guiText.text = "Score : " + score;
		
		LevelComplete_totalCoins.guiText.text = "Total Coins : " + totalCoins;
		
		
		
	}
	
	void Update()
	{
		
		// Each button is tested separately: the pointer must be inside its screen rect when the
		// left button goes down in this frame.
		if (LevelComplete_Replay.GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown(0))
			{
				SoundManager.soundManager.button.audio.Play();
				Score.bull = false;
				
				
				// Reloads the scene named after the level directly, not through the Loading scene.
				Application.LoadLevel(ArrowScript.levelname);
				coins = 0;
				score = 0;
				
			}
		}
		if (LevelComplete_Home.GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown(0))
			{
				SoundManager.soundManager.button.audio.Play();
				Score.bull = false;
				
				// Home goes through the Loading scene, which reads Loading.levelName and opens
				// Menu once it is streamed, so both statics must be set before the scene switch.
				MenuManager.MenuNum = 1;
				
				Loading.levelName = "Menu";
				
				Application.LoadLevel("Loading");
				
				coins = 0;
				score = 0;
				
			}
		}
		
		if (LevelComplete_Continue.GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown(0))
			{
				SoundManager.soundManager.button.audio.Play();
				Score.bull = false;
				coins = 0;
				score = 0;
				// Continue differs from Home in setting levelCom instead of MenuNum.
				levelCom = true;
				
				Loading.levelName = "Menu";
				
				Application.LoadLevel("Loading");
				
				
			}
		}
		
		if (LevelComplete_Share.GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown(0))
			{
				
				GameConfigs2015.shareNew();
				SoundManager.soundManager.button.audio.Play();
			}
		}
		
		if (LevelComplete_MoreGames.GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown(0))
			{
				
				gameConfigs.moreGames();
				SoundManager.soundManager.button.audio.Play();
			}
		}
		
		
		if (LevelComplete_LeaderBoard.GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown(0))
			{
				SoundManager.soundManager.button.audio.Play();
				
				
				// When the player is not signed in, a tap only starts sign-in; a further tap is
				// needed to open the leaderboard.
				if(!PlayGameServices.isSignedIn()){
					PlayGameServices.authenticate();
					
				} else {
					
					PlayGameServices.showLeaderboard(GSConfig.LB_1);
				}
				
				
			}
		}
		
		if (LevelComplete_Achievement.GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown(0))
			{
				SoundManager.soundManager.button.audio.Play();
				
				if(!PlayGameServices.isSignedIn()){
					PlayGameServices.authenticate();
					
				} else {
					
					PlayGameServices.showAchievements();
				}
			}
		}
		
		
	}
	
	/// <summary>
	/// Every element moves for 0.75 s, with delays stepping from 0 to 0.55 s, so the last one
	/// settles at 1.3 s, after DisplayScore fires at 1.0 s.
	/// </summary>
	void TweenLevelComplete()
	{
		Invoke("DisplayScore",1.0f);
		
		
		iTween.MoveTo(results.gameObject,iTween.Hash("x",0.26f,"time",0.75f,"delay",0,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(LevelComplete_Title.gameObject,iTween.Hash("x",0.02f,"time",0.75f,"delay",0.05,"easetype",iTween.EaseType.easeInOutBack));
		
		iTween.MoveTo(LevelComplete_Score_BG.gameObject,iTween.Hash("x",0.2f,"time",0.75f,"delay",0.10,"easetype",iTween.EaseType.easeInOutBack));
		
		iTween.MoveTo(LevelComplete_Blue_BG.gameObject,iTween.Hash("x",0.1f,"time",0.75f,"delay",0.15,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(LevelComplete_Replay.gameObject,iTween.Hash("x",0.55f,"time",0.75f,"delay",0.25,"easetype",iTween.EaseType.easeInOutBack));
		
		iTween.MoveTo(LevelComplete_Home.gameObject,iTween.Hash("x",0.3f,"time",0.75f,"delay",0.30,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(LevelComplete_Share.gameObject,iTween.Hash("x",0.43f,"time",0.75f,"delay",0.35,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(LevelComplete_LeaderBoard.gameObject,iTween.Hash("x",0.175f,"time",0.75f,"delay",0.40,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(LevelComplete_Achievement.gameObject,iTween.Hash("x",0.675f,"time",0.75f,"delay",0.45,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(LevelComplete_MoreGames.gameObject,iTween.Hash("x",0,"time",0.75f,"delay",0.50,"easetype",iTween.EaseType.easeInOutBack));
		iTween.MoveTo(LevelComplete_Continue.gameObject,iTween.Hash("x",0.51f,"time",0.75f,"delay",0.55,"easetype",iTween.EaseType.easeInOutBack));
		
		
	}
	
	void DisplayScore()
	{
		LevelComplete_coins.gameObject.SetActive (true);
		LevelComplete_score.gameObject.SetActive (true);
		LevelComplete_totalCoins.gameObject.SetActive (true);
		
		Invoke ("ShowAd",0.2f);
		
		// Submits the saved coin total, which Start has already updated, rather than this level's
		// score.
		PlayGameServices.submitScore(GSConfig.LB_1,PlayerPrefs.GetInt("totalCoins1"));
		
		// Runs 2.0 s after the tweens began: 1.0 s until DisplayScore plus 1.0 s more.
		Invoke ("Achievement",1.0f);
	}
	
	void ShowAd()
	{
		// Nothing runs when the no-ads pref equals "true". Otherwise an Appodeal ad shows only
		// once TestTimer.time1 reaches 60, after which the timer is reset, while the Android
		// static call runs every time regardless of the timer.
		if (PlayerPrefs.GetString(gameConfigs.NoAdsDone) != "true") {
			if (TestTimer.time1 >= 60) {
				
				
				AppodealAds.Unity.Api.Appodeal.show (2);
				TestTimer.instance.ResetTimer ();
				
				
			}
			
			new AndroidJavaClass ("com.example.passmsg.MainActivity").CallStatic ("GPLUS", "true");
		}
		
		
		
		
		
	}
	void Achievement()
	{
		GSConfig.checkAchievments();
	}
	
	
	
	/// <summary>
	/// Keeps the inset's corner at the origin and sets only width and height, each scaled along its
	/// own axis, so the aspect ratio follows the screen's shape.
	/// </summary>
	void GuiTextureSizer(GUITexture guitextureName,float textureWidth,float textureHeight)
	{
		guitextureName.pixelInset = new Rect(0,0,Screen.width * (textureWidth/buildTexPageWidth),Screen.height* (textureHeight/buildTexPageHeight));
	}
	
	
	
	
}
