/*
 * Shows a full-screen loading image until the scene named by the static levelName, which callers
 * set before opening this scene, is fully streamed, then loads that scene.
 */
using UnityEngine;

public class Loading : MonoBehaviour {

	public GUITexture loading;
	
	float	buildTexPageWidth = 800;
	float	buildTexPageHeight = 1280;
	
	public static string levelName =string.Empty;
	
	// Use this for initialization
	void Start () {
	
		
		
		// Passing the reference size itself gives a ratio of 1, so the image fills the screen.
		GuiTextureSizer(loading,buildTexPageWidth,buildTexPageHeight);
	}
	
	// Update is called once per frame
	void Update () {
		
		
		

		if(Application.GetStreamProgressForLevel(levelName)==1f)
		{
			Application.LoadLevel(levelName);
		}
			
		
		
		
	}
	
	void GuiTextureSizer(GUITexture guitextureName,float textureWidth,float textureHeight)
	{
		guitextureName.pixelInset = new Rect(0,0,Screen.width * (textureWidth/buildTexPageWidth),Screen.height* (textureHeight/buildTexPageHeight));
	}
}
