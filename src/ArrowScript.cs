/*
 * Runs a single-player darts round: it sets up the board and the HUD, plays camera moves between
 * fixed anchor objects, and decides when a turn ends from the count of darts thrown and the points
 * left. Start fixes the starting score and queues a short camera move; Update then steps the
 * tutorial popups, the pause button, turn ending and HUD text on every frame. The end of a turn
 * goes through a chain of timed Invoke calls: CamSideView, then the side-view branch, then the
 * back-view branch, which resets for the next turn. Static fields carry the scores, dart count and
 * touch flag, so other scripts can read them and their values outlive a scene load.
 */
using System.Collections;
using UnityEngine;

public class ArrowScript : MonoBehaviour {
	
public GUITexture popUp1;
public GUITexture popUp2;
public GUITexture popUp3;
public GUITexture close_ins;
public GUITexture next_ins;
public GUITexture skip_ins;
/// <summary>
/// Set by the pause button click, and never cleared by the code here.
/// </summary>
public static bool ispaused = false;
/// <summary>
/// Drives the tutorial. 0 shows the first popup; 1 to 49 and 51 to 98 count up once per frame; 50
/// and 99 wait for a click; 100 means done or skipped.
/// </summary>
public int instructions;

public GameObject arrow;
	private GameObject arrow2;
public Vector2 startPos;
public Vector2 endPos;
public Vector2 diffPos;
public Vector3 ScreenPos2;
public bool isCamRotating;
	public bool isCamCloseUp;
	
	public bool touchBegan;
public GameObject camRotation;
public GameObject camCloseUp;

/// <summary>
/// Master switch for throwing. Update enables the newtoucInput component on the same object while
/// this is true and disables it while false.
/// </summary>
public static bool touchInputTrue;

/// <summary>
/// Darts thrown this turn. CamSideView resets it to 0.
/// </summary>
public static int numOfArrow;

	public bool cameraAngleSideView;
	public bool cameraAngleBackView;
public GameObject cameraSideView;
public static int score;
public GUIText scoreNum;
public GUITexture scoreBoard;
public GUITexture numOfDarts;
public GUITexture numOfDarts1;
public GUITexture numOfDarts2;

public GUIText playerScore1;
public GUIText playerScore2;
public GUIText playerScore3;
public GUIText dartsScore;

/// <summary>
/// Live points left, changed while darts land. selectedDartScore2 keeps the value committed when
/// the last turn ended.
/// </summary>
public static int selectedDartScore;
public static int selectedDartScore2;

public GUITexture strip;
public GUIText displayText;
	public bool showDisplayText=true;

	//------- Final Score
	
public int currentScore;

	public GUIText finalScore;

	public static int finalScore2;
public GUITexture eyeSymbol;
public GUITexture finalScoreBG;
	
	public int click=2;
	
public float ScreenPos3;
public Vector3 ScreenPos4 ;

public float zPos;
	public float time1;
	
	public static string selectedArrow;
	
	//------ Scoring
	
	public static int score1;

public GameObject firstBoard;
public GameObject secondBoard;
public GameObject thirdBoard;
public GameObject fourthBoard;
public GameObject fifthBoard;
public GameObject sixthBoard;

public Material mat1;
public Material mat2;
public Material mat3;
public Material mat4;
public Material mat5;
public Material mat6;

public Texture2D board_1_1;
public Texture2D board_1_2;
public Texture2D board_1_3;
public Texture2D board_1_4;
	
public Texture2D board_2_1;
public Texture2D board_2_2;
public Texture2D board_2_3;
public Texture2D board_2_4;

public Texture2D board_3_1;
public Texture2D board_3_2;
public Texture2D board_3_3;
public Texture2D board_3_4;

public Texture2D board_4_1;
public Texture2D board_4_2;
public Texture2D board_4_3;
public Texture2D board_4_4;

public Texture2D board_5_1;
public Texture2D board_5_2;
public Texture2D board_5_3;
public Texture2D board_5_4;

public Texture2D board_6_1;
public Texture2D board_6_2;
public Texture2D board_6_3;
public Texture2D board_6_4;
	
	public GameObject levelFailed;
public static string levelname;
	
	/// <summary>
	/// Reference layout size that GuiTextureSizer scales pixel sizes against.
	/// </summary>
	private float buildTexPageWidth= 800;
private float buildTexPageHeight = 1280;

	public bool touchEnd;
/// <summary>
/// Static, and assigned in Start by finding the object named "pause".
/// </summary>
public static GUITexture pause;
public GameObject pauseScreen;
	
	/// <summary>
	/// Runs before Start and only calls gameConfigs.mee when that object exists.
	/// </summary>
	void Awake () {
        if(gameConfigs.mee)
        {
            gameConfigs.mee.runActions(gameConfigs.LEVELFAIL_page);
            gameConfigs.mee.hideGplusBar();
        }
	}
	void Start () {
	
	pause = GameObject.Find("pause").guiTexture;	

	GuiTextureSizer(close_ins,112f,64f);
		GuiTextureSizer(next_ins,112f,64f);
		GuiTextureSizer(skip_ins,112f,64f);
	
		GuiTextureSizer(popUp1,660f,720f);
		GuiTextureSizer(popUp2,660f,720f);
		GuiTextureSizer(popUp3,660f,720f);

		close_ins.transform.position = new Vector3 (0.6f,0.275f,6f);
		next_ins.transform.position = new Vector3(0.6f,0.275f,6f);
		skip_ins.transform.position = new Vector3(0.25f,0.275f,6f);

		popUp1.transform.position = new Vector3(0.1f,0.25f,5f);
		popUp2.transform.position = new Vector3(0.1f,0.25f,5f);
		popUp3.transform.position = new Vector3(0.1f,0.25f,5f);


		popUp2.gameObject.SetActive(false);
		popUp3.gameObject.SetActive(false);
		close_ins.gameObject.SetActive(false);

	// On the first run the tutorial shows with Time.timeScale at 0. Coroutines that use
	// Time.deltaTime and scaled Invoke delays then stand still until close or skip sets the scale
	// back to 1.
	if (PlayerPrefs.GetInt("Instructions") < 1)
		{
			pause.gameObject.SetActive(false);
			popUp1.gameObject.SetActive(true);
			skip_ins.gameObject.SetActive(true);
			next_ins.gameObject.SetActive(true);
			Time.timeScale = 0;
				
			// Stored at once, so the tutorial shows in one scene load only, even if the player
			// never finishes it.
			PlayerPrefs.SetInt ("Instructions", 1);
		}
	
	
	else
	{ 
		// 4.5 s covers the two 2 s camera moves queued below, so throwing is enabled once the
		// camera has reached the close-up.
		Invoke("TouchInputTrue", 4.5f);

		pause.gameObject.SetActive(true);
		popUp1.gameObject.SetActive(false);
		skip_ins.gameObject.SetActive(false);
		next_ins.gameObject.SetActive(false);
	
	}

			levelname= Application.loadedLevelName;
		
print ("Number "+MenuManager.boardselection);
		LoadBoardAndTexture();
		
		levelFailed.SetActive(false);

		// Turns the menu choice into a starting total. Any value other than 0 to 3 leaves both
		// statics as they are, which after a scene load is the last value they held.
		if (MenuManager.scoreselection == 0) {
			selectedDartScore = 301;
			selectedDartScore2 = 301;
		}
		if (MenuManager.scoreselection == 1) {
			selectedDartScore = 501;
			selectedDartScore2 = 501;
		}
		if (MenuManager.scoreselection == 2) {
			selectedDartScore = 701;
			selectedDartScore2 = 701;
		}
		if (MenuManager.scoreselection == 3) {
			selectedDartScore = 1001;
			selectedDartScore2 = 1001;
		}

		scoreNum.gameObject.SetActive(false);

		isCamRotating = true;

		pauseScreen.SetActive (false);

		GuiTextureSizer(pause,84f,84f);
		GuiTextureSizer(scoreBoard,369.6f,211.2f);
		GuiTextureSizer(numOfDarts,33.6f,28.8f);
		GuiTextureSizer(numOfDarts1,33.6f,28.8f);
		GuiTextureSizer(numOfDarts2,33.6f,28.8f);
		GuiTextureSizer(eyeSymbol,68f,68f);
		GuiTextureSizer(finalScoreBG,776f,196f);

		finalScore.transform.position = new Vector3(-1,0.88f, 6);
		finalScoreBG.transform.position = new Vector3(-1,0.8f, 5);
		
		// Font sizes follow the screen width. For example, a 1080 px wide screen gives 1080 / 28 =
		// 38 for each per-dart label.
		playerScore1.fontSize = Screen.width / 28;
		playerScore2.fontSize = Screen.width / 28;
		playerScore3.fontSize = Screen.width / 28;
		
		playerScore1.gameObject.SetActive(false);
		playerScore2.gameObject.SetActive(false);
		playerScore3.gameObject.SetActive(false);


		dartsScore.guiText.text = "" + selectedDartScore2;
		
		dartsScore.fontSize = Screen.width / 15;

		displayText.fontSize = Screen.width / 24;
			
		GuiTextureSizer(strip,792f,68f);
		displayText.guiText.text = "Welcome to Darts 2015";
		displayText.transform.position = new Vector3(0.27f,0.153f,3);

		currentScore = selectedDartScore;

		// The first move goes to camRotation over 2 s. Second, invoked 2 s later, continues from
		// there to camCloseUp.
		StartCoroutine(MoveObject(transform,transform.position,camRotation.transform.position,2.0f,transform.rotation,camRotation.transform.rotation));
		
		Invoke("Second", 2f);

		Invoke("DisplayText2", 4.5f);
		
		// Static, so a value chosen before this scene loaded is kept, and only a null value falls
		// back to "Arrow1".
		if(selectedArrow == null){
			selectedArrow = "Arrow1";
		}
		
	}
	
	void Update () {

// Clicks are tested against each GUITexture's screen rectangle. This still runs with
// Time.timeScale at 0, because Update and mouse input do not depend on the time scale.
if (pause.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && pause.gameObject.activeInHierarchy)
		{
			SoundManager.soundManager.button.audio.Play();
			ispaused = true;
			Time.timeScale = 0;
			pause.gameObject.SetActive(false);
			pauseScreen.gameObject.SetActive(true);
		}
		
		// The tutorial advances in this order: next at 0, then a wait of 49 frames up to 50, then
		// next, then a wait up to 99, then close. Because of the frame counting, a single mouse
		// press cannot move through two popups.
		if (next_ins.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && instructions == 0 && next_ins.gameObject.activeInHierarchy)
		{
			instructions++;
			popUp1.gameObject.SetActive(false);
			popUp2.gameObject.SetActive(true);
			
		}
		
		// For example, the click at 0 sets the counter to 1, and this line makes it 2 in the same
		// frame. The second next button is accepted only after 48 more frames, when the counter
		// reaches 50.
		if ((instructions >= 1 && instructions <50) || (instructions >= 51 && instructions < 99))
		{
			instructions += 1;
		}
		
		if (next_ins.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && instructions == 50 && next_ins.gameObject.activeInHierarchy)
		{
			instructions++;
			popUp2.gameObject.SetActive(false);
			popUp3.gameObject.SetActive(true);
			next_ins.gameObject.SetActive(false);
			close_ins.gameObject.SetActive(true);
			
		}
		
		// Closing queues the touch enable and puts the time scale back to 1, so that delayed call
		// and the paused camera move can run.
		if (close_ins.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && instructions == 99 && close_ins.gameObject.activeInHierarchy)
		{
			Invoke("TouchInputTrue", 4.5f);
			instructions++;
			popUp3.gameObject.SetActive(false);
			close_ins.gameObject.SetActive(false);
			skip_ins.gameObject.SetActive(false);
			pause.gameObject.SetActive(true);
			Time.timeScale = 1;
		}
		
		// Skip jumps the counter straight to 100, which matches none of the tutorial branches
		// above.
		if (skip_ins.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && skip_ins.gameObject.activeInHierarchy)
		{
			Invoke("TouchInputTrue", 4.5f);
			pause.gameObject.SetActive(true);
			Time.timeScale = 1;
			instructions = 100;
			popUp1.gameObject.SetActive(false);
			popUp2.gameObject.SetActive(false);
			popUp3.gameObject.SetActive(false);
			next_ins.gameObject.SetActive(false);
			close_ins.gameObject.SetActive(false);
			skip_ins.gameObject.SetActive(false);
			
		}

		// This is queued on every frame. From 6 s of scaled time after the scene starts,
		// DisplayText therefore runs about once a frame.
		Invoke("DisplayText", 6f);
		
		if(touchInputTrue)
		{
			SetTouchActive();
		} else {
			SetTouchDeActive();
		}
		
	
		// A turn ends once three or more darts are thrown, or after at least one dart when the
		// points left reach zero or below. Clearing touchInputTrue keeps this block from running
		// again until the back view turns touch back on.
		if(touchInputTrue && ((numOfArrow >=3 && selectedDartScore > 0) || 
		   (numOfArrow == 2 && selectedDartScore < 0) || 
		   (numOfArrow == 2 && selectedDartScore == 0) || 
		   (numOfArrow == 1 && selectedDartScore < 0) || 
		   (numOfArrow == 1 && selectedDartScore == 0) || 
		   (numOfArrow >2 && selectedDartScore < 0) || 
		   (numOfArrow >2 && selectedDartScore == 0))){
		    touchInputTrue = false;
			SetTouchDeActive();	
			// currentScore started at the opening total. For example, 301 with 241 left at the end
			// of the first turn gives 60.
			currentScore = currentScore - selectedDartScore;
		
			Invoke ("ShowDisplayText", 0.1f);
		    Invoke ("CamSideView", 1f);
		}
		
		PlayerScorenRate();
		FinalScoreLogic();
			
	// Each frame moves the camera part of the way toward the side-view anchor, using 2 * deltaTime
	// as the blend factor. The height comes from the object named "arrow_1", so that object must
	// exist while this runs.
	if (cameraAngleSideView) {
		
		transform.position =	Vector3.Lerp(transform.position, new Vector3(cameraSideView.transform.position.x,
			GameObject.Find("arrow_1").transform.position.y,
			cameraSideView.transform.position.z), 2 * Time.deltaTime);
			transform.rotation = Quaternion.Lerp(transform.rotation, cameraSideView.transform.rotation, 2 * Time.deltaTime);
			// The first of these queued calls fires 3 s after the side view begins and switches on
			// the back-view branch.
			Invoke ("CamBackView", 3f);
		}
		
		// Runs every frame while the back view is on. It commits the turn's result, slides the
		// final-score panel off screen, eases the camera toward the close-up and queues the reset
		// for the next turn.
		if(cameraAngleBackView){
			
			// Zero or more points left become the committed total shown on the HUD. A negative
			// result puts selectedDartScore back to the total committed before the turn.
			if(selectedDartScore >= 0) {
				selectedDartScore2 = selectedDartScore;
				dartsScore.guiText.text = "" + selectedDartScore;
			} 
			
			else if(selectedDartScore < 0) {
				selectedDartScore2 = selectedDartScore2;
				selectedDartScore = selectedDartScore2;
			}	
			
			cameraAngleSideView = false;

			iTween.MoveTo(finalScore.gameObject, iTween.Hash("x",-1, "islocal",true, "time",0.1f));
			iTween.MoveTo(finalScoreBG.gameObject, iTween.Hash("x",-1, "islocal",true, "time",0.1f));
			finalScore2 = 0;

			transform.position = Vector3.Lerp(transform.position, camCloseUp.transform.position,1.5F * Time.deltaTime);
				transform.rotation = Quaternion.Lerp(transform.rotation, camCloseUp.transform.rotation, 1.5f * Time.deltaTime);
			// The timing here is: arrows removed at 0.5 s, then touch and HUD back at 1 s, then
			// the back view switched off at 3 s.
			Invoke ("CamBackView2", 3f);
			Invoke ("TouchInputTrue", 1f);
			Invoke ("DestroyArrow", 0.5f);
			 Invoke ("ActivateScoring", 1f);  
			Invoke ("FinalScoreTrue", 1f);
		}

		// Shows a score popup near the release point that newtoucInput reports. The font grows by
		// 15 each frame while under 150, and ScoreNumFalse shrinks it again after 0.8 s.
		if(Score.scoreNum) {
			scoreNum.guiText.text = "" + Score.scoreToBeDisplayed;
			scoreNum.gameObject.transform.localPosition = new Vector3(newtoucInput.releasePos.x+0.5f,newtoucInput.releasePos.y+0.5f,scoreNum.transform.position.z);
			scoreNum.gameObject.SetActive(true);
			if(scoreNum.fontSize < 150) {scoreNum.fontSize = scoreNum.fontSize + 15;}
			
			Invoke("ScoreNumFalse", 0.8f);
		}
		
	
}
	
	/// <summary>
	/// Called each frame. It shows the label for the latest dart with Score.scoreHit and dims that
	/// dart's icon to alpha 0.15. A count of 0 changes nothing.
	/// </summary>
	void PlayerScorenRate () {
		
		if(numOfArrow == 1) {
			playerScore1.gameObject.SetActive(true);
			numOfDarts.color = new Color(1f,1f,1f,0.15f);
			playerScore1.guiText.text = Score.scoreHit;
		} else if(numOfArrow == 2) {
			playerScore2.gameObject.SetActive(true);
			numOfDarts1.color = new Color(1f,1f,1f,0.15f);
			playerScore2.guiText.text = Score.scoreHit;
		} else if(numOfArrow >2) {
			playerScore3.gameObject.SetActive(true);
			numOfDarts2.color = new Color(1f,1f,1f,0.15f);
			playerScore3.guiText.text = Score.scoreHit;
		}
		
	}

	void Second () {
		StartCoroutine(MoveObject(transform,transform.position,camCloseUp.transform.position,2.0f,transform.rotation,camCloseUp.transform.rotation));
	}

	/// <summary>
	/// Moves between fixed endpoints, so the result does not depend on where the transform is
	/// during the move. For example, with time 2 at 60 fps, i grows by about 0.0083 per frame and
	/// ends after about 120 frames. Lerp clamps i to 1 on the last step.
	/// </summary>
	IEnumerator MoveObject (Transform thisTransform, Vector3 startPos, Vector3 endPos, float time, Quaternion startrot,Quaternion endrot) {
		float i = 0.0f;
		float rate = 1.0f/time;
		while (i < 1.0f) {
			i += Time.deltaTime * rate;
			thisTransform.position = Vector3.Lerp(startPos, endPos, i);
			thisTransform.rotation = Quaternion.Lerp(startrot, endrot, i);
			yield return null;
		}
		
		
	}
	
	void TouchInputTrue () {
		touchInputTrue = true;	
	}
	
	void CamCloseUp () {
		isCamCloseUp = true;
	}
	
	void CamCloseUp2 () {
		isCamCloseUp = false;
	}
	
	void CamBackView () {
		cameraAngleBackView = true;
	}
	
	void CamBackView2 () {
		cameraAngleBackView = false;
		
	}
	
	/// <summary>
	/// Each name is removed only when an object with that name is found. Otherwise Destroy gets
	/// null.
	/// </summary>
	void DestroyArrow () {
		Destroy(GameObject.Find("arrow_1"),0f);
		Destroy(GameObject.Find("Arrow1(Clone)"),0f);
		Destroy(GameObject.Find("Arrow2(Clone)"),0f);
		Destroy(GameObject.Find("Arrow3(Clone)"),0f);
		Destroy(GameObject.Find("Arrow4(Clone)"),0f);
		Destroy(GameObject.Find("Arrow5(Clone)"),0f);
	}
	
	/// <summary>
	/// Runs 1 s after a turn ends. It hides the turn HUD, shows the result on the final-score
	/// panel, and for a zero or negative total queues the end of the level. Setting
	/// cameraAngleSideView last starts the camera blend in Update.
	/// </summary>
	void CamSideView () {

		playerScore1.gameObject.SetActive(false);
		playerScore2.gameObject.SetActive(false);
		playerScore3.gameObject.SetActive(false);
		
		numOfDarts.gameObject.SetActive(false);
		numOfDarts1.gameObject.SetActive(false);
		numOfDarts2.gameObject.SetActive(false);
		
		scoreBoard.gameObject.SetActive(false);
		dartsScore.gameObject.SetActive(false);
		
		showDisplayText = false;

		// Three outcomes: more than 0 shows finalScore2, exactly 0 loads the completion scene
		// after 1 s, and below 0 shows the failure screen after 1.5 s. In the last two cases touch
		// is disabled at once.
		if (selectedDartScore > 0) {finalScore.guiText.text = "" + finalScore2;}
		else if (selectedDartScore == 0) {finalScore.guiText.text = "Check Out"; SetTouchDeActive(); touchInputTrue = false; Invoke ("LevelCompleted", 1f);}
		else if (selectedDartScore < 0) {finalScore.guiText.text = "Bust"; SetTouchDeActive(); touchInputTrue = false; Invoke ("LevelFailed", 1.5f);}
		
		displayText.transform.position = new Vector3(0.3f,0.153f,3);

		if (selectedDartScore >= 0) {
			displayText.guiText.text = "Player 1 Scores " + finalScore2;
		} else if(selectedDartScore < 0) {
			displayText.guiText.text = "Player 1 Scores 0";
		}
		// Slides the panel from x = -1, where Start placed it, into view over 0.3 s.
		iTween.MoveTo(finalScore.gameObject, iTween.Hash("x",0.5f, "islocal",true, "time",0.3f));
			iTween.MoveTo(finalScoreBG.gameObject, iTween.Hash("x",0.01f, "islocal",true, "time",0.3f));

			Invoke("ShowDisplayText", 4f);

			Invoke("DisplayText2",2.5f);

		// Resetting the count here starts the next turn's count from zero, and PlayerScorenRate
		// shows nothing until the next throw.
		numOfArrow = 0;
		
		playerScore1.gameObject.SetActive(false);
		playerScore2.gameObject.SetActive(false);
		playerScore3.gameObject.SetActive(false);
		
		numOfDarts.color = new Color(1f,1f,1f,1f);
		numOfDarts1.color = new Color(1f,1f,1f,1f);
		numOfDarts2.color = new Color(1f,1f,1f,1f);
		
			cameraAngleSideView = true;
				
		}
	void CamSideView2 () {
			cameraAngleSideView = false;
		}
		
	/// <summary>
	/// Called 0.8 s after each popup frame. Each call removes 15 from the font size, or hides the
	/// popup once the size is negative. Clearing Score.scoreNum stops Update from refreshing and
	/// regrowing the popup.
	/// </summary>
	void ScoreNumFalse () {
			
			if(scoreNum.fontSize < 0) {
				scoreNum.gameObject.SetActive(false);
				scoreNum.fontSize = -1;
			} else {
				scoreNum.fontSize = scoreNum.fontSize - 15;
			}
			
			Score.scoreNum = false;
			
			}
		
	/// <summary>
	/// Does nothing while showDisplayText is false, which CamSideView and FinalScoreLogic set.
	/// Until Score.bull is set, the prompt for a double is shown in place of the points left.
	/// </summary>
	void DisplayText () {
			
		if(showDisplayText) {

			if(Score.bull && selectedDartScore > 0) {
				displayText.transform.position = new Vector3(0.3f,0.153f,3);
				displayText.guiText.text = selectedDartScore + " Points Remaining";
			}  else if(Score.bull && selectedDartScore == 0) {
				displayText.transform.position = new Vector3(0.3f,0.153f,3);
				displayText.guiText.text = "Check Out"; }
			else if(Score.bull && selectedDartScore < 0) {
				displayText.transform.position = new Vector3(0.3f,0.153f,3);
				displayText.guiText.text = "Bust"; 
			} else {
				displayText.transform.position = new Vector3(0.15f,0.153f,3);
				displayText.guiText.text = "Any Double required to start scoring";
			}

		}

	}
	/// <summary>
	/// Queued from Start at 4.5 s and from CamSideView at 2.5 s. It puts the turn prompt back on
	/// the strip.
	/// </summary>
	void DisplayText2 () {
			displayText.transform.position = new Vector3(0.3f,0.153f,3);
			displayText.guiText.text = "Player 1 at the oche";	
	}

		void FinalScoreTrue () {
		}
		
	void ShowDisplayText () {
		showDisplayText = true;
	}
	
	void ActivateScoring () {
		numOfDarts.gameObject.SetActive(true);
		numOfDarts1.gameObject.SetActive(true);
		numOfDarts2.gameObject.SetActive(true);
		
		scoreBoard.gameObject.SetActive(true);
		dartsScore.gameObject.SetActive(true);
	}
	
	/// <summary>
	/// boardselection (0 to 5) picks which of the six boards is active, and colorselection (0 to 3)
	/// picks the texture. The texture is set on the Material object itself, so every renderer that
	/// shares it shows the change. A value out of range leaves the boards and materials as they
	/// are.
	/// </summary>
	void LoadBoardAndTexture () {
		if(MenuManager.boardselection == 0) {
			firstBoard.SetActive(true);
			secondBoard.SetActive(false);
			thirdBoard.SetActive(false);
			fourthBoard.SetActive(false);
			fifthBoard.SetActive(false);
			sixthBoard.SetActive(false);
			if(MenuManager.colorselection == 0) {
				mat1.mainTexture = board_1_1;
			} else if (MenuManager.colorselection == 1) {
				mat1.mainTexture = board_1_2;
			} else if (MenuManager.colorselection == 2) {
				mat1.mainTexture = board_1_3;
			} else if (MenuManager.colorselection == 3) {
				mat1.mainTexture = board_1_4;
			}
		}
		
		if (MenuManager.boardselection == 1) {
			firstBoard.SetActive(false);
			secondBoard.SetActive(true);
			thirdBoard.SetActive(false);
			fourthBoard.SetActive(false);
			fifthBoard.SetActive(false);
			sixthBoard.SetActive(false);
			if(MenuManager.colorselection == 0) {
				mat2.mainTexture = board_2_1;
			} else if (MenuManager.colorselection == 1) {
				mat2.mainTexture = board_2_2;
			} else if (MenuManager.colorselection == 2) {
				mat2.mainTexture = board_2_3;
			} else if (MenuManager.colorselection == 3) {
				mat2.mainTexture = board_2_4;
			}
		}
		if (MenuManager.boardselection == 2) {
			firstBoard.SetActive(false);
			secondBoard.SetActive(false);
			thirdBoard.SetActive(true);
			fourthBoard.SetActive(false);
			fifthBoard.SetActive(false);
			sixthBoard.SetActive(false);
			if(MenuManager.colorselection == 0) {
				mat3.mainTexture = board_3_1;
			} else if (MenuManager.colorselection == 1) {
				mat3.mainTexture = board_3_2;
			} else if (MenuManager.colorselection == 2) {
				mat3.mainTexture = board_3_3;
			} else if (MenuManager.colorselection == 3) {
				mat3.mainTexture = board_3_4;
			}
		}
		if (MenuManager.boardselection == 3) {
			firstBoard.SetActive(false);
			secondBoard.SetActive(false);
			thirdBoard.SetActive(false);
			fourthBoard.SetActive(true);
			fifthBoard.SetActive(false);
			sixthBoard.SetActive(false);
			if(MenuManager.colorselection == 0) {
				mat4.mainTexture = board_4_1;
			} else if (MenuManager.colorselection == 1) {
				mat4.mainTexture = board_4_2;
			} else if (MenuManager.colorselection == 2) {
				mat4.mainTexture = board_4_3;
			} else if (MenuManager.colorselection == 3) {
				mat4.mainTexture = board_4_4;
			}
		}
		if (MenuManager.boardselection == 4) {
			firstBoard.SetActive(false);
			secondBoard.SetActive(false);
			thirdBoard.SetActive(false);
			fourthBoard.SetActive(false);
			fifthBoard.SetActive(true);
			sixthBoard.SetActive(false);
			if(MenuManager.colorselection == 0) {
				mat5.mainTexture = board_5_1;
			} else if (MenuManager.colorselection == 1) {
				mat5.mainTexture = board_5_2;
			} else if (MenuManager.colorselection == 2) {
				mat5.mainTexture = board_5_3;
			} else if (MenuManager.colorselection == 3) {
				mat5.mainTexture = board_5_4;
			}
		}
		if (MenuManager.boardselection == 5) {
			firstBoard.SetActive(false);
			secondBoard.SetActive(false);
			thirdBoard.SetActive(false);
			fourthBoard.SetActive(false);
			fifthBoard.SetActive(false);
			sixthBoard.SetActive(true);
			if(MenuManager.colorselection == 0) {
				mat6.mainTexture = board_6_1;
			} else if (MenuManager.colorselection == 1) {
				mat6.mainTexture = board_6_2;
			} else if (MenuManager.colorselection == 2) {
				mat6.mainTexture = board_6_3;
			} else if (MenuManager.colorselection == 3) {
				mat6.mainTexture = board_6_4;
			}
		}
		
	}
	
	/// <summary>
	/// Runs every frame and only acts when the committed total is 30 or 29. It suggests a finishing
	/// route from the darts thrown, the live points left and the last hit. For example, 30 with a
	/// first dart hitting T4 leaves 18, which gives "Check out with T4-D3". Setting showDisplayText
	/// to false keeps DisplayText from overwriting the hint.
	/// </summary>
	void FinalScoreLogic () {
		if(selectedDartScore2 == 30) {
				showDisplayText = false;
					if(numOfArrow == 0) {
					displayText.guiText.text = "Check out with T4-T4-D3";
						
					}
					if(numOfArrow == 1) {
						if(selectedDartScore == 18 && Score.scoreHit == "T4") {
							displayText.guiText.text = "Check out with T4-D3";
						} else if (selectedDartScore == 24 && Score.scoreHit == "D3"){
							displayText.guiText.text = "Check out with T4-T4";
						} else {
							displayText.guiText.text = selectedDartScore2 + " Remaining";
						}
					}
					if(numOfArrow == 2) {
						if(selectedDartScore == 12 && Score.scoreHit == "D3") {
							displayText.guiText.text = "Check out with T4";
						} else if (selectedDartScore == 6 && Score.scoreHit == "T4"){
							displayText.guiText.text = "Check out with D3";
						} else {
							displayText.guiText.text = selectedDartScore2 + " Remaining";
						}
					}
			}
		if(selectedDartScore2 == 29) {
				showDisplayText = false;
					if(numOfArrow == 0) {
					displayText.guiText.text = "Check out with T5-D5-4";
						
					}
					if(numOfArrow == 1) {
						if(selectedDartScore == 14 && Score.scoreHit == "T5") {
							displayText.guiText.text = "Check out with D5-4"; 
						} else if (selectedDartScore == 25 && Score.scoreHit == "4"){
							displayText.guiText.text = "Check out with T5-D5";
						} else if (selectedDartScore == 19 && Score.scoreHit == "D5"){
							displayText.guiText.text = "Check out with T5-4";
						} else {
							displayText.guiText.text = selectedDartScore2 + " Remaining";
						}
					}
					if(numOfArrow == 2) {
						if(selectedDartScore == 10 && Score.scoreHit == "T5") {
							displayText.guiText.text = "Check out with D5";
						} else if (selectedDartScore == 15 && Score.scoreHit == "D5"){
							displayText.guiText.text = "Check out with T5";
						} else {
							displayText.guiText.text = selectedDartScore2 + " Remaining";
						}
					}
				}
	}
	
	/// <summary>
	/// Zeroes the static scores so they do not carry into the next load. It hides the HUD, shows
	/// the failure object and freezes the game 1.2 s later.
	/// </summary>
	void LevelFailed () {
		
		finalScore2 = 0;
		
		pause.gameObject.SetActive(false);
		
		selectedDartScore = 0;
		selectedDartScore2 = 0;
		touchInputTrue = false;
		
		eyeSymbol.gameObject.SetActive(false);
		displayText.gameObject.SetActive(false);
		strip.gameObject.SetActive(false);
		finalScoreBG.gameObject.SetActive(false);
		finalScore.gameObject.SetActive(false);
		
		levelFailed.gameObject.SetActive(true);
		Invoke ("ToZero", 1.2f);
		
	}
	
	void ToZero () {
		Time.timeScale = 0;
	}
	
	/// <summary>
	/// The statics are reset before the scene change, because static values survive
	/// Application.LoadLevel.
	/// </summary>
	void LevelCompleted () {
		finalScore2 = 0;
		selectedDartScore = 0;
		selectedDartScore2 = 0;
		Application.LoadLevel("LevelComplete");
	}
	
	/// <summary>
	/// Both touch helpers need a newtoucInput component on this same GameObject.
	/// </summary>
	void SetTouchActive () {
		gameObject.GetComponent<newtoucInput>().enabled = true;
	}
	
	void SetTouchDeActive () {
		gameObject.GetComponent<newtoucInput>().enabled = false;
	}
		/// <summary>
		/// Scales a size from the 800 x 1280 reference layout to the current screen, anchored at
		/// the bottom-left. For example, 112 x 64 on a 1600 x 1920 screen gives 224 x 96 pixels.
		/// </summary>
		private void GuiTextureSizer(GUITexture guitextureName,float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset= new Rect(0,
		                                    0,
		                                    Screen.width*(textureWidth/buildTexPageWidth),
		                                    Screen.height*(textureHeight/buildTexPageHeight));
	}
}
