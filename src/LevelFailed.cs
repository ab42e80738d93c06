/*
 * Runs the level-failed screen. Start sizes its GUITextures to the screen and schedules an ad
 * check one second later, and Update polls the Replay, Home and More Games buttons for a left
 * click inside their screen rects. Replay and Home reactivate the pause object and restore normal
 * time scale before leaving, while More Games stays on this screen.
 */
using UnityEngine;

public class LevelFailed: MonoBehaviour
{
	
	public GUITexture levelFail_Title;
	public GUITexture levelFail_BG;
	public GUITexture levelFail_Replay;
	public GUITexture levelFail_Home;
	public GUITexture levelFail_MoreGames;
	
	/// <summary>
	/// The same 800x1280 reference size as the level-complete screen.
	/// </summary>
	float	buildTexPageWidth = 800;
	float	buildTexPageHeight = 1280;
	
	
	void Start()
	{
		GuiTextureSizer (levelFail_Title, 776, 208);
		
		GuiTextureSizer (levelFail_BG, 616, 580);
		GuiTextureSizer (levelFail_Replay, 112, 112);
		GuiTextureSizer (levelFail_Home, 112, 112);
		
		GuiTextureSizer (levelFail_MoreGames, 392, 128);
		
		Invoke ("ShowAd",1f);
		
		
	}
	
	
	void ShowAd()
	{
		
		
		// Uses the same gating as the level-complete ad: nothing runs when no-ads is "true", and
		// the Appodeal ad shows only when TestTimer.time1 is at least 60.
		if (PlayerPrefs.GetString(gameConfigs.NoAdsDone) != "true") {
			if (TestTimer.time1 >= 60) {
				
				
				AppodealAds.Unity.Api.Appodeal.show (2);
				TestTimer.instance.ResetTimer ();
				
				
			}
			
			new AndroidJavaClass ("com.example.passmsg.MainActivity").CallStatic ("GPLUS", "true");
		}
		
		
		
		
		
		
	}
	
	void Update()
	{
		if (levelFail_Replay.GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown(0))
			{
				SoundManager.soundManager.button.audio.Play();
				ArrowScript.pause.gameObject.SetActive(true);
				Score.bull = false;
				
				
				// Application.loadedLevel is the current scene's index, so this restarts whichever
				// level was failed.
				Application.LoadLevel(Application.loadedLevel);
				// Time.timeScale is global and is not reset by a scene load, so it is set back to
				// 1 here.
				Time.timeScale = 1f;
				
			}
		}
		if (levelFail_Home.GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown(0))
			{
				SoundManager.soundManager.button.audio.Play();
				ArrowScript.pause.gameObject.SetActive(true);
				Time.timeScale = 1f;
				Score.bull = false;
				
				
				
				MenuManager.MenuNum = 1;
				
				Loading.levelName = "Menu";
				
				Application.LoadLevel("Loading");
			}
		}
		
		if (levelFail_MoreGames.GetScreenRect().Contains(Input.mousePosition))
		{
			if (Input.GetMouseButtonDown(0))
			{
				SoundManager.soundManager.button.audio.Play();
				
				gameConfigs.moreGames();
				print ("LevelFail_MoreGames");
			}
		}
		
		
		
	}
	
	
	
	
	
	
	
	
	void GuiTextureSizer(GUITexture guitextureName,float textureWidth,float textureHeight)
	{
		guitextureName.pixelInset = new Rect(0,0,Screen.width * (textureWidth/buildTexPageWidth),Screen.height* (textureHeight/buildTexPageHeight));
	}
}
