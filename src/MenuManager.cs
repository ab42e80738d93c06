/*
 * Runs the main menu scene of a darts game: a single MonoBehaviour lays out every menu page,
 * slides pages on and off screen, reacts to clicks, gates paid levels, and finally hands the
 * chosen scene to the loader. Start sizes each GUITexture relative to an 800x1280 reference page
 * and parks each page off screen, except a start page picked from the static MenuNum. Each frame
 * Update refreshes the lock icons from stored prefs, hit-tests every button's screen rect, and
 * raycasts for the 3D dart models. A page change plays its "DeTween" exit animation at once and
 * schedules the next page's "Tween" entry by name through Invoke, while the clicked flag blocks
 * overlapping changes for 1.2 seconds. The dart, board, colour and score choices live in static
 * ints and strings, so they survive into the Loading scene that selectBoard_Play opens.
 */
using UnityEngine; 

/// <summary>
/// Holds the whole menu: every field is either an inspector-assigned GUI piece, a fixed layout
/// position, or a piece of selection state. Page visibility is driven mostly by position, not by
/// activation: a page whose pieces sit at x = ±1.5 or y = -1.5 in viewport space is outside the
/// screen, so its buttons cannot be hit.
/// </summary>
public class MenuManager : MonoBehaviour 
{
	/// <summary>
	/// Lock icons over the four paid levels; CheckLocks toggles them every frame from the "coins"
	/// pref, and the practice and game-mode layout methods give them z = 5 so they draw in front of
	/// the buttons they cover.
	/// </summary>
	public GUITexture lock_new_1;
	public GUITexture lock_new_2;
	public GUITexture lock_new_3;
	public GUITexture lock_new_4;
	/// <summary>
	/// Price badges paired one-to-one with lock_new_1..4 (500 with Bar, 800 with Office, 1000 with
	/// Medium, 1200 with Hard); CheckLocks shows or hides each together with its lock.
	/// </summary>
	public GUITexture coins_500;
	public GUITexture coins_800;
	public GUITexture coins_1000;
	public GUITexture coins_1200;
	/// <summary>
	/// Click sound played by nearly every navigation button in ButtonAction; the settings help
	/// button uses SoundManager instead.
	/// </summary>
	public AudioSource button_Clip;
	/// <summary>
	/// Full-page menu background, sized to the whole reference page in Start; TweenDartSelection
	/// hides it while the dart models are shown and DeTweenDartSelection brings it back.
	/// </summary>
	public GUITexture menu_BG;
	/// <summary>
	/// Background for the dart page, sized 1.17 times the reference page in each direction, so it
	/// overflows the screen edges; it starts inactive and is only on while the dart page is open.
	/// </summary>
	public GUITexture select_dart_BG;
	/// <summary>
	/// Tap-to-play splash pieces; Tap2Play sizes and places them, TweenTap2Play slides them in, and
	/// a click on tap_to_Play moves them out and brings in the main menu.
	/// </summary>
	public GUITexture tap_Title;
	public GUITexture tap_BG;
	public GUITexture tap_to_Play;
	
	/// <summary>
	/// Main menu pieces. The five wide buttons slide horizontally to x = 0.25, while Help,
	/// Achievement and Settings rise from below the screen to y = 0.08.
	/// </summary>
	public GUITexture menu_Title;
	public GUITexture menu_Practice;
	public GUITexture menu_QuickPlay;
	public GUITexture menu_GameMode;
	public GUITexture menu_Store;
	public GUITexture menu_MoreGames;
	public GUITexture menu_Help;
	public GUITexture menu_Achievement;
	public GUITexture menu_Settings;
	
	/// <summary>
	/// Practice page pieces; Bar and Office are the paid practice levels unlocked by coins levels 1
	/// and 2.
	/// </summary>
	public GUITexture practice_Title;
	public GUITexture practice_BG; 
	public GUITexture practice_Bar;
	public GUITexture practice_Office;
	public GUITexture practice_Home;
	public GUITexture practice_MoreGames;
	
	/// <summary>
	/// Game-mode page pieces; Easy is always open, while Medium and Hard need coins levels 3 and 4.
	/// </summary>
	public GUITexture gamemode_Title;
	public GUITexture gamemode_BG; 
	public GUITexture gamemode_Easy;
	public GUITexture gamemode_Medium;
	public GUITexture gamemode_Hard;
	public GUITexture gamemode_Home;
	public GUITexture gamemode_MoreGames;
	
	/// <summary>
	/// Settings page pieces; Share, Sound and Help enter from below, the rest slide horizontally.
	/// </summary>
	public GUITexture settings_Title;
	public GUITexture settings_BG_Board;
	public GUITexture settings_Daldalor_Logo;
	public GUITexture settings_Production;
	public GUITexture settings_Share;
	public GUITexture settings_MoreGames;
	public GUITexture settings_Home;
	public GUITexture settings_Sound;
	public GUITexture settings_Help;
	
	/// <summary>
	/// Store page pieces; each product row is paired with a Buy icon on the right that slides to x
	/// = 0.8.
	/// </summary>
	public GUITexture store_Title;
	public GUITexture store_BG; 
	public GUITexture store_Remove_Ads;
	public GUITexture store_Darts_Pack;
	public GUITexture store_Dart_Board;
	public GUITexture store_Darts_n_Boards;
	/// <summary>
	/// Buy icons are sized and animated with the rest of the store, but ButtonAction has no click
	/// handler for them.
	/// </summary>
	public GUITexture store_Buy_Remove_Ads;
	public GUITexture store_Buy_Darts_Pack;
	public GUITexture store_Buy_Dart_Board;
	public GUITexture store_Buy_Darts_n_Boards;
	public GUITexture store_More_Games;
	public GUITexture store_Home;
	
	/// <summary>
	/// Dart-selection page controls; next and prev step arrowselection and are shown or hidden at
	/// its ends by ArrowSelection.
	/// </summary>
	public GUITexture selectDart_Title;
	public GUITexture selectDart_next;
	public GUITexture selectDart_prev;
	public GUITexture selectDart_Continue;
	public GUITexture selectDart_MoreGames;
    /// <summary>
    /// The five 3D dart models on the dart page. They are real GameObjects with colliders tagged
    /// "arrow1".."arrow5", picked by SelectArrow's raycast and slid sideways as a row by
    /// ArrowSelection.
    /// </summary>
    public GameObject arrow1;
    	public GameObject arrow2;
    	public GameObject arrow3;
    	public GameObject arrow4;
    	public GameObject arrow5;
    	/// <summary>
    	/// Backdrop shown and hidden together with the five dart models.
    	/// </summary>
    	public GameObject dartBG;
	/// <summary>
	/// Index of the dart centred on the dart page, kept in 0..4 by ArrowSelection and reset to 0
	/// each time the page opens.
	/// </summary>
	public static int arrowselection = 0;
	
	/// <summary>
	/// Title pieces of the board-customisation page.
	/// </summary>
	public GUITexture selectBoard_CustomTitle;
	public GUITexture selectBoard_SelectTitle;
	/// <summary>
	/// Board art grid: for each of six boards there are four board textures (_1.._4) and four
	/// matching colour labels (_Color_1.._Color_4). All four of one board share the same x and y,
	/// so only the one with the highest z shows; ColorSelection changes z values to choose which.
	/// </summary>
	public GUITexture selectBoard_Board_1_1;
	public GUITexture selectBoard_Board_1_2;
	public GUITexture selectBoard_Board_1_3;
	public GUITexture selectBoard_Board_1_4;
	public GUITexture selectBoard_Board_1_Color_1;
	public GUITexture selectBoard_Board_1_Color_2;
	public GUITexture selectBoard_Board_1_Color_3;
	public GUITexture selectBoard_Board_1_Color_4;
	
	public GUITexture selectBoard_Board_2_1;
	public GUITexture selectBoard_Board_2_2;
	public GUITexture selectBoard_Board_2_3;
	public GUITexture selectBoard_Board_2_4;
	public GUITexture selectBoard_Board_2_Color_1;
	public GUITexture selectBoard_Board_2_Color_2;
	public GUITexture selectBoard_Board_2_Color_3;
	public GUITexture selectBoard_Board_2_Color_4;
	
	public GUITexture selectBoard_Board_3_1;
	public GUITexture selectBoard_Board_3_2;
	public GUITexture selectBoard_Board_3_3;
	public GUITexture selectBoard_Board_3_4;
	public GUITexture selectBoard_Board_3_Color_1;
	public GUITexture selectBoard_Board_3_Color_2;
	public GUITexture selectBoard_Board_3_Color_3;
	public GUITexture selectBoard_Board_3_Color_4;
	
	public GUITexture selectBoard_Board_4_1;
	public GUITexture selectBoard_Board_4_2;
	public GUITexture selectBoard_Board_4_3;
	public GUITexture selectBoard_Board_4_4;
	public GUITexture selectBoard_Board_4_Color_1;
	public GUITexture selectBoard_Board_4_Color_2;
	public GUITexture selectBoard_Board_4_Color_3;
	public GUITexture selectBoard_Board_4_Color_4;
	
	public GUITexture selectBoard_Board_5_1;
	public GUITexture selectBoard_Board_5_2;
	public GUITexture selectBoard_Board_5_3;
	public GUITexture selectBoard_Board_5_4;
	public GUITexture selectBoard_Board_5_Color_1;
	public GUITexture selectBoard_Board_5_Color_2;
	public GUITexture selectBoard_Board_5_Color_3;
	public GUITexture selectBoard_Board_5_Color_4;
	
	public GUITexture selectBoard_Board_6_1;
	public GUITexture selectBoard_Board_6_2;
	public GUITexture selectBoard_Board_6_3;
	public GUITexture selectBoard_Board_6_4;
	public GUITexture selectBoard_Board_6_Color_1;
	public GUITexture selectBoard_Board_6_Color_2;
	public GUITexture selectBoard_Board_6_Color_3;
	public GUITexture selectBoard_Board_6_Color_4;
	
	/// <summary>
	/// Stepper arrows for board, colour and score; each sits at x = 0.15 (prev) or 0.8 (next) once
	/// the page is in, and is hidden at the end of its range.
	/// </summary>
	public GUITexture selectBoard_NextBoard;
	public GUITexture selectBoard_PrevBoard;
	public GUITexture selectBoard_NextColor;
	public GUITexture selectBoard_PrevColor;
	public GUITexture selectBoard_NextScore;
	public GUITexture selectBoard_PrevScore;
	public GUITexture selectBoard_Play;
	/// <summary>
	/// Label behind the numOfDarts text.
	/// </summary>
	public GUITexture selectBoard_ScoreBoard;
	/// <summary>
	/// One GameObject per board; BoardSelection2 keeps exactly one active, and ColorSelection only
	/// reorders the textures of whichever boards report activeSelf.
	/// </summary>
	public GameObject firstBoard;
    	public GameObject secondBoard;
        public GameObject thirdBoard;
        public GameObject fourthBoard;
        public GameObject fifthBoard;
        public GameObject sixthBoard;
	
	/// <summary>
	/// Selected board index, kept in 0..5 by BoardSelection2. Being public static, the value lasts
	/// across scene loads and is reachable from other classes.
	/// </summary>
	public static int boardselection = 0;
	/// <summary>
	/// Selected colour of the current board, kept in 0..3 by ColorSelection and reset to 0 whenever
	/// the board changes.
	/// </summary>
	public static int colorselection = 0;
	/// <summary>
	/// Selected score variant, kept in 0..3 by ScoreSelection, where 0..3 show "301", "501", "701"
	/// and "1001" Darts.
	/// </summary>
	public static int scoreselection = 0;
	/// <summary>
	/// Text that shows the current score choice; Start sets its font size and first text, and only
	/// TweenBoardSelection makes it visible.
	/// </summary>
	public GUIText numOfDarts;
	
	/// <summary>
	/// Scene name chosen by a level button or Quick Play; selectBoard_Play copies it into
	/// Loading.levelName before loading the "Loading" scene.
	/// </summary>
	public string loadLevel;
	/// <summary>
	/// Random pick made once in Start for Quick Play; it stays the same for the whole visit to this
	/// scene.
	/// </summary>
	public int randomLevel;
	
	/// <summary>
	/// Off-screen start positions, in viewport units where 0..1 covers the screen. Each Tween
	/// method moves a piece to its on-screen x or y, and each DeTween reads these same fields to
	/// send it back. Because of that, an edit here changes both where a page rests and where it
	/// retreats to.
	/// </summary>
	private Vector3 tap_Title_Pos = new Vector3(1f,0.25f,2f);
	/// <summary>
	/// Tap background starts at x = 0, so it covers the screen; Start moves it to x = 2 when it
	/// opens on another page.
	/// </summary>
	private Vector3 tap_BG_Pos = new Vector3(0f,0f,0f);
	private Vector3 tap_to_Play_Pos = new Vector3(-1f,0.08f,2f);
	
	/// <summary>
	/// Main menu x values of -1.5 and 1.5 keep the title left and the buttons right of the screen,
	/// so the entry slide comes from both sides. The y values from 0.65 down to 0.25 stack Quick
	/// Play, Practice, Game Mode, Store and More Games from top to bottom.
	/// </summary>
	private Vector3 menu_Title_Pos = new Vector3(-1.5f,0.80f,2f);
	private Vector3 menu_Practice_Pos = new Vector3(1.5f,0.55f,2f);
	private Vector3 menu_QuickPlay_Pos = new Vector3(1.5f,0.65f,2f);
	private Vector3 menu_GameMode_Pos = new Vector3(1.5f,0.45f,2f);
	private Vector3 menu_Store_Pos = new Vector3(1.5f,0.35f,2f);
	private Vector3 menu_MoreGames_Pos = new Vector3(1.5f,0.25f,2f);
	/// <summary>
	/// Help, Achievement and Settings sit below the screen at y = -1.5 and only their y is tweened,
	/// so their x values here are also their final x values.
	/// </summary>
	private Vector3 menu_Help_Pos = new Vector3(0.2f,-1.5f,2f);
	private Vector3 menu_Achievement_Pos = new Vector3(0.45f,-1.5f,2f);
	private Vector3 menu_Settings_Pos = new Vector3(0.7f,-1.5f,2f);
	
	/// <summary>
	/// Practice pieces; the BG uses z = 1 and the buttons z = 2, so the buttons draw over the
	/// panel.
	/// </summary>
	private Vector3 practice_Title_Pos = new Vector3(-1.5f,0.8f,2f);
	private Vector3 practice_BG_Pos = new Vector3(1.5f,0.25f,1f);
	private Vector3 practice_Bar_Pos = new Vector3(-1.5f,0.5f,2f);
	private Vector3 practice_Office_Pos = new Vector3(-1.5f,0.35f,2f);
	private Vector3 practice_Home_Pos = new Vector3(1.5f,0.05f,2f);
	private Vector3 practice_MoreGames_Pos = new Vector3(-1.5f,0.05f,2f);
	
	/// <summary>
	/// Game-mode pieces; Easy, Medium and Hard are 0.125 apart in y.
	/// </summary>
	private Vector3 gamemode_Title_Pos = new Vector3(-1.5f,0.80f,2f);
	private Vector3 gamemode_BG_Pos = new Vector3(1.5f,0.25f,1f);
	private Vector3 gamemode_Easy_Pos = new Vector3(-1.5f,0.55f,2f);
	private Vector3 gamemode_Medium_Pos = new Vector3(-1.5f,0.425f,2f);
	private Vector3 gamemode_Hard_Pos = new Vector3(-1.5f,0.3f,2f);
	private Vector3 gamemode_Home_Pos = new Vector3(1.5f,0.05f,2f);
	private Vector3 gamemode_MoreGames_Pos = new Vector3(-1.5f,0.05f,2f);
	
	/// <summary>
	/// Settings pieces; Share, Sound and Help have their final x here and enter along y only, as
	/// the Help/Achievement/Settings icons do.
	/// </summary>
	private Vector3 settings_Title_Pos = new Vector3(-1.5f,0.82f,2f);
	private Vector3 settings_BG_Board_Pos = new Vector3(-1.5f,0.28f,1f);
	private Vector3 settings_Daldalor_Logo_Pos = new Vector3(1.5f,0.6f,2f);
	private Vector3 settings_Production_Pos = new Vector3(-1.5f,0.5f,2f);
	private Vector3 settings_Share_Pos = new Vector3(0.42f,-1.5f,2f);
	private Vector3 settings_MoreGames_Pos = new Vector3(-1.5f,0.1f,3f);
	private Vector3 settings_Home_Pos = new Vector3(1.5f,0.1f,3f);
	private Vector3 settings_Sound_Pos = new Vector3(0.65f,-1.5f,3f);
	private Vector3 settings_Help_Pos = new Vector3(0.225f,-1.5f,3f);
	
	/// <summary>
	/// Store pieces; the title and BG use z = 1, the product rows z = 2, and the Buy icons z = 3,
	/// so each layer draws over the one below.
	/// </summary>
	private Vector3 store_Title_Pos = new Vector3(-1.5f,0.8f,1f);
	private Vector3 store_BG_Pos = new Vector3(-1.5f,0.22f,1f);
	private Vector3 store_Remove_Ads_Pos = new Vector3(-1.5f,0.63f,2f);
	private Vector3 store_Darts_Pack_Pos = new Vector3(-1.5f,0.50f,2f);
	private Vector3 store_Dart_Board_Pos = new Vector3(-1.5f,0.376f,2f);
	private Vector3 store_Darts_n_Boards_Pos = new Vector3(-1.5f,0.25f,2f);
	private Vector3 store_Buy_Remove_Ads_Pos = new Vector3(1.5f,0.652f,3f);
	private Vector3 store_Buy_Darts_Pack_Pos = new Vector3(1.5f,0.522f,3f);
	private Vector3 store_Buy_Dart_Board_Pos = new Vector3(1.5f,0.395f,3f);
	private Vector3 store_Buy_Darts_n_Boards_Pos = new Vector3(1.5f,0.271f,3f);
	private Vector3 store_More_Games_Pos = new Vector3(-1.5f,0.1f,3f);
	private Vector3 store_Home_Pos = new Vector3(1.5f,0.1f,3f);
	
	/// <summary>
	/// Dart page controls; next and prev share y = 0.54 and start on opposite sides of the screen.
	/// </summary>
	private Vector3 selectDart_Title_Pos = new Vector3(-1.5f,0.82f,1f);
	private Vector3 selectDart_next_Pos = new Vector3(1.5f,0.54f,2f);
	private Vector3 selectDart_prev_Pos = new Vector3(-1.5f,0.54f,2f);
	private Vector3 selectDart_Continue_Pos = new Vector3(1.5f,0.05f,2f);
	private Vector3 selectDart_MoreGames_Pos = new Vector3(-1.5f,0.05f,2f);
	
	/// <summary>
	/// On-screen positions of board 1: all four textures share (0.3, 0.45), and z from 4 down to 1
	/// puts texture _1 in front. These also serve as reset positions in BoardSelection2;
	/// ColorSelection uses the same numbers written inline.
	/// </summary>
	private Vector3 selectBoard_Board_1_1_Pos = new Vector3(0.3f,0.45f,4f);
	private Vector3 selectBoard_Board_1_2_Pos = new Vector3(0.3f,0.45f,3f);
	private Vector3 selectBoard_Board_1_3_Pos = new Vector3(0.3f,0.45f,2f);
	private Vector3 selectBoard_Board_1_4_Pos = new Vector3(0.3f,0.45f,1f);
	/// <summary>
	/// Colour labels share (0.33, 0.35) and follow the same z order as their board textures, so the
	/// visible label always matches the visible board texture.
	/// </summary>
	private Vector3 selectBoard_Board_1_Color_1_Pos = new Vector3(0.33f,0.35f,4f);
	private Vector3 selectBoard_Board_1_Color_2_Pos = new Vector3(0.33f,0.35f,3f);
	private Vector3 selectBoard_Board_1_Color_3_Pos = new Vector3(0.33f,0.35f,2f);
	private Vector3 selectBoard_Board_1_Color_4_Pos = new Vector3(0.33f,0.35f,1f);
	
	private Vector3 selectBoard_Board_2_1_Pos = new Vector3(0.3f,0.45f,4f);
	private Vector3 selectBoard_Board_2_2_Pos = new Vector3(0.3f,0.45f,3f);
	private Vector3 selectBoard_Board_2_3_Pos = new Vector3(0.3f,0.45f,2f);
	private Vector3 selectBoard_Board_2_4_Pos = new Vector3(0.3f,0.45f,1f);
	private Vector3 selectBoard_Board_2_Color_1_Pos = new Vector3(0.33f,0.35f,4f);
	private Vector3 selectBoard_Board_2_Color_2_Pos = new Vector3(0.33f,0.35f,3f);
	private Vector3 selectBoard_Board_2_Color_3_Pos = new Vector3(0.33f,0.35f,2f);
	private Vector3 selectBoard_Board_2_Color_4_Pos = new Vector3(0.33f,0.35f,1f);
	
	private Vector3 selectBoard_Board_3_1_Pos = new Vector3(0.3f,0.45f,4f);
	private Vector3 selectBoard_Board_3_2_Pos = new Vector3(0.3f,0.45f,3f);
	private Vector3 selectBoard_Board_3_3_Pos = new Vector3(0.3f,0.45f,2f);
	private Vector3 selectBoard_Board_3_4_Pos = new Vector3(0.3f,0.45f,1f);
	private Vector3 selectBoard_Board_3_Color_1_Pos = new Vector3(0.33f,0.35f,4f);
	private Vector3 selectBoard_Board_3_Color_2_Pos = new Vector3(0.33f,0.35f,3f);
	private Vector3 selectBoard_Board_3_Color_3_Pos = new Vector3(0.33f,0.35f,2f);
	private Vector3 selectBoard_Board_3_Color_4_Pos = new Vector3(0.33f,0.35f,1f);
	
	private Vector3 selectBoard_Board_4_1_Pos = new Vector3(0.3f,0.45f,4f);
	private Vector3 selectBoard_Board_4_2_Pos = new Vector3(0.3f,0.45f,3f);
	private Vector3 selectBoard_Board_4_3_Pos = new Vector3(0.3f,0.45f,2f);
	private Vector3 selectBoard_Board_4_4_Pos = new Vector3(0.3f,0.45f,1f);
	private Vector3 selectBoard_Board_4_Color_1_Pos = new Vector3(0.33f,0.35f,4f);
	private Vector3 selectBoard_Board_4_Color_2_Pos = new Vector3(0.33f,0.35f,3f);
	private Vector3 selectBoard_Board_4_Color_3_Pos = new Vector3(0.33f,0.35f,2f);
	private Vector3 selectBoard_Board_4_Color_4_Pos = new Vector3(0.33f,0.35f,1f);
	
	private Vector3 selectBoard_Board_5_1_Pos = new Vector3(0.3f,0.45f,4f);
	private Vector3 selectBoard_Board_5_2_Pos = new Vector3(0.3f,0.45f,3f);
	private Vector3 selectBoard_Board_5_3_Pos = new Vector3(0.3f,0.45f,2f);
	private Vector3 selectBoard_Board_5_4_Pos = new Vector3(0.3f,0.45f,1f);
	private Vector3 selectBoard_Board_5_Color_1_Pos = new Vector3(0.33f,0.35f,4f);
	private Vector3 selectBoard_Board_5_Color_2_Pos = new Vector3(0.33f,0.35f,3f);
	private Vector3 selectBoard_Board_5_Color_3_Pos = new Vector3(0.33f,0.35f,2f);
	private Vector3 selectBoard_Board_5_Color_4_Pos = new Vector3(0.33f,0.35f,1f);
	
	private Vector3 selectBoard_Board_6_1_Pos = new Vector3(0.3f,0.45f,4f);
	private Vector3 selectBoard_Board_6_2_Pos = new Vector3(0.3f,0.45f,3f);
	private Vector3 selectBoard_Board_6_3_Pos = new Vector3(0.3f,0.45f,2f);
	private Vector3 selectBoard_Board_6_4_Pos = new Vector3(0.3f,0.45f,1f);
	private Vector3 selectBoard_Board_6_Color_1_Pos = new Vector3(0.33f,0.35f,4f);
	private Vector3 selectBoard_Board_6_Color_2_Pos = new Vector3(0.33f,0.35f,3f);
	private Vector3 selectBoard_Board_6_Color_3_Pos = new Vector3(0.33f,0.35f,2f);
	private Vector3 selectBoard_Board_6_Color_4_Pos = new Vector3(0.33f,0.35f,1f);
	
	/// <summary>
	/// Board page controls; unlike the board textures, they start off screen and are slid in by
	/// TweenBoardSelection.
	/// </summary>
	private Vector3 selectBoard_CustomTitle_Pos = new Vector3(-1.5f,0.8f,2f);
	private Vector3 selectBoard_SelectTitle_Pos = new Vector3(1.5f,0.72f,2f);
	private Vector3 selectBoard_NextBoard_Pos = new Vector3(1.5f,0.55f,2f);
	private Vector3 selectBoard_PrevBoard_Pos = new Vector3(-1.5f,0.55f,2f);
	private Vector3 selectBoard_NextColor_Pos = new Vector3(1.5f,0.35f,2f);
	private Vector3 selectBoard_PrevColor_Pos = new Vector3(-1.5f,0.35f,2f);
	private Vector3 selectBoard_NextScore_Pos = new Vector3(1.5f,0.215f,2f);
	private Vector3 selectBoard_PrevScore_Pos = new Vector3(-1.5f,0.215f,2f);
	/// <summary>
	/// The Play button sits lowest at y = 0.06; its click ends the menu and loads the "Loading"
	/// scene.
	/// </summary>
	private Vector3 selectBoard_Play_Pos = new Vector3(-1.5f,0.06f,2f);
	private Vector3 selectBoard_ScoreBoard_Pos = new Vector3(-1.5f,0.2f,2f);
	
	/// <summary>
	/// Set for 1.2 seconds after a guarded page change. Blocks that test !clicked ignore clicks
	/// meanwhile, so a second tap cannot start a new page while the exit tweens are running.
	/// </summary>
	public bool clicked = false;
	
	/// <summary>
	/// Chooses the start page in Start: 0 is the tap-to-play splash, 1 the main menu, and 2 the
	/// store. Being static, it keeps its value across scene loads within the same run.
	/// </summary>
	public static int MenuNum = 0;
	/// <summary>
	/// Reference page size used by GuiTextureSizer: a texture sized 800 by 1280 fills the screen on
	/// any resolution.
	/// </summary>
	float buildTexPageWidth = 800;
	float buildTexPageHeight = 1280;
	
	/// <summary>
	/// Order matters here. Sizes come first, then the start page is chosen (which may move
	/// tap_BG_Pos), then every layout method copies its position fields into the transforms, and
	/// finally the 3D objects are hidden.
	/// </summary>
	void Start () 
	{
		// gameConfigs.mee is a Unity object, so this test skips the call when it is null or
		// destroyed.
		if(gameConfigs.mee){
			gameConfigs.mee.runActions(gameConfigs.MENU_page);
		}
		// Lock and coin icons are sized here, not in the page methods, because both the practice
		// and the game-mode pages share this set.
		GuiTextureSizer(lock_new_1,52f,64f);
		GuiTextureSizer(lock_new_2,52f,64f);
		GuiTextureSizer(lock_new_3,52f,64f);
		GuiTextureSizer(lock_new_4,52f,64f);
		GuiTextureSizer(coins_500,116f,120f);
		GuiTextureSizer(coins_800,116f,120f);
		GuiTextureSizer(coins_1000,116f,120f);
		GuiTextureSizer(coins_1200,116f,120f);
		// 935.99994 / 800 and 1497.6 / 1280 both give 1.17, so the dart background overhangs every
		// screen edge by the same ratio.
		GuiTextureSizer(select_dart_BG,935.99994f,1497.6f);
		GuiTextureSizer(menu_BG,buildTexPageWidth,buildTexPageHeight);
		
		// Hidden until TweenDartSelection opens the dart page.
		select_dart_BG.gameObject.SetActive(false);
		
		// Only one entry tween is queued. Every other page stays at its off-screen start, so
		// returning from a game can open directly on the menu or the store.
		if(MenuNum == 0)
		{
			TweenTap2Play();
		}
		else if(MenuNum == 1)
		{
			// The tap background must be moved before Tap2Play runs, because Tap2Play copies
			// tap_BG_Pos into the transform; at x = 2 it is off the right edge, out of the way of
			// the menu.
			tap_BG_Pos = new Vector3(2f,0f,0f);
			TweenMenuMode();
		}
		else if(MenuNum == 2)
		{
			tap_BG_Pos = new Vector3(2f,0f,0f);
			TweenStorePage();
		}
		
		// Each of these sizes its page and copies the position fields into the transforms. They
		// run for every page regardless of MenuNum, so each page is in its parked state before its
		// first entry tween.
		Tap2Play();
		MenuMode();
		PracticeMode();
		GameMode();
		SettingsPage();
		StorePage();
		DartSelection();
		BoardSelection();
		
		// The dart models and their backdrop are 3D objects, not GUI pieces, so they cannot be
		// parked off screen like the textures. They are deactivated instead, which also keeps
		// SelectArrow's raycast from hitting them.
		arrow1.SetActive(false);
		arrow2.SetActive(false);
		arrow3.SetActive(false);
		arrow4.SetActive(false);
		arrow5.SetActive(false);
		dartBG.SetActive(false);
		
		// Integer division: a 1080-pixel-wide screen gives a font size of 67.
		numOfDarts.fontSize = Screen.width/16;
		// Matches scoreselection = 0 in ScoreSelection, so the text is right before the player
		// first changes the score.
		numOfDarts.guiText.text = "301 Darts";
		numOfDarts.gameObject.SetActive(false);
		
		// All boards start hidden; TweenBoardSelection turns on the first one when the board page
		// opens.
		firstBoard.SetActive(false);
	    	secondBoard.SetActive(false);
	    	thirdBoard.SetActive(false);
	    	fourthBoard.SetActive(false);
	    	fifthBoard.SetActive(false);
	    	sixthBoard.SetActive(false);
	    	
	    	// The int overload of Random.Range excludes the upper bound, so this yields 1 to 6.
	    	randomLevel = Random.Range(1, 7);
	}
	
	/// <summary>
	/// Runs three passes each frame: the lock refresh first, so a purchase made by a click this
	/// frame shows on the next frame's refresh, then the GUI button checks, then the 3D dart
	/// raycast.
	/// </summary>
	void Update () 
	{
		CheckLocks();
		ButtonAction();
		SelectArrow();
	}
	
	/// <summary>
	/// Places the splash pieces at their start positions; tap_Title starts right of the screen and
	/// tap_to_Play left of it, so TweenTap2Play slides them in from opposite sides.
	/// </summary>
	void Tap2Play()
	{
		GuiTextureSizer(tap_to_Play,556f,180f);
		GuiTextureSizer(tap_Title,624f,180f);
		GuiTextureSizer(tap_BG,buildTexPageWidth,buildTexPageHeight);
		
		tap_Title.transform.position = tap_Title_Pos;
		tap_BG.transform.position = tap_BG_Pos;
		tap_to_Play.transform.position = tap_to_Play_Pos;
	}
	
	/// <summary>
	/// Scheduled through Invoke("ClickedFalse", 1.2f) by every guarded page change to reopen input
	/// once the transition has had time to run.
	/// </summary>
	void ClickedFalse()
	{
		clicked = false;
	}
	
	/// <summary>
	/// Sizes and parks the main menu pieces. The five text buttons share one size, 436x140 on the
	/// reference page, and the three icons are square.
	/// </summary>
	void MenuMode()
	{
		GuiTextureSizer(menu_Title,624f,180f);
		GuiTextureSizer(menu_Practice,436f,140f);
		GuiTextureSizer(menu_QuickPlay,436f,140f);
		GuiTextureSizer(menu_GameMode,436f,140f);
		GuiTextureSizer(menu_Store,436f,140f);
		GuiTextureSizer(menu_MoreGames,436f,140f);
		// Help, Achievement and Settings are 112-unit squares; on a 1080x1920 screen that is 151.2
		// by 168 pixels, since width and height scale separately.
		GuiTextureSizer(menu_Help,112f,112f);
		GuiTextureSizer(menu_Achievement,112f,112f);
		GuiTextureSizer(menu_Settings,112f,112f);
	
		menu_Title.transform.position = menu_Title_Pos;
		menu_Practice.transform.position = menu_Practice_Pos;
		menu_QuickPlay.transform.position = menu_QuickPlay_Pos;
		menu_GameMode.transform.position = menu_GameMode_Pos;
		menu_Store.transform.position = menu_Store_Pos;
		menu_MoreGames.transform.position = menu_MoreGames_Pos;
		menu_Help.transform.position = menu_Help_Pos;
		menu_Achievement.transform.position = menu_Achievement_Pos;
		menu_Settings.transform.position = menu_Settings_Pos;
	}
	
	/// <summary>
	/// Sizes and parks the settings pieces; MoreGames and Home use the same 392x128 footprint as
	/// the other pages' bottom buttons.
	/// </summary>
	void SettingsPage()
	{
		GuiTextureSizer(settings_Title,776f,212f);
		GuiTextureSizer(settings_BG_Board,632f,648f);
		GuiTextureSizer(settings_Daldalor_Logo,516f,132f);
		GuiTextureSizer(settings_Production,556f,112f);
		GuiTextureSizer(settings_Share,140f,140f);
		GuiTextureSizer(settings_MoreGames,392f,128f);
		GuiTextureSizer(settings_Home,392f,128f);
		GuiTextureSizer(settings_Sound,112f,112f);
		GuiTextureSizer(settings_Help,112f,112f);
	
		settings_Title.transform.position = settings_Title_Pos;
		settings_BG_Board.transform.position = settings_BG_Board_Pos;
		settings_Daldalor_Logo.transform.position = settings_Daldalor_Logo_Pos;
		settings_Production.transform.position = settings_Production_Pos;
		settings_Share.transform.position = settings_Share_Pos;
		settings_MoreGames.transform.position = settings_MoreGames_Pos;
		settings_Home.transform.position = settings_Home_Pos;
		settings_Sound.transform.position = settings_Sound_Pos;
		settings_Help.transform.position = settings_Help_Pos;
	}
	
	/// <summary>
	/// Sizes and parks the store pieces; the four product rows share one size, and so do the four
	/// Buy icons.
	/// </summary>
	void StorePage()
	{
		GuiTextureSizer(store_Title,776f,204f);
		GuiTextureSizer(store_BG,695.2f,712.8f);
		GuiTextureSizer(store_Remove_Ads,620f,148f);
		GuiTextureSizer(store_Darts_Pack,620f,148f);
		GuiTextureSizer(store_Dart_Board,620f,148f);
		GuiTextureSizer(store_Darts_n_Boards,620f,148f);
		GuiTextureSizer(store_Buy_Remove_Ads,97.2f,97.2f);
		GuiTextureSizer(store_Buy_Darts_Pack,97.2f,97.2f);
		GuiTextureSizer(store_Buy_Dart_Board,97.2f,97.2f);
		GuiTextureSizer(store_Buy_Darts_n_Boards,97.2f,97.2f);
		GuiTextureSizer(store_More_Games,392f,128f);
		GuiTextureSizer(store_Home,392f,128f);

		store_Title.transform.position = store_Title_Pos;
		store_BG.transform.position = store_BG_Pos;
		store_Remove_Ads.transform.position = store_Remove_Ads_Pos;
		store_Darts_Pack.transform.position = store_Darts_Pack_Pos;
		store_Dart_Board.transform.position = store_Dart_Board_Pos;
		store_Darts_n_Boards.transform.position = store_Darts_n_Boards_Pos;
		store_Buy_Remove_Ads.transform.position = store_Buy_Remove_Ads_Pos;
		store_Buy_Darts_Pack.transform.position = store_Buy_Darts_Pack_Pos;
		store_Buy_Dart_Board.transform.position = store_Buy_Dart_Board_Pos;
		store_Buy_Darts_n_Boards.transform.position = store_Buy_Darts_n_Boards_Pos;
		store_More_Games.transform.position = store_More_Games_Pos;
		store_Home.transform.position = store_Home_Pos;
	}

	/// <summary>
	/// Sizes and parks the dart page controls; the dart models themselves are placed by
	/// TweenDartSelection, not here.
	/// </summary>
	void DartSelection()
	{
		GuiTextureSizer(selectDart_Title,776f,204f);
		GuiTextureSizer(selectDart_next,84f,84f);
		GuiTextureSizer(selectDart_prev,84f,84f);
		GuiTextureSizer(selectDart_Continue,392f,128f);
		GuiTextureSizer(selectDart_MoreGames,392f,128f);
		
		selectDart_Title.transform.position = selectDart_Title_Pos;
		selectDart_next.transform.position = selectDart_next_Pos;
		selectDart_prev.transform.position = selectDart_prev_Pos;
		selectDart_Continue.transform.position = selectDart_Continue_Pos;
		selectDart_MoreGames.transform.position = selectDart_MoreGames_Pos;
	}
	
	/// <summary>
	/// Sizes and places the board page. The 48 board and colour textures all get the same two
	/// sizes, so only their z order tells them apart on screen.
	/// </summary>
	void BoardSelection()
	{
		GuiTextureSizer(selectBoard_CustomTitle,792f,208f);
		GuiTextureSizer(selectBoard_SelectTitle,360f,76f);
		GuiTextureSizer(selectBoard_Board_1_1,352f,320f);
		GuiTextureSizer(selectBoard_Board_1_2,352f,320f);
		GuiTextureSizer(selectBoard_Board_1_3,352f,320f);
		GuiTextureSizer(selectBoard_Board_1_4,352f,320f);
		GuiTextureSizer(selectBoard_Board_1_Color_1,316f,88f);
		GuiTextureSizer(selectBoard_Board_1_Color_2,316f,88f);
		GuiTextureSizer(selectBoard_Board_1_Color_3,316f,88f);
		GuiTextureSizer(selectBoard_Board_1_Color_4,316f,88f);
		
		GuiTextureSizer(selectBoard_Board_2_1,352f,320f);
		GuiTextureSizer(selectBoard_Board_2_2,352f,320f);
		GuiTextureSizer(selectBoard_Board_2_3,352f,320f);
		GuiTextureSizer(selectBoard_Board_2_4,352f,320f);
		GuiTextureSizer(selectBoard_Board_2_Color_1,316f,88f);
		GuiTextureSizer(selectBoard_Board_2_Color_2,316f,88f);
		GuiTextureSizer(selectBoard_Board_2_Color_3,316f,88f);
		GuiTextureSizer(selectBoard_Board_2_Color_4,316f,88f);
		
		GuiTextureSizer(selectBoard_Board_3_1,352f,320f);
		GuiTextureSizer(selectBoard_Board_3_2,352f,320f);
		GuiTextureSizer(selectBoard_Board_3_3,352f,320f);
		GuiTextureSizer(selectBoard_Board_3_4,352f,320f);
		GuiTextureSizer(selectBoard_Board_3_Color_1,316f,88f);
		GuiTextureSizer(selectBoard_Board_3_Color_2,316f,88f);
		GuiTextureSizer(selectBoard_Board_3_Color_3,316f,88f);
		GuiTextureSizer(selectBoard_Board_3_Color_4,316f,88f);
		
		GuiTextureSizer(selectBoard_Board_4_1,352f,320f);
		GuiTextureSizer(selectBoard_Board_4_2,352f,320f);
		GuiTextureSizer(selectBoard_Board_4_3,352f,320f);
		GuiTextureSizer(selectBoard_Board_4_4,352f,320f);
		GuiTextureSizer(selectBoard_Board_4_Color_1,316f,88f);
		GuiTextureSizer(selectBoard_Board_4_Color_2,316f,88f);
		GuiTextureSizer(selectBoard_Board_4_Color_3,316f,88f);
		GuiTextureSizer(selectBoard_Board_4_Color_4,316f,88f);
		
		GuiTextureSizer(selectBoard_Board_5_1,352f,320f);
		GuiTextureSizer(selectBoard_Board_5_2,352f,320f);
		GuiTextureSizer(selectBoard_Board_5_3,352f,320f);
		GuiTextureSizer(selectBoard_Board_5_4,352f,320f);
		GuiTextureSizer(selectBoard_Board_5_Color_1,316f,88f);
		GuiTextureSizer(selectBoard_Board_5_Color_2,316f,88f);
		GuiTextureSizer(selectBoard_Board_5_Color_3,316f,88f);
		GuiTextureSizer(selectBoard_Board_5_Color_4,316f,88f);
		
		GuiTextureSizer(selectBoard_Board_6_1,352f,320f);
		GuiTextureSizer(selectBoard_Board_6_2,352f,320f);
		GuiTextureSizer(selectBoard_Board_6_3,352f,320f);
		GuiTextureSizer(selectBoard_Board_6_4,352f,320f);
		GuiTextureSizer(selectBoard_Board_6_Color_1,316f,88f);
		GuiTextureSizer(selectBoard_Board_6_Color_2,316f,88f);
		GuiTextureSizer(selectBoard_Board_6_Color_3,316f,88f);
		GuiTextureSizer(selectBoard_Board_6_Color_4,316f,88f);
		
		GuiTextureSizer(selectBoard_NextBoard,84f,84f);
		GuiTextureSizer(selectBoard_PrevBoard,84f,84f);
		GuiTextureSizer(selectBoard_NextColor,84f,84f);
		GuiTextureSizer(selectBoard_PrevColor,84f,84f);
		GuiTextureSizer(selectBoard_NextScore,84f,84f);
		GuiTextureSizer(selectBoard_PrevScore,84f,84f);
		// After these sizes, each piece is moved to its start position; the board textures go
		// straight to their on-screen spot, and the controls go off screen.
		GuiTextureSizer(selectBoard_Play,376f,136f);
		GuiTextureSizer(selectBoard_ScoreBoard,388f,124f);
		
		selectBoard_CustomTitle.transform.position = selectBoard_CustomTitle_Pos;
		selectBoard_SelectTitle.transform.position = selectBoard_SelectTitle_Pos;
		selectBoard_Board_1_1.transform.position = selectBoard_Board_1_1_Pos;
		selectBoard_Board_1_2.transform.position = selectBoard_Board_1_2_Pos;
		selectBoard_Board_1_3.transform.position = selectBoard_Board_1_3_Pos;
		selectBoard_Board_1_4.transform.position = selectBoard_Board_1_4_Pos;
		selectBoard_Board_1_Color_1.transform.position = selectBoard_Board_1_Color_1_Pos;
		selectBoard_Board_1_Color_2.transform.position = selectBoard_Board_1_Color_2_Pos;
		selectBoard_Board_1_Color_3.transform.position = selectBoard_Board_1_Color_3_Pos;
		selectBoard_Board_1_Color_4.transform.position = selectBoard_Board_1_Color_4_Pos;
		
		selectBoard_Board_2_1.transform.position = selectBoard_Board_2_1_Pos;
		selectBoard_Board_2_2.transform.position = selectBoard_Board_2_2_Pos;
		selectBoard_Board_2_3.transform.position = selectBoard_Board_2_3_Pos;
		selectBoard_Board_2_4.transform.position = selectBoard_Board_2_4_Pos;
		selectBoard_Board_2_Color_1.transform.position = selectBoard_Board_2_Color_1_Pos;
		selectBoard_Board_2_Color_2.transform.position = selectBoard_Board_2_Color_2_Pos;
		selectBoard_Board_2_Color_3.transform.position = selectBoard_Board_2_Color_3_Pos;
		selectBoard_Board_2_Color_4.transform.position = selectBoard_Board_2_Color_4_Pos;
		
		selectBoard_Board_3_1.transform.position = selectBoard_Board_3_1_Pos;
		selectBoard_Board_3_2.transform.position = selectBoard_Board_3_2_Pos;
		selectBoard_Board_3_3.transform.position = selectBoard_Board_3_3_Pos;
		selectBoard_Board_3_4.transform.position = selectBoard_Board_3_4_Pos;
		selectBoard_Board_3_Color_1.transform.position = selectBoard_Board_3_Color_1_Pos;
		selectBoard_Board_3_Color_2.transform.position = selectBoard_Board_3_Color_2_Pos;
		selectBoard_Board_3_Color_3.transform.position = selectBoard_Board_3_Color_3_Pos;
		selectBoard_Board_3_Color_4.transform.position = selectBoard_Board_3_Color_4_Pos;
		
		selectBoard_Board_4_1.transform.position = selectBoard_Board_4_1_Pos;
		selectBoard_Board_4_2.transform.position = selectBoard_Board_4_2_Pos;
		selectBoard_Board_4_3.transform.position = selectBoard_Board_4_3_Pos;
		selectBoard_Board_4_4.transform.position = selectBoard_Board_4_4_Pos;
		selectBoard_Board_4_Color_1.transform.position = selectBoard_Board_4_Color_1_Pos;
		selectBoard_Board_4_Color_2.transform.position = selectBoard_Board_4_Color_2_Pos;
		selectBoard_Board_4_Color_3.transform.position = selectBoard_Board_4_Color_3_Pos;
		selectBoard_Board_4_Color_4.transform.position = selectBoard_Board_4_Color_4_Pos;
		
		selectBoard_Board_5_1.transform.position = selectBoard_Board_5_1_Pos;
		selectBoard_Board_5_2.transform.position = selectBoard_Board_5_2_Pos;
		selectBoard_Board_5_3.transform.position = selectBoard_Board_5_3_Pos;
		selectBoard_Board_5_4.transform.position = selectBoard_Board_5_4_Pos;
		selectBoard_Board_5_Color_1.transform.position = selectBoard_Board_5_Color_1_Pos;
		selectBoard_Board_5_Color_2.transform.position = selectBoard_Board_5_Color_2_Pos;
		selectBoard_Board_5_Color_3.transform.position = selectBoard_Board_5_Color_3_Pos;
		selectBoard_Board_5_Color_4.transform.position = selectBoard_Board_5_Color_4_Pos;
		
		selectBoard_Board_6_1.transform.position = selectBoard_Board_6_1_Pos;
		selectBoard_Board_6_2.transform.position = selectBoard_Board_6_2_Pos;
		selectBoard_Board_6_3.transform.position = selectBoard_Board_6_3_Pos;
		selectBoard_Board_6_4.transform.position = selectBoard_Board_6_4_Pos;
		selectBoard_Board_6_Color_1.transform.position = selectBoard_Board_6_Color_1_Pos;
		selectBoard_Board_6_Color_2.transform.position = selectBoard_Board_6_Color_2_Pos;
		selectBoard_Board_6_Color_3.transform.position = selectBoard_Board_6_Color_3_Pos;
		selectBoard_Board_6_Color_4.transform.position = selectBoard_Board_6_Color_4_Pos;
		
		selectBoard_NextBoard.transform.position = selectBoard_NextBoard_Pos;
		selectBoard_PrevBoard.transform.position = selectBoard_PrevBoard_Pos;
		selectBoard_NextColor.transform.position = selectBoard_NextColor_Pos;
		selectBoard_PrevColor.transform.position = selectBoard_PrevColor_Pos;
		selectBoard_NextScore.transform.position = selectBoard_NextScore_Pos;
		selectBoard_PrevScore.transform.position = selectBoard_PrevScore_Pos;
		selectBoard_Play.transform.position = selectBoard_Play_Pos;
		selectBoard_ScoreBoard.transform.position = selectBoard_ScoreBoard_Pos;
	}
	
	/// <summary>
	/// Sizes and parks the practice page, then places the lock and coin icons for Bar and Office
	/// off the right edge at z = 5.
	/// </summary>
	void PracticeMode()
	{
		GuiTextureSizer(practice_Title,776f,204f);
		GuiTextureSizer(practice_BG,616f,580f);
		GuiTextureSizer(practice_Bar,412f,128f);
		GuiTextureSizer(practice_Office,412f,128f);
		GuiTextureSizer(practice_Home,392f,128f);
		GuiTextureSizer(practice_MoreGames,392f,128f);
		
		practice_Title.transform.position = practice_Title_Pos;
		practice_BG.transform.position = practice_BG_Pos;
		practice_Bar.transform.position = practice_Bar_Pos;
		practice_Office.transform.position = practice_Office_Pos;
		practice_Home.transform.position = practice_Home_Pos;
		practice_MoreGames.transform.position = practice_MoreGames_Pos;
		// These icons get inline positions instead of fields; their y values of 0.535 and 0.385
		// line up with the Bar and Office rows, and their x of 1.5 matches the x
		// DeTweenPracticeMode sends them back to.
		lock_new_1.transform.position = new Vector3(1.5f,0.535f,5f);
		lock_new_2.transform.position = new Vector3(1.5f,0.385f,5f);
		coins_500.transform.position = new Vector3(1.5f,0.485f,5f);
		coins_800.transform.position = new Vector3(1.5f,0.335f,5f);
	}
	
	/// <summary>
	/// Sizes and parks the game-mode page, and places the Medium and Hard locks and coins off the
	/// right edge at z = 5.
	/// </summary>
	void GameMode()
	{
		GuiTextureSizer(gamemode_Title,776f,204f);
		GuiTextureSizer(gamemode_BG,616f,580f);
		GuiTextureSizer(gamemode_Easy,412f,128f);
		GuiTextureSizer(gamemode_Medium,412f,128f);
		GuiTextureSizer(gamemode_Hard,412f,128f);
		GuiTextureSizer(gamemode_Home,392f,128f);
		GuiTextureSizer(gamemode_MoreGames,392f,128f);
		
		gamemode_Title.transform.position = gamemode_Title_Pos;
		gamemode_BG.transform.position = gamemode_BG_Pos;
		gamemode_Easy.transform.position = gamemode_Easy_Pos;
		gamemode_Medium.transform.position = gamemode_Medium_Pos;
		gamemode_Hard.transform.position = gamemode_Hard_Pos;
		gamemode_Home.transform.position = gamemode_Home_Pos;
		gamemode_MoreGames.transform.position = gamemode_MoreGames_Pos;
		// lock_new_3 and lock_new_4 are reused from the practice set; they line up with the Medium
		// and Hard rows.
		lock_new_3.transform.position = new Vector3(1.5f,0.46f,5f);
		lock_new_4.transform.position = new Vector3(1.5f,0.335f,5f);
		coins_1000.transform.position = new Vector3(1.5f,0.41f,5f);
		coins_1200.transform.position = new Vector3(1.5f,0.29f,5f);
	}
	
	/// <summary>
	/// Slides the splash title and tap button in from opposite sides, 0.1 s apart, and pins the
	/// background at x = 0.
	/// </summary>
	void TweenTap2Play()
	{
		iTween.MoveTo(tap_Title.gameObject, iTween.Hash("x", 0.11f, "time", 0.75f, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutCubic));
		iTween.MoveTo(tap_to_Play.gameObject, iTween.Hash("x", 0.31f, "time", 0.75f, "delay", 0.40f, "easetype", iTween.EaseType.easeInOutCubic));
		// Zero time with zero delay means the background snaps into place instead of sliding.
		iTween.MoveTo(tap_BG.gameObject, iTween.Hash("x", 0, "time", 0f, "delay", 0, "easetype", iTween.EaseType.easeInOutCubic));
	}
	
	/// <summary>
	/// Returns the splash pieces to their start x values, and after 0.3 s snaps the background to x
	/// = 2, off screen, so it no longer covers the menu.
	/// </summary>
	void DeTweenTap2Play()
	{
		iTween.MoveTo(tap_Title.gameObject, iTween.Hash("x", tap_Title_Pos.x, "time", 0.5f, "delay", 0.1f, "easetype", iTween.EaseType.easeInOutCubic));
		iTween.MoveTo(tap_to_Play.gameObject, iTween.Hash("x", tap_to_Play_Pos.x, "time", 0.5f, "delay", 0.20f, "easetype", iTween.EaseType.easeInOutCubic));
		// The background jumps only after the title and tap button have started leaving; a later
		// tap on tap_to_Play still hits it while it is visible.
		iTween.MoveTo(tap_BG.gameObject, iTween.Hash("x", 2, "time", 0f, "delay", 0.30f, "easetype", iTween.EaseType.easeInOutCubic));
	}
	
	/// <summary>
	/// Staggered entry of the main menu: each piece starts 0.05 s after the one before it, so the
	/// last one (Settings at 0.40 s) finishes at 1.4 s.
	/// </summary>
	void TweenMenuMode()
	{
		iTween.MoveTo(menu_Title.gameObject, iTween.Hash("x", 0.11f, "time", 1f, "delay", 0f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(menu_Practice.gameObject, iTween.Hash("x", 0.25f, "time", 1f, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(menu_QuickPlay.gameObject, iTween.Hash("x", 0.25f, "time", 1f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(menu_GameMode.gameObject, iTween.Hash("x", 0.25f, "time", 1f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(menu_Store.gameObject, iTween.Hash("x", 0.25f, "time", 1f, "delay", 0.20f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(menu_MoreGames.gameObject, iTween.Hash("x", 0.25f, "time", 1f, "delay", 0.25f, "easetype", iTween.EaseType.easeInOutBack));
		// These three move along y only: from -1.5 up to 0.08, with x already final from the
		// position fields.
		iTween.MoveTo(menu_Help.gameObject, iTween.Hash("y", 0.08f, "time", 1f, "delay", 0.30f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(menu_Achievement.gameObject, iTween.Hash("y", 0.08f, "time", 1f, "delay", 0.35f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(menu_Settings.gameObject, iTween.Hash("y", 0.08f, "time", 1f, "delay", 0.40f, "easetype", iTween.EaseType.easeInOutBack));
	}
	
	/// <summary>
	/// Reverses TweenMenuMode with the stagger flipped: Settings leaves first and the title last
	/// (0.4 s delay), so the whole exit takes 1.15 s.
	/// </summary>
	void DeTweenMenuMode()
	{
		iTween.MoveTo(menu_Title.gameObject, iTween.Hash("x", menu_Title_Pos.x, "time", 0.75f, "delay", 0.4f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(menu_Practice.gameObject, iTween.Hash("x", menu_Practice_Pos.x, "time", 0.75f, "delay", 0.35f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(menu_QuickPlay.gameObject, iTween.Hash("x", menu_QuickPlay_Pos.x, "time", 0.75f, "delay", 0.30f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(menu_GameMode.gameObject, iTween.Hash("x", menu_GameMode_Pos.x, "time", 0.75f, "delay", 0.25f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(menu_Store.gameObject, iTween.Hash("x", menu_Store_Pos.x, "time", 0.75f, "delay", 0.20f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(menu_MoreGames.gameObject, iTween.Hash("x", menu_MoreGames_Pos.x, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(menu_Help.gameObject, iTween.Hash("y", menu_Help_Pos.y, "time", 0.75f, "delay", 0.10f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(menu_Achievement.gameObject, iTween.Hash("y", menu_Achievement_Pos.y, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(menu_Settings.gameObject, iTween.Hash("y", menu_Settings_Pos.y, "time", 0.75f, "delay", 0f, "easetype", iTween.EaseType.easeInBack));
	}
	
	/// <summary>
	/// Slides the practice page in. Each lock and coin icon moves with its row, to x = 0.61 and
	/// 0.71, so it stays over the right part of its button.
	/// </summary>
	void TweenPracticeMode()
	{
		iTween.MoveTo(practice_Title.gameObject, iTween.Hash("x", 0.015f, "time", 1f, "delay", 0f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(practice_BG.gameObject, iTween.Hash("x", 0.12f, "time", 1f, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(practice_Bar.gameObject, iTween.Hash("x", 0.25f, "time", 1f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
		// The lock and coin use the same 0.10 s delay as practice_Bar so they travel with the
		// button, not after it.
		iTween.MoveTo(lock_new_1.gameObject, iTween.Hash("x", 0.61f, "time", 1f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(coins_500.gameObject, iTween.Hash("x", 0.71f, "time", 1f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(practice_Office.gameObject, iTween.Hash("x", 0.25f, "time", 1f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(lock_new_2.gameObject, iTween.Hash("x", 0.61f, "time", 1f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(coins_800.gameObject, iTween.Hash("x", 0.71f, "time", 1f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(practice_Home.gameObject, iTween.Hash("x", 0.5f, "time", 1f, "delay", 0.20f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(practice_MoreGames.gameObject, iTween.Hash("x", 0f, "time", 1f, "delay", 0.25f, "easetype", iTween.EaseType.easeInOutBack));
	}
	
	/// <summary>
	/// Sends the practice page back to its parked x values, with the stagger reversed.
	/// </summary>
	void DeTweenPracticeMode()
	{
		iTween.MoveTo(practice_Title.gameObject, iTween.Hash("x", practice_Title_Pos.x, "time", 0.75f, "delay", 0.25f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(practice_BG.gameObject, iTween.Hash("x", practice_BG_Pos.x, "time", 0.75f, "delay", 0.2f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(practice_Bar.gameObject, iTween.Hash("x", practice_Bar_Pos.x, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		// The icons have no position fields, so their return x of 1.5 is written here and must
		// match the value in PracticeMode.
		iTween.MoveTo(lock_new_1.gameObject, iTween.Hash("x", 1.5f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(coins_500.gameObject, iTween.Hash("x", 1.5f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(practice_Office.gameObject, iTween.Hash("x", practice_Office_Pos.x, "time", 0.75f, "delay", 0.1f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(lock_new_2.gameObject, iTween.Hash("x", 1.5f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(coins_800.gameObject, iTween.Hash("x", 1.5f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(practice_Home.gameObject, iTween.Hash("x", practice_Home_Pos.x, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(practice_MoreGames.gameObject, iTween.Hash("x", practice_MoreGames_Pos.x, "time", 0.75f, "delay", 0f, "easetype", iTween.EaseType.easeInBack));
	}
	
	/// <summary>
	/// Slides the game-mode page in. The Medium and Hard locks go to x = 0.63 and their coins to
	/// 0.71, alongside their rows.
	/// </summary>
	void TweenGameMode()
	{
		iTween.MoveTo(gamemode_Title.gameObject, iTween.Hash("x", 0.015f, "time", 1f, "delay", 0f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(gamemode_BG.gameObject, iTween.Hash("x", 0.12f, "time", 1f, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(gamemode_Easy.gameObject, iTween.Hash("x", 0.25f, "time", 1f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(gamemode_Medium.gameObject, iTween.Hash("x", 0.25f, "time", 1f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(lock_new_3.gameObject, iTween.Hash("x", 0.63f, "time", 1f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(coins_1000.gameObject, iTween.Hash("x", 0.71f, "time", 1f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(gamemode_Hard.gameObject, iTween.Hash("x", 0.25f, "time", 1f, "delay", 0.20f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(lock_new_4.gameObject, iTween.Hash("x", 0.63f, "time", 1f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(coins_1200.gameObject, iTween.Hash("x", 0.71f, "time", 1f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(gamemode_Home.gameObject, iTween.Hash("x", 0.5f, "time", 1f, "delay", 0.25f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(gamemode_MoreGames.gameObject, iTween.Hash("x", 0f, "time", 1f, "delay", 0.30f, "easetype", iTween.EaseType.easeInOutBack));
	}
	
	/// <summary>
	/// Sends the game-mode page back to its parked x values; the icons return to x = 1.5 as set in
	/// GameMode.
	/// </summary>
	void DeTweenGameMode()
	{
		iTween.MoveTo(gamemode_Title.gameObject, iTween.Hash("x", gamemode_Title_Pos.x, "time", 0.75f, "delay", 0.30f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(gamemode_BG.gameObject, iTween.Hash("x", gamemode_BG_Pos.x, "time", 0.75f, "delay", 0.25f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(gamemode_Easy.gameObject, iTween.Hash("x", gamemode_Easy_Pos.x, "time", 0.75f, "delay", 0.2f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(gamemode_Medium.gameObject, iTween.Hash("x", gamemode_Medium_Pos.x, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(lock_new_3.gameObject, iTween.Hash("x", 1.5f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(coins_1000.gameObject, iTween.Hash("x", 1.5f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(gamemode_Hard.gameObject, iTween.Hash("x", gamemode_Hard_Pos.x, "time", 0.75f, "delay", 0.1f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(lock_new_4.gameObject, iTween.Hash("x", 1.5f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(coins_1200.gameObject, iTween.Hash("x", 1.5f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(gamemode_Home.gameObject, iTween.Hash("x", gamemode_Home_Pos.x, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(gamemode_MoreGames.gameObject, iTween.Hash("x", gamemode_MoreGames_Pos.x, "time", 0.75f, "delay", 0f, "easetype", iTween.EaseType.easeInBack));
	}
	
	/// <summary>
	/// Store entry runs in reverse order from the usual: the Home button starts first and the title
	/// last at 0.55 s, so the page builds from the bottom up.
	/// </summary>
	void TweenStorePage()
	{
		iTween.MoveTo(store_Title.gameObject, iTween.Hash("x", 0.02f, "time", 0.75f, "delay", 0.55f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_BG.gameObject, iTween.Hash("x", 0.06f, "time", 0.75f, "delay", 0.50f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Remove_Ads.gameObject, iTween.Hash("x", 0.08f, "time", 0.75f, "delay", 0.45f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Darts_Pack.gameObject, iTween.Hash("x", 0.08f, "time", 0.75f, "delay", 0.40f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Dart_Board.gameObject, iTween.Hash("x", 0.08f, "time", 0.75f, "delay", 0.35f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Darts_n_Boards.gameObject, iTween.Hash("x", 0.08f, "time", 0.75f, "delay", 0.30f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Buy_Remove_Ads.gameObject, iTween.Hash("x", 0.8f, "time", 0.75f, "delay", 0.25f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Buy_Darts_Pack.gameObject, iTween.Hash("x", 0.8f, "time", 0.75f, "delay", 0.20f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Buy_Dart_Board.gameObject, iTween.Hash("x", 0.8f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Buy_Darts_n_Boards.gameObject, iTween.Hash("x", 0.8f, "time", 0.75f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_More_Games.gameObject, iTween.Hash("x", 0f, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(store_Home.gameObject, iTween.Hash("x", 0.5f, "time", 0.75f, "delay", 0f, "easetype", iTween.EaseType.easeInOutBack));
	}
	
	/// <summary>
	/// Store exit stagger runs top to bottom, with the title and BG first and Home last at 0.5 s;
	/// the longest part ends at 1.25 s, slightly after the 1.2 s a following Invoke waits.
	/// </summary>
	void DeTweenStorePage()
	{
		iTween.MoveTo(store_Title.gameObject, iTween.Hash("x", store_Title_Pos.x, "time", 0.75f, "delay", 0f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_BG.gameObject, iTween.Hash("x", store_BG_Pos.x, "time", 0.75f, "delay", 0f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Remove_Ads.gameObject, iTween.Hash("x", store_Remove_Ads_Pos.x, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Darts_Pack.gameObject, iTween.Hash("x", store_Darts_Pack_Pos.x, "time", 0.75f, "delay", 0.10f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Dart_Board.gameObject, iTween.Hash("x", store_Dart_Board_Pos.x, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Darts_n_Boards.gameObject, iTween.Hash("x", store_Darts_n_Boards_Pos.x, "time", 0.75f, "delay", 0.20f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Buy_Remove_Ads.gameObject, iTween.Hash("x", store_Buy_Remove_Ads_Pos.x, "time", 0.75f, "delay", 0.25f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Buy_Darts_Pack.gameObject, iTween.Hash("x", store_Buy_Darts_Pack_Pos.x, "time", 0.75f, "delay", 0.30f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Buy_Dart_Board.gameObject, iTween.Hash("x", store_Buy_Dart_Board_Pos.x, "time", 0.75f, "delay", 0.35f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Buy_Darts_n_Boards.gameObject, iTween.Hash("x", store_Buy_Darts_n_Boards_Pos.x, "time", 0.75f, "delay", 0.40f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_More_Games.gameObject, iTween.Hash("x", store_More_Games_Pos.x, "time", 0.75f, "delay", 0.45f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(store_Home.gameObject, iTween.Hash("x", store_Home_Pos.x, "time", 0.75f, "delay", 0.5f, "easetype", iTween.EaseType.easeInBack));
	}
	
	/// <summary>
	/// Slides the settings page in. Help and Sound rise to y = 0.37 and Share to y = 0.23, while
	/// the others move along x.
	/// </summary>
	void TweenSettingsPage()
	{
		iTween.MoveTo(settings_Title.gameObject, iTween.Hash("x", 0.02f, "time", 0.75f, "delay", 0f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(settings_BG_Board.gameObject, iTween.Hash("x", 0.11f, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(settings_Daldalor_Logo.gameObject, iTween.Hash("x", 0.19f, "time", 0.75f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(settings_Production.gameObject, iTween.Hash("x", 0.165f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(settings_Help.gameObject, iTween.Hash("y", 0.37f, "time", 0.75f, "delay", 0.20f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(settings_Share.gameObject, iTween.Hash("y", 0.23f, "time", 0.75f, "delay", 0.25f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(settings_Sound.gameObject, iTween.Hash("y", 0.37f, "time", 0.75f, "delay", 0.30f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(settings_MoreGames.gameObject, iTween.Hash("x", 0f, "time", 0.75f, "delay", 0.35f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(settings_Home.gameObject, iTween.Hash("x", 0.5f, "time", 0.75f, "delay", 0.40f, "easetype", iTween.EaseType.easeInOutBack));
	}
	
	/// <summary>
	/// Sends the settings pieces back to their parked x or y values, with the stagger reversed.
	/// </summary>
	void DeTweenSettingsPage()
	{
		iTween.MoveTo(settings_Title.gameObject, iTween.Hash("x", settings_Title_Pos.x, "time", 0.75f, "delay", 0.4f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(settings_BG_Board.gameObject, iTween.Hash("x", settings_BG_Board_Pos.x, "time", 0.75f, "delay", 0.35f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(settings_Daldalor_Logo.gameObject, iTween.Hash("x", settings_Daldalor_Logo_Pos.x, "time", 0.75f, "delay", 0.30f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(settings_Production.gameObject, iTween.Hash("x", settings_Production_Pos.x, "time", 0.75f, "delay", 0.25f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(settings_Help.gameObject, iTween.Hash("y", settings_Help_Pos.y, "time", 0.75f, "delay", 0.20f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(settings_Share.gameObject, iTween.Hash("y", settings_Share_Pos.y, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(settings_Sound.gameObject, iTween.Hash("y", settings_Sound_Pos.y, "time", 0.75f, "delay", 0.10f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(settings_MoreGames.gameObject, iTween.Hash("x", settings_MoreGames_Pos.x, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInBack));
		iTween.MoveTo(settings_Home.gameObject, iTween.Hash("x", settings_Home_Pos.x, "time", 0.75f, "delay", 0f, "easetype", iTween.EaseType.easeInBack));
	}
	
	/// <summary>
	/// Opens the dart page: shows the 3D darts and their backdrops, hides the flat menu background,
	/// resets the selection to the first dart, and slides the controls in.
	/// </summary>
	void TweenDartSelection()
	{
	    arrow1.SetActive(true);
	    arrow2.SetActive(true);
	    arrow3.SetActive(true);
	    arrow4.SetActive(true);
	    arrow5.SetActive(true);
	    dartBG.SetActive(true);
        // The prev button is hidden because arrowselection is reset to 0 on the next line, and
        // ArrowSelection hides prev at 0 as well.
        select_dart_BG.gameObject.SetActive(true);
		selectDart_prev.gameObject.SetActive(false);
		menu_BG.gameObject.SetActive(false);
		arrowselection = 0;
		// The darts are placed one unit apart in local x, from -4.17 to -8.17. ArrowSelection
		// later shifts the whole row by one unit per step, so this spacing has to stay uniform.
		arrow1.transform.localPosition = new Vector3(-4.17f,-0.145f,-5.28f);
            	arrow2.transform.localPosition = new Vector3(-5.17f,-0.145f,-5.28f);
            	arrow3.transform.localPosition = new Vector3(-6.17f,-0.145f,-5.28f);
            	arrow4.transform.localPosition = new Vector3(-7.17f,-0.17f,-5.18f);
            	arrow5.transform.localPosition = new Vector3(-8.17f,-0.17f,-5.18f);
            	// Only the GUI controls slide in; the dart models appear at once because they were
            	// just activated.
            	iTween.MoveTo(selectDart_Title.gameObject, iTween.Hash("x", 0.02f, "time", 0.75f, "delay", 0f, "easetype", iTween.EaseType.easeInOutBack));
        	iTween.MoveTo(selectDart_next.gameObject, iTween.Hash("x", 0.8f, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBack));
        	iTween.MoveTo(selectDart_prev.gameObject, iTween.Hash("x", 0.1f, "time", 0.75f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
        	iTween.MoveTo(selectDart_Continue.gameObject, iTween.Hash("x", 0.52f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
        	iTween.MoveTo(selectDart_MoreGames.gameObject, iTween.Hash("x", 0f, "time", 0.75f, "delay", 0.20f, "easetype", iTween.EaseType.easeInOutBack));
	}
	
	/// <summary>
	/// Closes the dart page: hides the darts and their backdrops, brings back menu_BG, resets the
	/// darts to their starting row, and slides the controls out.
	/// </summary>
	void DeTweenDartSelection()
	{
	    arrow1.SetActive(false);
	    arrow2.SetActive(false);
	    arrow3.SetActive(false);
	    arrow4.SetActive(false);
	    arrow5.SetActive(false);
	    dartBG.SetActive(false);
        select_dart_BG.gameObject.SetActive(false);
		// The menu background is restored here, so any page opened after the dart page has it
		// behind.
		menu_BG.gameObject.SetActive(true);
		arrow1.transform.localPosition = new Vector3(-4.17f,-0.145f,-5.28f);
            	arrow2.transform.localPosition = new Vector3(-5.17f,-0.145f,-5.28f);
            	arrow3.transform.localPosition = new Vector3(-6.17f,-0.145f,-5.28f);
            	arrow4.transform.localPosition = new Vector3(-7.17f,-0.145f,-5.28f);
            	arrow5.transform.localPosition = new Vector3(-8.17f,-0.145f,-5.28f);
            	iTween.MoveTo(selectDart_Title.gameObject, iTween.Hash("x", selectDart_Title_Pos.x, "time", 0.75f, "delay", 0.2f, "easetype", iTween.EaseType.easeInBack));
        	iTween.MoveTo(selectDart_next.gameObject, iTween.Hash("x", selectDart_next_Pos.x, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInBack));
        	iTween.MoveTo(selectDart_prev.gameObject, iTween.Hash("x", selectDart_prev_Pos.x, "time", 0.75f, "delay", 0.10f, "easetype", iTween.EaseType.easeInBack));
        	iTween.MoveTo(selectDart_Continue.gameObject, iTween.Hash("x", selectDart_Continue_Pos.x, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInBack));
        	iTween.MoveTo(selectDart_MoreGames.gameObject, iTween.Hash("x", selectDart_MoreGames_Pos.x, "time", 0.75f, "delay", 0f, "easetype", iTween.EaseType.easeInBack));
	}

	/// <summary>
	/// Turns arrowselection into a row offset: at step n, each dart moves n units right of its
	/// start, so dart n+1 lands near x = -4.17, where dart 1 starts. For example, at step 2 dart 3
	/// reaches -4.17 and dart 1 reaches -2.17. The ends 0 and 4 clamp the index and hide the button
	/// that would leave the range.
	/// </summary>
	void ArrowSelection()
	{
		// Any value of 0 or below is pulled back to 0, so extra prev taps cannot walk the index
		// negative.
		if(arrowselection <= 0)
	        {
	        	arrowselection = 0;
	        	selectDart_prev.gameObject.SetActive(false);
            		selectDart_next.gameObject.SetActive(true);
            		iTween.MoveTo(arrow1.gameObject, iTween.Hash("x", -4.17f, "time", 0.75f));
            		iTween.MoveTo(arrow2.gameObject, iTween.Hash("x", -5.17f, "time", 0.75f));
            		iTween.MoveTo(arrow3.gameObject, iTween.Hash("x", -6.17f, "time", 0.75f));
            		iTween.MoveTo(arrow4.gameObject, iTween.Hash("x", -7.17f, "time", 0.75f));
            		iTween.MoveTo(arrow5.gameObject, iTween.Hash("x", -8.17f, "time", 0.75f));
	        }
	        else if(arrowselection == 1)
	        {
	        	// Both stepper buttons show for the middle steps 1 to 3.
	        	selectDart_prev.gameObject.SetActive(true);
            		selectDart_next.gameObject.SetActive(true);
            		iTween.MoveTo(arrow1.gameObject, iTween.Hash("x", -3.17f, "time", 0.75f));
            		iTween.MoveTo(arrow2.gameObject, iTween.Hash("x", -4.17f, "time", 0.75f));
            		iTween.MoveTo(arrow3.gameObject, iTween.Hash("x", -5.17f, "time", 0.75f));
            		iTween.MoveTo(arrow4.gameObject, iTween.Hash("x", -6.17f, "time", 0.75f));
            		iTween.MoveTo(arrow5.gameObject, iTween.Hash("x", -7.17f, "time", 0.75f));
	        }
	        else if(arrowselection == 2)
	        {
	        	selectDart_prev.gameObject.SetActive(true);
            		selectDart_next.gameObject.SetActive(true);
            		iTween.MoveTo(arrow1.gameObject, iTween.Hash("x", -2.17f, "time", 0.75f));
            		iTween.MoveTo(arrow2.gameObject, iTween.Hash("x", -3.17f, "time", 0.75f));
            		iTween.MoveTo(arrow3.gameObject, iTween.Hash("x", -4.17f, "time", 0.75f));
            		iTween.MoveTo(arrow4.gameObject, iTween.Hash("x", -5.17f, "time", 0.75f));
            		iTween.MoveTo(arrow5.gameObject, iTween.Hash("x", -6.17f, "time", 0.75f));
	        }
	        else if(arrowselection == 3)
	        {
	        	selectDart_prev.gameObject.SetActive(true);
            		selectDart_next.gameObject.SetActive(true);
            		iTween.MoveTo(arrow1.gameObject, iTween.Hash("x", -1.17f, "time", 0.75f));
            		iTween.MoveTo(arrow2.gameObject, iTween.Hash("x", -2.17f, "time", 0.75f));
            		iTween.MoveTo(arrow3.gameObject, iTween.Hash("x", -3.17f, "time", 0.75f));
            		// At step 3 dart 4 is sent to -4.14 rather than -4.17, so it sits 0.03 right
            		// of the other centred spots.
            		iTween.MoveTo(arrow4.gameObject, iTween.Hash("x", -4.14f, "time", 0.75f));
            		iTween.MoveTo(arrow5.gameObject, iTween.Hash("x", -5.17f, "time", 0.75f));
	        }
	        else if(arrowselection >= 4)
	        {
	        	// Clamps at the last dart and hides next, so the row cannot move past dart 5.
	        	arrowselection = 4;
	        	selectDart_prev.gameObject.SetActive(true);
	        	selectDart_next.gameObject.SetActive(false);
	        	iTween.MoveTo(arrow1.gameObject, iTween.Hash("x", -0.17f, "time", 0.75f));
            		iTween.MoveTo(arrow2.gameObject, iTween.Hash("x", -1.17f, "time", 0.75f));
            		iTween.MoveTo(arrow3.gameObject, iTween.Hash("x", -2.17f, "time", 0.75f));
            		iTween.MoveTo(arrow4.gameObject, iTween.Hash("x", -3.17f, "time", 0.75f));
            		iTween.MoveTo(arrow5.gameObject, iTween.Hash("x", -4.13f, "time", 0.75f));
	        }                               
	}
	
	/// <summary>
	/// Applies boardselection: clamps it to 0..5, makes exactly that board's GameObject active,
	/// resets colorselection to 0, sets the stepper buttons, and moves every board texture back to
	/// its default z order. Each branch repeats the same reset of all 48 textures, so a new board
	/// always starts on colour 1.
	/// </summary>
	void BoardSelection2()
	{
	    if(boardselection <= 0)
	        {
                	// Values at or below zero clamp to 0, the first board, and prev is hidden.
                	boardselection = 0;
                	selectBoard_PrevBoard.gameObject.SetActive(false);
                	// Only one of the six board objects is active at a time; ColorSelection relies
                	// on this to pick which textures to reorder.
                	firstBoard.SetActive(true);
	    		secondBoard.SetActive(false);
	    		thirdBoard.SetActive(false);
	    		fourthBoard.SetActive(false);
	    		fifthBoard.SetActive(false);
	    		sixthBoard.SetActive(false);
	    		// Colour resets with each board change, which is why the colour prev button is
	    		// hidden and next shown in every branch.
	    		colorselection = 0;
                        selectBoard_PrevColor.gameObject.SetActive(false);
                        selectBoard_NextColor.gameObject.SetActive(true);
                        selectBoard_NextBoard.gameObject.SetActive(true);
                        
                        // Resets all six boards, not just the new one, so a colour chosen on a
                        // board the player left is undone as well.
                        selectBoard_Board_1_1.transform.position = selectBoard_Board_1_1_Pos;
			selectBoard_Board_1_2.transform.position = selectBoard_Board_1_2_Pos;
			selectBoard_Board_1_3.transform.position = selectBoard_Board_1_3_Pos;
			selectBoard_Board_1_4.transform.position = selectBoard_Board_1_4_Pos;
			selectBoard_Board_1_Color_1.transform.position = selectBoard_Board_1_Color_1_Pos;
			selectBoard_Board_1_Color_2.transform.position = selectBoard_Board_1_Color_2_Pos;
			selectBoard_Board_1_Color_3.transform.position = selectBoard_Board_1_Color_3_Pos;
			selectBoard_Board_1_Color_4.transform.position = selectBoard_Board_1_Color_4_Pos;
			
			selectBoard_Board_2_1.transform.position = selectBoard_Board_2_1_Pos;
			selectBoard_Board_2_2.transform.position = selectBoard_Board_2_2_Pos;
			selectBoard_Board_2_3.transform.position = selectBoard_Board_2_3_Pos;
			selectBoard_Board_2_4.transform.position = selectBoard_Board_2_4_Pos;
			selectBoard_Board_2_Color_1.transform.position = selectBoard_Board_2_Color_1_Pos;
			selectBoard_Board_2_Color_2.transform.position = selectBoard_Board_2_Color_2_Pos;
			selectBoard_Board_2_Color_3.transform.position = selectBoard_Board_2_Color_3_Pos;
			selectBoard_Board_2_Color_4.transform.position = selectBoard_Board_2_Color_4_Pos;
			
			selectBoard_Board_3_1.transform.position = selectBoard_Board_3_1_Pos;
			selectBoard_Board_3_2.transform.position = selectBoard_Board_3_2_Pos;
			selectBoard_Board_3_3.transform.position = selectBoard_Board_3_3_Pos;
			selectBoard_Board_3_4.transform.position = selectBoard_Board_3_4_Pos;
			selectBoard_Board_3_Color_1.transform.position = selectBoard_Board_3_Color_1_Pos;
			selectBoard_Board_3_Color_2.transform.position = selectBoard_Board_3_Color_2_Pos;
			selectBoard_Board_3_Color_3.transform.position = selectBoard_Board_3_Color_3_Pos;
			selectBoard_Board_3_Color_4.transform.position = selectBoard_Board_3_Color_4_Pos;
			
			selectBoard_Board_4_1.transform.position = selectBoard_Board_4_1_Pos;
			selectBoard_Board_4_2.transform.position = selectBoard_Board_4_2_Pos;
			selectBoard_Board_4_3.transform.position = selectBoard_Board_4_3_Pos;
			selectBoard_Board_4_4.transform.position = selectBoard_Board_4_4_Pos;
			selectBoard_Board_4_Color_1.transform.position = selectBoard_Board_4_Color_1_Pos;
			selectBoard_Board_4_Color_2.transform.position = selectBoard_Board_4_Color_2_Pos;
			selectBoard_Board_4_Color_3.transform.position = selectBoard_Board_4_Color_3_Pos;
			selectBoard_Board_4_Color_4.transform.position = selectBoard_Board_4_Color_4_Pos;
			
			selectBoard_Board_5_1.transform.position = selectBoard_Board_5_1_Pos;
			selectBoard_Board_5_2.transform.position = selectBoard_Board_5_2_Pos;
			selectBoard_Board_5_3.transform.position = selectBoard_Board_5_3_Pos;
			selectBoard_Board_5_4.transform.position = selectBoard_Board_5_4_Pos;
			selectBoard_Board_5_Color_1.transform.position = selectBoard_Board_5_Color_1_Pos;
			selectBoard_Board_5_Color_2.transform.position = selectBoard_Board_5_Color_2_Pos;
			selectBoard_Board_5_Color_3.transform.position = selectBoard_Board_5_Color_3_Pos;
			selectBoard_Board_5_Color_4.transform.position = selectBoard_Board_5_Color_4_Pos;
			
			selectBoard_Board_6_1.transform.position = selectBoard_Board_6_1_Pos;
			selectBoard_Board_6_2.transform.position = selectBoard_Board_6_2_Pos;
			selectBoard_Board_6_3.transform.position = selectBoard_Board_6_3_Pos;
			selectBoard_Board_6_4.transform.position = selectBoard_Board_6_4_Pos;
			selectBoard_Board_6_Color_1.transform.position = selectBoard_Board_6_Color_1_Pos;
			selectBoard_Board_6_Color_2.transform.position = selectBoard_Board_6_Color_2_Pos;
			selectBoard_Board_6_Color_3.transform.position = selectBoard_Board_6_Color_3_Pos;
			selectBoard_Board_6_Color_4.transform.position = selectBoard_Board_6_Color_4_Pos;
	    
	        }
	        else if(boardselection == 1)
	        {
	        	// Middle boards 1 to 4 show both board steppers.
	        	selectBoard_PrevBoard.gameObject.SetActive(true);
	        	firstBoard.SetActive(false);
	    		secondBoard.SetActive(true);
	    		thirdBoard.SetActive(false);
	    		fourthBoard.SetActive(false);
	    		fifthBoard.SetActive(false);
	    		sixthBoard.SetActive(false);
	    		colorselection = 0;
                        selectBoard_PrevColor.gameObject.SetActive(false);
                        selectBoard_NextColor.gameObject.SetActive(true);
                        selectBoard_NextBoard.gameObject.SetActive(true);
                        
                        selectBoard_Board_1_1.transform.position = selectBoard_Board_1_1_Pos;
			selectBoard_Board_1_2.transform.position = selectBoard_Board_1_2_Pos;
			selectBoard_Board_1_3.transform.position = selectBoard_Board_1_3_Pos;
			selectBoard_Board_1_4.transform.position = selectBoard_Board_1_4_Pos;
			selectBoard_Board_1_Color_1.transform.position = selectBoard_Board_1_Color_1_Pos;
			selectBoard_Board_1_Color_2.transform.position = selectBoard_Board_1_Color_2_Pos;
			selectBoard_Board_1_Color_3.transform.position = selectBoard_Board_1_Color_3_Pos;
			selectBoard_Board_1_Color_4.transform.position = selectBoard_Board_1_Color_4_Pos;
			
			selectBoard_Board_2_1.transform.position = selectBoard_Board_2_1_Pos;
			selectBoard_Board_2_2.transform.position = selectBoard_Board_2_2_Pos;
			selectBoard_Board_2_3.transform.position = selectBoard_Board_2_3_Pos;
			selectBoard_Board_2_4.transform.position = selectBoard_Board_2_4_Pos;
			selectBoard_Board_2_Color_1.transform.position = selectBoard_Board_2_Color_1_Pos;
			selectBoard_Board_2_Color_2.transform.position = selectBoard_Board_2_Color_2_Pos;
			selectBoard_Board_2_Color_3.transform.position = selectBoard_Board_2_Color_3_Pos;
			selectBoard_Board_2_Color_4.transform.position = selectBoard_Board_2_Color_4_Pos;
			
			selectBoard_Board_3_1.transform.position = selectBoard_Board_3_1_Pos;
			selectBoard_Board_3_2.transform.position = selectBoard_Board_3_2_Pos;
			selectBoard_Board_3_3.transform.position = selectBoard_Board_3_3_Pos;
			selectBoard_Board_3_4.transform.position = selectBoard_Board_3_4_Pos;
			selectBoard_Board_3_Color_1.transform.position = selectBoard_Board_3_Color_1_Pos;
			selectBoard_Board_3_Color_2.transform.position = selectBoard_Board_3_Color_2_Pos;
			selectBoard_Board_3_Color_3.transform.position = selectBoard_Board_3_Color_3_Pos;
			selectBoard_Board_3_Color_4.transform.position = selectBoard_Board_3_Color_4_Pos;
			
			selectBoard_Board_4_1.transform.position = selectBoard_Board_4_1_Pos;
			selectBoard_Board_4_2.transform.position = selectBoard_Board_4_2_Pos;
			selectBoard_Board_4_3.transform.position = selectBoard_Board_4_3_Pos;
			selectBoard_Board_4_4.transform.position = selectBoard_Board_4_4_Pos;
			selectBoard_Board_4_Color_1.transform.position = selectBoard_Board_4_Color_1_Pos;
			selectBoard_Board_4_Color_2.transform.position = selectBoard_Board_4_Color_2_Pos;
			selectBoard_Board_4_Color_3.transform.position = selectBoard_Board_4_Color_3_Pos;
			selectBoard_Board_4_Color_4.transform.position = selectBoard_Board_4_Color_4_Pos;
			
			selectBoard_Board_5_1.transform.position = selectBoard_Board_5_1_Pos;
			selectBoard_Board_5_2.transform.position = selectBoard_Board_5_2_Pos;
			selectBoard_Board_5_3.transform.position = selectBoard_Board_5_3_Pos;
			selectBoard_Board_5_4.transform.position = selectBoard_Board_5_4_Pos;
			selectBoard_Board_5_Color_1.transform.position = selectBoard_Board_5_Color_1_Pos;
			selectBoard_Board_5_Color_2.transform.position = selectBoard_Board_5_Color_2_Pos;
			selectBoard_Board_5_Color_3.transform.position = selectBoard_Board_5_Color_3_Pos;
			selectBoard_Board_5_Color_4.transform.position = selectBoard_Board_5_Color_4_Pos;
			
			selectBoard_Board_6_1.transform.position = selectBoard_Board_6_1_Pos;
			selectBoard_Board_6_2.transform.position = selectBoard_Board_6_2_Pos;
			selectBoard_Board_6_3.transform.position = selectBoard_Board_6_3_Pos;
			selectBoard_Board_6_4.transform.position = selectBoard_Board_6_4_Pos;
			selectBoard_Board_6_Color_1.transform.position = selectBoard_Board_6_Color_1_Pos;
			selectBoard_Board_6_Color_2.transform.position = selectBoard_Board_6_Color_2_Pos;
			selectBoard_Board_6_Color_3.transform.position = selectBoard_Board_6_Color_3_Pos;
			selectBoard_Board_6_Color_4.transform.position = selectBoard_Board_6_Color_4_Pos;
	        }
	        else if(boardselection == 2)
	        {
	        	// Third board; the same pattern as the other middle branches.
	        	firstBoard.SetActive(false);
	    		secondBoard.SetActive(false);
	    		thirdBoard.SetActive(true);
	    		fourthBoard.SetActive(false);
	    		fifthBoard.SetActive(false);
	    		sixthBoard.SetActive(false);
	    		colorselection = 0;
	    	   selectBoard_PrevBoard.gameObject.SetActive(true);
                        selectBoard_PrevColor.gameObject.SetActive(false);
                        selectBoard_NextColor.gameObject.SetActive(true);
                        selectBoard_NextBoard.gameObject.SetActive(true);
                        
                        selectBoard_Board_1_1.transform.position = selectBoard_Board_1_1_Pos;
			selectBoard_Board_1_2.transform.position = selectBoard_Board_1_2_Pos;
			selectBoard_Board_1_3.transform.position = selectBoard_Board_1_3_Pos;
			selectBoard_Board_1_4.transform.position = selectBoard_Board_1_4_Pos;
			selectBoard_Board_1_Color_1.transform.position = selectBoard_Board_1_Color_1_Pos;
			selectBoard_Board_1_Color_2.transform.position = selectBoard_Board_1_Color_2_Pos;
			selectBoard_Board_1_Color_3.transform.position = selectBoard_Board_1_Color_3_Pos;
			selectBoard_Board_1_Color_4.transform.position = selectBoard_Board_1_Color_4_Pos;
			
			selectBoard_Board_2_1.transform.position = selectBoard_Board_2_1_Pos;
			selectBoard_Board_2_2.transform.position = selectBoard_Board_2_2_Pos;
			selectBoard_Board_2_3.transform.position = selectBoard_Board_2_3_Pos;
			selectBoard_Board_2_4.transform.position = selectBoard_Board_2_4_Pos;
			selectBoard_Board_2_Color_1.transform.position = selectBoard_Board_2_Color_1_Pos;
			selectBoard_Board_2_Color_2.transform.position = selectBoard_Board_2_Color_2_Pos;
			selectBoard_Board_2_Color_3.transform.position = selectBoard_Board_2_Color_3_Pos;
			selectBoard_Board_2_Color_4.transform.position = selectBoard_Board_2_Color_4_Pos;
			
			selectBoard_Board_3_1.transform.position = selectBoard_Board_3_1_Pos;
			selectBoard_Board_3_2.transform.position = selectBoard_Board_3_2_Pos;
			selectBoard_Board_3_3.transform.position = selectBoard_Board_3_3_Pos;
			selectBoard_Board_3_4.transform.position = selectBoard_Board_3_4_Pos;
			selectBoard_Board_3_Color_1.transform.position = selectBoard_Board_3_Color_1_Pos;
			selectBoard_Board_3_Color_2.transform.position = selectBoard_Board_3_Color_2_Pos;
			selectBoard_Board_3_Color_3.transform.position = selectBoard_Board_3_Color_3_Pos;
			selectBoard_Board_3_Color_4.transform.position = selectBoard_Board_3_Color_4_Pos;
			
			selectBoard_Board_4_1.transform.position = selectBoard_Board_4_1_Pos;
			selectBoard_Board_4_2.transform.position = selectBoard_Board_4_2_Pos;
			selectBoard_Board_4_3.transform.position = selectBoard_Board_4_3_Pos;
			selectBoard_Board_4_4.transform.position = selectBoard_Board_4_4_Pos;
			selectBoard_Board_4_Color_1.transform.position = selectBoard_Board_4_Color_1_Pos;
			selectBoard_Board_4_Color_2.transform.position = selectBoard_Board_4_Color_2_Pos;
			selectBoard_Board_4_Color_3.transform.position = selectBoard_Board_4_Color_3_Pos;
			selectBoard_Board_4_Color_4.transform.position = selectBoard_Board_4_Color_4_Pos;
			
			selectBoard_Board_5_1.transform.position = selectBoard_Board_5_1_Pos;
			selectBoard_Board_5_2.transform.position = selectBoard_Board_5_2_Pos;
			selectBoard_Board_5_3.transform.position = selectBoard_Board_5_3_Pos;
			selectBoard_Board_5_4.transform.position = selectBoard_Board_5_4_Pos;
			selectBoard_Board_5_Color_1.transform.position = selectBoard_Board_5_Color_1_Pos;
			selectBoard_Board_5_Color_2.transform.position = selectBoard_Board_5_Color_2_Pos;
			selectBoard_Board_5_Color_3.transform.position = selectBoard_Board_5_Color_3_Pos;
			selectBoard_Board_5_Color_4.transform.position = selectBoard_Board_5_Color_4_Pos;
			
			selectBoard_Board_6_1.transform.position = selectBoard_Board_6_1_Pos;
			selectBoard_Board_6_2.transform.position = selectBoard_Board_6_2_Pos;
			selectBoard_Board_6_3.transform.position = selectBoard_Board_6_3_Pos;
			selectBoard_Board_6_4.transform.position = selectBoard_Board_6_4_Pos;
			selectBoard_Board_6_Color_1.transform.position = selectBoard_Board_6_Color_1_Pos;
			selectBoard_Board_6_Color_2.transform.position = selectBoard_Board_6_Color_2_Pos;
			selectBoard_Board_6_Color_3.transform.position = selectBoard_Board_6_Color_3_Pos;
			selectBoard_Board_6_Color_4.transform.position = selectBoard_Board_6_Color_4_Pos;
	    
	        }
	        else if(boardselection == 3)
	        {
	        	firstBoard.SetActive(false);
	    		secondBoard.SetActive(false);
	    		thirdBoard.SetActive(false);
	    		fourthBoard.SetActive(true);
	    		fifthBoard.SetActive(false);
	    		sixthBoard.SetActive(false);
	    		colorselection = 0;
	    	   selectBoard_PrevBoard.gameObject.SetActive(true);
                        selectBoard_PrevColor.gameObject.SetActive(false);
                        selectBoard_NextColor.gameObject.SetActive(true);
                        selectBoard_NextBoard.gameObject.SetActive(true);
                        
                        selectBoard_Board_1_1.transform.position = selectBoard_Board_1_1_Pos;
			selectBoard_Board_1_2.transform.position = selectBoard_Board_1_2_Pos;
			selectBoard_Board_1_3.transform.position = selectBoard_Board_1_3_Pos;
			selectBoard_Board_1_4.transform.position = selectBoard_Board_1_4_Pos;
			selectBoard_Board_1_Color_1.transform.position = selectBoard_Board_1_Color_1_Pos;
			selectBoard_Board_1_Color_2.transform.position = selectBoard_Board_1_Color_2_Pos;
			selectBoard_Board_1_Color_3.transform.position = selectBoard_Board_1_Color_3_Pos;
			selectBoard_Board_1_Color_4.transform.position = selectBoard_Board_1_Color_4_Pos;
			
			selectBoard_Board_2_1.transform.position = selectBoard_Board_2_1_Pos;
			selectBoard_Board_2_2.transform.position = selectBoard_Board_2_2_Pos;
			selectBoard_Board_2_3.transform.position = selectBoard_Board_2_3_Pos;
			selectBoard_Board_2_4.transform.position = selectBoard_Board_2_4_Pos;
			selectBoard_Board_2_Color_1.transform.position = selectBoard_Board_2_Color_1_Pos;
			selectBoard_Board_2_Color_2.transform.position = selectBoard_Board_2_Color_2_Pos;
			selectBoard_Board_2_Color_3.transform.position = selectBoard_Board_2_Color_3_Pos;
			selectBoard_Board_2_Color_4.transform.position = selectBoard_Board_2_Color_4_Pos;
			
			selectBoard_Board_3_1.transform.position = selectBoard_Board_3_1_Pos;
			selectBoard_Board_3_2.transform.position = selectBoard_Board_3_2_Pos;
			selectBoard_Board_3_3.transform.position = selectBoard_Board_3_3_Pos;
			selectBoard_Board_3_4.transform.position = selectBoard_Board_3_4_Pos;
			selectBoard_Board_3_Color_1.transform.position = selectBoard_Board_3_Color_1_Pos;
			selectBoard_Board_3_Color_2.transform.position = selectBoard_Board_3_Color_2_Pos;
			selectBoard_Board_3_Color_3.transform.position = selectBoard_Board_3_Color_3_Pos;
			selectBoard_Board_3_Color_4.transform.position = selectBoard_Board_3_Color_4_Pos;
			
			selectBoard_Board_4_1.transform.position = selectBoard_Board_4_1_Pos;
			selectBoard_Board_4_2.transform.position = selectBoard_Board_4_2_Pos;
			selectBoard_Board_4_3.transform.position = selectBoard_Board_4_3_Pos;
			selectBoard_Board_4_4.transform.position = selectBoard_Board_4_4_Pos;
			selectBoard_Board_4_Color_1.transform.position = selectBoard_Board_4_Color_1_Pos;
			selectBoard_Board_4_Color_2.transform.position = selectBoard_Board_4_Color_2_Pos;
			selectBoard_Board_4_Color_3.transform.position = selectBoard_Board_4_Color_3_Pos;
			selectBoard_Board_4_Color_4.transform.position = selectBoard_Board_4_Color_4_Pos;
			
			selectBoard_Board_5_1.transform.position = selectBoard_Board_5_1_Pos;
			selectBoard_Board_5_2.transform.position = selectBoard_Board_5_2_Pos;
			selectBoard_Board_5_3.transform.position = selectBoard_Board_5_3_Pos;
			selectBoard_Board_5_4.transform.position = selectBoard_Board_5_4_Pos;
			selectBoard_Board_5_Color_1.transform.position = selectBoard_Board_5_Color_1_Pos;
			selectBoard_Board_5_Color_2.transform.position = selectBoard_Board_5_Color_2_Pos;
			selectBoard_Board_5_Color_3.transform.position = selectBoard_Board_5_Color_3_Pos;
			selectBoard_Board_5_Color_4.transform.position = selectBoard_Board_5_Color_4_Pos;
			
			selectBoard_Board_6_1.transform.position = selectBoard_Board_6_1_Pos;
			selectBoard_Board_6_2.transform.position = selectBoard_Board_6_2_Pos;
			selectBoard_Board_6_3.transform.position = selectBoard_Board_6_3_Pos;
			selectBoard_Board_6_4.transform.position = selectBoard_Board_6_4_Pos;
			selectBoard_Board_6_Color_1.transform.position = selectBoard_Board_6_Color_1_Pos;
			selectBoard_Board_6_Color_2.transform.position = selectBoard_Board_6_Color_2_Pos;
			selectBoard_Board_6_Color_3.transform.position = selectBoard_Board_6_Color_3_Pos;
			selectBoard_Board_6_Color_4.transform.position = selectBoard_Board_6_Color_4_Pos;
	    
	        }
	        else if(boardselection == 4)
	        {
	        	// Fifth board; next stays visible because a sixth board follows.
	        	selectBoard_NextBoard.gameObject.SetActive(true);
	        	firstBoard.SetActive(false);
	    		secondBoard.SetActive(false);
	    		thirdBoard.SetActive(false);
	    		fourthBoard.SetActive(false);
	    		fifthBoard.SetActive(true);
	    		sixthBoard.SetActive(false);
	    		colorselection = 0;
	    	   selectBoard_PrevBoard.gameObject.SetActive(true);
                        selectBoard_PrevColor.gameObject.SetActive(false);
                        selectBoard_NextColor.gameObject.SetActive(true);
                        selectBoard_Board_1_1.transform.position = selectBoard_Board_1_1_Pos;
			selectBoard_Board_1_2.transform.position = selectBoard_Board_1_2_Pos;
			selectBoard_Board_1_3.transform.position = selectBoard_Board_1_3_Pos;
			selectBoard_Board_1_4.transform.position = selectBoard_Board_1_4_Pos;
			selectBoard_Board_1_Color_1.transform.position = selectBoard_Board_1_Color_1_Pos;
			selectBoard_Board_1_Color_2.transform.position = selectBoard_Board_1_Color_2_Pos;
			selectBoard_Board_1_Color_3.transform.position = selectBoard_Board_1_Color_3_Pos;
			selectBoard_Board_1_Color_4.transform.position = selectBoard_Board_1_Color_4_Pos;
			
			selectBoard_Board_2_1.transform.position = selectBoard_Board_2_1_Pos;
			selectBoard_Board_2_2.transform.position = selectBoard_Board_2_2_Pos;
			selectBoard_Board_2_3.transform.position = selectBoard_Board_2_3_Pos;
			selectBoard_Board_2_4.transform.position = selectBoard_Board_2_4_Pos;
			selectBoard_Board_2_Color_1.transform.position = selectBoard_Board_2_Color_1_Pos;
			selectBoard_Board_2_Color_2.transform.position = selectBoard_Board_2_Color_2_Pos;
			selectBoard_Board_2_Color_3.transform.position = selectBoard_Board_2_Color_3_Pos;
			selectBoard_Board_2_Color_4.transform.position = selectBoard_Board_2_Color_4_Pos;
			
			selectBoard_Board_3_1.transform.position = selectBoard_Board_3_1_Pos;
			selectBoard_Board_3_2.transform.position = selectBoard_Board_3_2_Pos;
			selectBoard_Board_3_3.transform.position = selectBoard_Board_3_3_Pos;
			selectBoard_Board_3_4.transform.position = selectBoard_Board_3_4_Pos;
			selectBoard_Board_3_Color_1.transform.position = selectBoard_Board_3_Color_1_Pos;
			selectBoard_Board_3_Color_2.transform.position = selectBoard_Board_3_Color_2_Pos;
			selectBoard_Board_3_Color_3.transform.position = selectBoard_Board_3_Color_3_Pos;
			selectBoard_Board_3_Color_4.transform.position = selectBoard_Board_3_Color_4_Pos;
			
			selectBoard_Board_4_1.transform.position = selectBoard_Board_4_1_Pos;
			selectBoard_Board_4_2.transform.position = selectBoard_Board_4_2_Pos;
			selectBoard_Board_4_3.transform.position = selectBoard_Board_4_3_Pos;
			selectBoard_Board_4_4.transform.position = selectBoard_Board_4_4_Pos;
			selectBoard_Board_4_Color_1.transform.position = selectBoard_Board_4_Color_1_Pos;
			selectBoard_Board_4_Color_2.transform.position = selectBoard_Board_4_Color_2_Pos;
			selectBoard_Board_4_Color_3.transform.position = selectBoard_Board_4_Color_3_Pos;
			selectBoard_Board_4_Color_4.transform.position = selectBoard_Board_4_Color_4_Pos;
			
			selectBoard_Board_5_1.transform.position = selectBoard_Board_5_1_Pos;
			selectBoard_Board_5_2.transform.position = selectBoard_Board_5_2_Pos;
			selectBoard_Board_5_3.transform.position = selectBoard_Board_5_3_Pos;
			selectBoard_Board_5_4.transform.position = selectBoard_Board_5_4_Pos;
			selectBoard_Board_5_Color_1.transform.position = selectBoard_Board_5_Color_1_Pos;
			selectBoard_Board_5_Color_2.transform.position = selectBoard_Board_5_Color_2_Pos;
			selectBoard_Board_5_Color_3.transform.position = selectBoard_Board_5_Color_3_Pos;
			selectBoard_Board_5_Color_4.transform.position = selectBoard_Board_5_Color_4_Pos;
			
			selectBoard_Board_6_1.transform.position = selectBoard_Board_6_1_Pos;
			selectBoard_Board_6_2.transform.position = selectBoard_Board_6_2_Pos;
			selectBoard_Board_6_3.transform.position = selectBoard_Board_6_3_Pos;
			selectBoard_Board_6_4.transform.position = selectBoard_Board_6_4_Pos;
			selectBoard_Board_6_Color_1.transform.position = selectBoard_Board_6_Color_1_Pos;
			selectBoard_Board_6_Color_2.transform.position = selectBoard_Board_6_Color_2_Pos;
			selectBoard_Board_6_Color_3.transform.position = selectBoard_Board_6_Color_3_Pos;
			selectBoard_Board_6_Color_4.transform.position = selectBoard_Board_6_Color_4_Pos;
	        }
	        else if(boardselection >= 5)
	        {
	        	// At 5 or above the index clamps to the last board and next is hidden, so repeated
	        	// taps cannot run past the sixth board.
	        	selectBoard_PrevBoard.gameObject.SetActive(true);
	        	selectBoard_NextBoard.gameObject.SetActive(false);
	        	boardselection = 5;
	        	firstBoard.SetActive(false);
	    		secondBoard.SetActive(false);
	    		thirdBoard.SetActive(false);
	    		fourthBoard.SetActive(false);
	    		fifthBoard.SetActive(false);
	    		sixthBoard.SetActive(true);
	    		colorselection = 0;
                        selectBoard_PrevColor.gameObject.SetActive(false);
                        selectBoard_NextColor.gameObject.SetActive(true);
                        
                        selectBoard_Board_1_1.transform.position = selectBoard_Board_1_1_Pos;
			selectBoard_Board_1_2.transform.position = selectBoard_Board_1_2_Pos;
			selectBoard_Board_1_3.transform.position = selectBoard_Board_1_3_Pos;
			selectBoard_Board_1_4.transform.position = selectBoard_Board_1_4_Pos;
			selectBoard_Board_1_Color_1.transform.position = selectBoard_Board_1_Color_1_Pos;
			selectBoard_Board_1_Color_2.transform.position = selectBoard_Board_1_Color_2_Pos;
			selectBoard_Board_1_Color_3.transform.position = selectBoard_Board_1_Color_3_Pos;
			selectBoard_Board_1_Color_4.transform.position = selectBoard_Board_1_Color_4_Pos;
			
			selectBoard_Board_2_1.transform.position = selectBoard_Board_2_1_Pos;
			selectBoard_Board_2_2.transform.position = selectBoard_Board_2_2_Pos;
			selectBoard_Board_2_3.transform.position = selectBoard_Board_2_3_Pos;
			selectBoard_Board_2_4.transform.position = selectBoard_Board_2_4_Pos;
			selectBoard_Board_2_Color_1.transform.position = selectBoard_Board_2_Color_1_Pos;
			selectBoard_Board_2_Color_2.transform.position = selectBoard_Board_2_Color_2_Pos;
			selectBoard_Board_2_Color_3.transform.position = selectBoard_Board_2_Color_3_Pos;
			selectBoard_Board_2_Color_4.transform.position = selectBoard_Board_2_Color_4_Pos;
			
			selectBoard_Board_3_1.transform.position = selectBoard_Board_3_1_Pos;
			selectBoard_Board_3_2.transform.position = selectBoard_Board_3_2_Pos;
			selectBoard_Board_3_3.transform.position = selectBoard_Board_3_3_Pos;
			selectBoard_Board_3_4.transform.position = selectBoard_Board_3_4_Pos;
			selectBoard_Board_3_Color_1.transform.position = selectBoard_Board_3_Color_1_Pos;
			selectBoard_Board_3_Color_2.transform.position = selectBoard_Board_3_Color_2_Pos;
			selectBoard_Board_3_Color_3.transform.position = selectBoard_Board_3_Color_3_Pos;
			selectBoard_Board_3_Color_4.transform.position = selectBoard_Board_3_Color_4_Pos;
			
			selectBoard_Board_4_1.transform.position = selectBoard_Board_4_1_Pos;
			selectBoard_Board_4_2.transform.position = selectBoard_Board_4_2_Pos;
			selectBoard_Board_4_3.transform.position = selectBoard_Board_4_3_Pos;
			selectBoard_Board_4_4.transform.position = selectBoard_Board_4_4_Pos;
			selectBoard_Board_4_Color_1.transform.position = selectBoard_Board_4_Color_1_Pos;
			selectBoard_Board_4_Color_2.transform.position = selectBoard_Board_4_Color_2_Pos;
			selectBoard_Board_4_Color_3.transform.position = selectBoard_Board_4_Color_3_Pos;
			selectBoard_Board_4_Color_4.transform.position = selectBoard_Board_4_Color_4_Pos;
			
			selectBoard_Board_5_1.transform.position = selectBoard_Board_5_1_Pos;
			selectBoard_Board_5_2.transform.position = selectBoard_Board_5_2_Pos;
			selectBoard_Board_5_3.transform.position = selectBoard_Board_5_3_Pos;
			selectBoard_Board_5_4.transform.position = selectBoard_Board_5_4_Pos;
			selectBoard_Board_5_Color_1.transform.position = selectBoard_Board_5_Color_1_Pos;
			selectBoard_Board_5_Color_2.transform.position = selectBoard_Board_5_Color_2_Pos;
			selectBoard_Board_5_Color_3.transform.position = selectBoard_Board_5_Color_3_Pos;
			selectBoard_Board_5_Color_4.transform.position = selectBoard_Board_5_Color_4_Pos;
			
			selectBoard_Board_6_1.transform.position = selectBoard_Board_6_1_Pos;
			selectBoard_Board_6_2.transform.position = selectBoard_Board_6_2_Pos;
			selectBoard_Board_6_3.transform.position = selectBoard_Board_6_3_Pos;
			selectBoard_Board_6_4.transform.position = selectBoard_Board_6_4_Pos;
			selectBoard_Board_6_Color_1.transform.position = selectBoard_Board_6_Color_1_Pos;
			selectBoard_Board_6_Color_2.transform.position = selectBoard_Board_6_Color_2_Pos;
			selectBoard_Board_6_Color_3.transform.position = selectBoard_Board_6_Color_3_Pos;
			selectBoard_Board_6_Color_4.transform.position = selectBoard_Board_6_Color_4_Pos;
	        }
	}
	
	/// <summary>
	/// Applies colorselection to whichever board objects are active, by giving the chosen texture
	/// and its label z = 4 so they draw in front. The other three keep 1 to 3. For example,
	/// colorselection 2 gives _3 z = 4, _1 z = 3, _2 z = 2 and _4 z = 1. The index is clamped to
	/// 0..3 and the colour steppers are hidden at the ends.
	/// </summary>
	void ColorSelection()
	{
		// At 0 or below, clamp to the first colour and restore the default order, with _1 in front
		// at z = 4.
		if(colorselection <= 0)
	        {
                    selectBoard_PrevColor.gameObject.SetActive(false);
                    selectBoard_NextColor.gameObject.SetActive(true);
                    
                    colorselection = 0;
                    // Only active boards are changed; BoardSelection2 keeps one active, so in
                    // practice one block of the six runs.
                    if(firstBoard.activeSelf == true)
                    {
                    	selectBoard_Board_1_1.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_1_2.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_1_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_1_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_1_Color_1.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_1_Color_2.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_1_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_1_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(secondBoard.activeSelf == true)
                    {
                    	selectBoard_Board_2_1.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_2_2.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_2_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_2_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_2_Color_1.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_2_Color_2.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_2_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_2_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(thirdBoard.activeSelf == true)
                    {
                    	selectBoard_Board_3_1.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_3_2.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_3_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_3_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_3_Color_1.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_3_Color_2.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_3_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_3_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(fourthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_4_1.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_4_2.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_4_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_4_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_4_Color_1.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_4_Color_2.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_4_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_4_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(fifthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_5_1.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_5_2.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_5_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_5_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_5_Color_1.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_5_Color_2.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_5_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_5_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(sixthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_6_1.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_6_2.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_6_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_6_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_6_Color_1.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_6_Color_2.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_6_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_6_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    
	        }
	        else if(colorselection == 1)
	        {
                    // Colour 2 in front: _2 takes z = 4 and _1 drops to 3, while _3 and _4 keep 2
                    // and 1.
                    selectBoard_PrevColor.gameObject.SetActive(true);
                    selectBoard_NextColor.gameObject.SetActive(true);
                    
                    if(firstBoard.activeSelf == true)
                    {
                    	// The x and y stay fixed at (0.3, 0.45) and (0.33, 0.35); only z changes,
                    	// so the four textures stay stacked exactly on top of one another.
                    	selectBoard_Board_1_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_1_2.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_1_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_1_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_1_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_1_Color_2.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_1_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_1_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(secondBoard.activeSelf == true)
                    {
                    	selectBoard_Board_2_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_2_2.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_2_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_2_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_2_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_2_Color_2.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_2_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_2_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(thirdBoard.activeSelf == true)
                    {
                    	selectBoard_Board_3_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_3_2.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_3_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_3_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_3_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_3_Color_2.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_3_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_3_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(fourthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_4_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_4_2.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_4_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_4_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_4_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_4_Color_2.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_4_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_4_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(fifthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_5_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_5_2.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_5_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_5_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_5_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_5_Color_2.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_5_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_5_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(sixthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_6_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_6_2.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_6_3.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_6_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_6_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_6_Color_2.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_6_Color_3.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_6_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    
	        }
	        else if(colorselection == 2)
	        {
                    // Colour 3 in front: _3 takes z = 4, _1 takes 3 and _2 takes 2.
                    selectBoard_PrevColor.gameObject.SetActive(true);
                    selectBoard_NextColor.gameObject.SetActive(true);
                    
                    if(firstBoard.activeSelf == true)
                    {
                    	// The board texture and its label get the same z, so the label shown
                    	// always names the texture shown.
                    	selectBoard_Board_1_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_1_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_1_3.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_1_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_1_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_1_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_1_Color_3.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_1_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(secondBoard.activeSelf == true)
                    {
                    	selectBoard_Board_2_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_2_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_2_3.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_2_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_2_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_2_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_2_Color_3.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_2_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(thirdBoard.activeSelf == true)
                    {
                    	selectBoard_Board_3_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_3_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_3_3.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_3_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_3_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_3_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_3_Color_3.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_3_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(fourthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_4_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_4_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_4_3.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_4_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_4_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_4_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_4_Color_3.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_4_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(fifthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_5_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_5_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_5_3.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_5_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_5_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_5_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_5_Color_3.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_5_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
                    if(sixthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_6_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_6_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_6_3.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_6_4.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_6_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_6_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_6_Color_3.transform.position = new Vector3(0.33f,0.35f,4f);
			selectBoard_Board_6_Color_4.transform.position = new Vector3(0.33f,0.35f,1f);
                    }
	        }
	        else if(colorselection >= 3)
	        {
                    // At 3 or above, clamp to the last colour and hide next.
                    selectBoard_NextColor.gameObject.SetActive(false);
                    selectBoard_PrevColor.gameObject.SetActive(true);
                    
                    colorselection = 3;
                    if(firstBoard.activeSelf == true)
                    {
                    	// Colour 4 in front: _4 takes z = 4, and _1, _2 and _3 take 3, 2 and 1.
                    	selectBoard_Board_1_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_1_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_1_3.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_1_4.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_1_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_1_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_1_Color_3.transform.position = new Vector3(0.33f,0.35f,1f);
			selectBoard_Board_1_Color_4.transform.position = new Vector3(0.33f,0.35f,4f);
                    }
                    if(secondBoard.activeSelf == true)
                    {
                    	selectBoard_Board_2_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_2_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_2_3.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_2_4.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_2_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_2_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_2_Color_3.transform.position = new Vector3(0.33f,0.35f,1f);
			selectBoard_Board_2_Color_4.transform.position = new Vector3(0.33f,0.35f,4f);
                    }
                    if(thirdBoard.activeSelf == true)
                    {
                    	selectBoard_Board_3_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_3_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_3_3.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_3_4.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_3_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_3_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_3_Color_3.transform.position = new Vector3(0.33f,0.35f,1f);
			selectBoard_Board_3_Color_4.transform.position = new Vector3(0.33f,0.35f,4f);
                    }
                    if(fourthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_4_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_4_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_4_3.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_4_4.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_4_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_4_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_4_Color_3.transform.position = new Vector3(0.33f,0.35f,1f);
			selectBoard_Board_4_Color_4.transform.position = new Vector3(0.33f,0.35f,4f);
                    }
                    if(fifthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_5_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_5_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_5_3.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_5_4.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_5_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_5_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_5_Color_3.transform.position = new Vector3(0.33f,0.35f,1f);
			selectBoard_Board_5_Color_4.transform.position = new Vector3(0.33f,0.35f,4f);
                    }
                    if(sixthBoard.activeSelf == true)
                    {
                    	selectBoard_Board_6_1.transform.position = new Vector3(0.3f,0.45f,3f);
			selectBoard_Board_6_2.transform.position = new Vector3(0.3f,0.45f,2f);
			selectBoard_Board_6_3.transform.position = new Vector3(0.3f,0.45f,1f);
			selectBoard_Board_6_4.transform.position = new Vector3(0.3f,0.45f,4f);
			selectBoard_Board_6_Color_1.transform.position = new Vector3(0.33f,0.35f,3f);
			selectBoard_Board_6_Color_2.transform.position = new Vector3(0.33f,0.35f,2f);
			selectBoard_Board_6_Color_3.transform.position = new Vector3(0.33f,0.35f,1f);
			selectBoard_Board_6_Color_4.transform.position = new Vector3(0.33f,0.35f,4f);
                    }
	        }		
	        
	}
	
	/// <summary>
	/// Opens the board page: slides its controls in with a 0.05 s stagger, shows the first board
	/// and the dart-count text, and resets all three selections to 0.
	/// </summary>
	void TweenBoardSelection()
	{
		iTween.MoveTo(selectBoard_CustomTitle.gameObject, iTween.Hash("x", 0f, "time", 0.75f, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(selectBoard_SelectTitle.gameObject, iTween.Hash("x", 0.3f, "time", 0.75f, "delay", 0.10f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(selectBoard_PrevBoard.gameObject, iTween.Hash("x", 0.15f, "time", 0.75f, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(selectBoard_NextBoard.gameObject, iTween.Hash("x", 0.8f, "time", 0.75f, "delay", 0.20f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(selectBoard_PrevColor.gameObject, iTween.Hash("x", 0.15f, "time", 0.75f, "delay", 0.25f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(selectBoard_NextColor.gameObject, iTween.Hash("x", 0.8f, "time", 0.75f, "delay", 0.30f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(selectBoard_PrevScore.gameObject, iTween.Hash("x", 0.15f, "time", 0.75f, "delay", 0.35f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(selectBoard_NextScore.gameObject, iTween.Hash("x", 0.8f, "time", 0.75f, "delay", 0.40f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(selectBoard_ScoreBoard.gameObject, iTween.Hash("x", 0.29f, "time", 0.75f, "delay", 0.45f, "easetype", iTween.EaseType.easeInOutBack));
		iTween.MoveTo(selectBoard_Play.gameObject, iTween.Hash("x", 0.3f, "time", 0.75f, "delay", 0.50f, "easetype", iTween.EaseType.easeInOutBack));
		
		// Only firstBoard is turned on here; the other five were left off by Start or by
		// BoardSelection2, matching boardselection = 0 below.
		firstBoard.SetActive(true);
		boardselection = 0;
		colorselection = 0;
		scoreselection = 0;
		numOfDarts.gameObject.SetActive(true);
		selectBoard_PrevBoard.gameObject.SetActive(false);
                selectBoard_PrevColor.gameObject.SetActive(false);
                selectBoard_PrevScore.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Turns scoreselection into the label on numOfDarts and clamps it to 0..3. Step 0 shows "301
	/// Darts", 1 shows "501", 2 shows "701" and 3 shows "1001", with the steppers hidden at the
	/// ends.
	/// </summary>
	void ScoreSelection()
	{
		if(scoreselection <= 0)
	        {
	            
                    selectBoard_NextScore.gameObject.SetActive(true);
                    selectBoard_PrevScore.gameObject.SetActive(false);
                    scoreselection = 0;
                    // This text matches the one set in Start, but numOfDarts keeps whatever the
                    // last call left, since TweenBoardSelection resets the index without updating
                    // the text.
                    numOfDarts.guiText.text = "301 Darts";
	        }
	        else if(scoreselection == 1)
	        {
                    selectBoard_NextScore.gameObject.SetActive(true);
                    selectBoard_PrevScore.gameObject.SetActive(true);
                    numOfDarts.guiText.text = "501 Darts";
	        }
	        else if(scoreselection == 2)
	        {
                    selectBoard_NextScore.gameObject.SetActive(true);
                    selectBoard_PrevScore.gameObject.SetActive(true);
                    numOfDarts.guiText.text = "701 Darts";
	        }
	        else if(scoreselection >= 3)
	        {
                    selectBoard_NextScore.gameObject.SetActive(false);
                    selectBoard_PrevScore.gameObject.SetActive(true);
                    scoreselection = 3;
                    // The clamp on the line above comes before the text, so any value of 3 or more
                    // shows the 1001 label.
                    numOfDarts.guiText.text = "1001 Darts";
	        }
	}
	
	/// <summary>
	/// Uses the "coins" pref as an unlock level from 0 to 4: every level strictly below the stored
	/// value is unlocked. For example, a stored 2 hides the Bar and Office locks and shows those
	/// for Medium and Hard; a missing pref reads as 0, so all four stay locked.
	/// </summary>
	void CheckLocks()
	{
		// Each check reads the pref again, so a value written by ButtonAction's purchase branches
		// is picked up on the next frame.
		if(PlayerPrefs.GetInt("coins") > 0)
		{
			lock_new_1.gameObject.SetActive(false);
			coins_500.gameObject.SetActive(false);
		}
		else
		{
			lock_new_1.gameObject.SetActive(true);
			coins_500.gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("coins") > 1)
		{
			lock_new_2.gameObject.SetActive(false);
			coins_800.gameObject.SetActive(false);
		}
		else
		{
			lock_new_2.gameObject.SetActive(true);
			coins_800.gameObject.SetActive(true);
		}
		
		// Level 3 (Medium) and level 4 (Hard) use the same rule, with thresholds of 2 and 3.
		if(PlayerPrefs.GetInt("coins") > 2)
		{
			lock_new_3.gameObject.SetActive(false);
			coins_1000.gameObject.SetActive(false);
		}
		else
		{
			lock_new_3.gameObject.SetActive(true);
			coins_1000.gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("coins") > 3)
		{
			lock_new_4.gameObject.SetActive(false);
			coins_1200.gameObject.SetActive(false);
		}
		else
		{
			lock_new_4.gameObject.SetActive(true);
			coins_1200.gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Tests every button on every frame, whichever page is showing. Parked pieces sit outside the
	/// screen, so their rects cannot hold the mouse, and only buttons on the current page react.
	/// Each test needs a press this frame, so holding the button down does not repeat. Blocks that
	/// also test !clicked are page changes that lock input for 1.2 s; the others react at once.
	/// </summary>
	void ButtonAction()
	{
		// The settings Help button calls the same share function as settings_Share below and also
		// plays the SoundManager click.
		if(settings_Help.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			GameConfigs2015.shareNew();
			SoundManager.soundManager.button.audio.Play();
		}
		
		// The first tap only starts sign-in; the leaderboard opens on a later tap, once isSignedIn
		// returns true.
		if(menu_Help.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			if(!PlayGameServices.isSignedIn())
			{
				PlayGameServices.authenticate();
			}
			
			else 
			{
				PlayGameServices.showLeaderboard(GSConfig.LB_1);
			}
		}
		
		
		// Each page has its own More Games button, and all of them make the same call.
		if(practice_MoreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
                         gameConfigs.moreGames();
		}
		
		if(selectDart_MoreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
                         gameConfigs.moreGames();
		}
		
		if(settings_MoreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
                         gameConfigs.moreGames();
		}
		
		if(gamemode_MoreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
                         gameConfigs.moreGames();
		}
		
		if(store_More_Games.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
                         gameConfigs.moreGames();
		}
		
		if(settings_Share.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			GameConfigs2015.shareNew();
		}
		
		// The splash does not set clicked, so this block only relies on tap_to_Play leaving the
		// screen to stop repeat taps.
		if(tap_to_Play.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			button_Clip.audio.Play();
			DeTweenTap2Play();
			// The menu enters after 0.5 s, soon after the splash starts leaving. The method is
			// called by its string name, so renaming it would stop the call without a compile
			// error.
			Invoke("TweenMenuMode", 0.5f);
		}
		
		// Same sign-in-first pattern as the Help button, but this one opens achievements.
		if(menu_Achievement.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			if(!PlayGameServices.isSignedIn())
			{
				PlayGameServices.authenticate();
			}
			
			else 
			{
				PlayGameServices.showAchievements();
			}
		}
		
		if(menu_MoreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
                        gameConfigs.moreGames();
		}
		
		// The guarded page-change pattern: play the click, run the current page's exit tween,
		// schedule the next page's entry tween, and lock input for the same 1.2 s.
		if(menu_Store.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			DeTweenMenuMode();
			// 1.2 s covers DeTweenMenuMode's longest piece (0.4 s delay plus 0.75 s), so the store
			// only starts entering once the menu has left.
			Invoke("TweenStorePage", 1.2f);
			clicked = true;
			// ClickedFalse has to be scheduled every time clicked is set; otherwise every guarded
			// button stays dead.
			Invoke("ClickedFalse", 1.2f);
			
		}
		
		// Store Home reverses the store entry and brings back the main menu.
		if(store_Home.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			DeTweenStorePage();
			Invoke("TweenMenuMode", 1.2f);
			clicked = true;
			Invoke("ClickedFalse", 1.2f);
			
		}
		
		if(menu_Settings.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			DeTweenMenuMode();
			Invoke("TweenSettingsPage", 1.2f);
			clicked = true;
			Invoke("ClickedFalse", 1.2f);
		}
		
		if(settings_Home.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			DeTweenSettingsPage();
			Invoke("TweenMenuMode", 1.2f);
			clicked = true;
			Invoke("ClickedFalse", 1.2f);
		}
		
		if(menu_Practice.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			DeTweenMenuMode();
			Invoke("TweenPracticeMode", 1.2f);
			clicked = true;
			Invoke("ClickedFalse", 1.2f);
		}
		
		// Quick Play uses the level chosen in Start and then goes through the dart and board pages
		// like the other play buttons.
		if(menu_QuickPlay.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			// randomLevel is 1 to 6, and both 1 and 6 map to "Bar", so Bar is twice as likely as
			// each of Office, Easy, Medium and Hard. None of the paid-level coin checks apply to
			// this path.
			if(randomLevel == 1)
			{
				loadLevel = "Bar";
			}
			else if(randomLevel == 2)
			{
				loadLevel = "Office";
			}
			else if(randomLevel == 3)
			{
				loadLevel = "Easy";
			}
			else if(randomLevel == 4)
			{
				loadLevel = "Medium";
			}
			else if(randomLevel == 5)
			{
				loadLevel = "Hard";
			}
			else if(randomLevel == 6)
			{
				loadLevel = "Bar";
			}
			else if(randomLevel == 7)
			{
				loadLevel = "Medium";
			}
			// Like the other page changes, the dart page opens 1.2 s after the menu starts
			// leaving.
			DeTweenMenuMode();
			Invoke("TweenDartSelection", 1.2f);
			clicked = true;
			Invoke("ClickedFalse", 1.2f);
		}
		
		if(menu_GameMode.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			DeTweenMenuMode();
			Invoke("TweenGameMode", 1.2f);
			clicked = true;
			Invoke("ClickedFalse", 1.2f);
		}
		
		// Continue on the dart page returns to the main menu; picking a dart model instead goes
		// through SelectArrow to the board page.
		if(selectDart_Continue.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			DeTweenDartSelection();
			Invoke("TweenMenuMode", 1.2f);
			clicked = true;
			Invoke("ClickedFalse", 1.2f);
		}
		
		if(practice_Home.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			DeTweenPracticeMode();
			Invoke("TweenMenuMode", 1.2f);
			clicked = true;
			Invoke("ClickedFalse", 1.2f); 
		}
		
		if(gamemode_Home.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			DeTweenGameMode();
			Invoke("TweenMenuMode", 1.2f);
			clicked = true;
			Invoke("ClickedFalse", 1.2f);
		}
		
		// Unlike the menu transitions, this block does not check or set clicked. It has three
		// outcomes: buy and enter, enter when already unlocked, or go to the store when locked and
		// short of coins.
		if(practice_Bar.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			// Buying is offered only while Bar is still locked (coins level 0) and the stored
			// balance "totalCoins1" is at least 500.
			if((PlayerPrefs.GetInt("coins") < 1) && (PlayerPrefs.GetInt("totalCoins1") >= 500))
			{
				// The check above reads the pref, while the deduction is made on
				// LevelComplete.totalCoins and that value is written back to the pref. With both
				// holding 650, the pref ends at 150.
				LevelComplete.totalCoins -= 500;
				PlayerPrefs.SetInt("totalCoins1",LevelComplete.totalCoins);
				button_Clip.audio.Play();
				DeTweenPracticeMode();
				Invoke("TweenDartSelection", 1.2f);
				loadLevel = "Bar";
				// Raises the unlock level to 1; CheckLocks hides the Bar lock on the next frame.
				PlayerPrefs.SetInt("coins", 1);
				
			}
			else if(PlayerPrefs.GetInt("coins") > 0)
			{
				// Already unlocked: enter with no charge.
				button_Clip.audio.Play();
				DeTweenPracticeMode();
				Invoke("TweenDartSelection", 1.2f);
				loadLevel = "Bar";
			}
			else
			{
				// Locked and unaffordable: send the player to the store.
				button_Clip.audio.Play();
				DeTweenPracticeMode();
				Invoke("TweenStorePage", 1.2f);
			}
		}
		
		if(practice_Office.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			// Office is level 2 and costs 800. Buying it from level 0 also sets coins to 2, which
			// unlocks Bar at the same time, since CheckLocks treats every level below the stored
			// value as open.
			if((PlayerPrefs.GetInt("coins") < 2) && (PlayerPrefs.GetInt("totalCoins1") >= 800))
			{
				LevelComplete.totalCoins -= 800;
				PlayerPrefs.SetInt("totalCoins1",LevelComplete.totalCoins);
				button_Clip.audio.Play();
				DeTweenPracticeMode();
				Invoke("TweenDartSelection", 1.2f);
				loadLevel = "Office";
				// Writing 2 replaces any lower level. The purchase branch only runs when the level
				// is below 2, so it never lowers a higher one.
				PlayerPrefs.SetInt("coins", 2);
			}
			else if(PlayerPrefs.GetInt("coins") > 1)
			{
				button_Clip.audio.Play();
				DeTweenPracticeMode();
				Invoke("TweenDartSelection", 1.2f);
				loadLevel = "Office";
			}
			else
			{
				button_Clip.audio.Play();
				DeTweenPracticeMode();
				Invoke("TweenStorePage", 1.2f);
			}
		}
		
		// Easy is free and has no lock, so it only sets the scene name and goes to the dart page,
		// guarded like the menu transitions.
		if(gamemode_Easy.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && !clicked) 
		{	
			button_Clip.audio.Play();
			DeTweenGameMode();
			Invoke("TweenDartSelection", 1.2f);
			loadLevel = "Easy";
			clicked = true;
			Invoke("ClickedFalse", 1.2f);
		}
		
		// Medium is level 3 at 1000 coins, with the same three outcomes as Bar and Office.
		if(gamemode_Medium.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			// A purchase here from any lower level sets coins to 3, which also opens Bar and
			// Office.
			if((PlayerPrefs.GetInt("coins") < 3) && (PlayerPrefs.GetInt("totalCoins1") >= 1000))
			{
				LevelComplete.totalCoins -= 1000;
				PlayerPrefs.SetInt("totalCoins1",LevelComplete.totalCoins);
				button_Clip.audio.Play();
				DeTweenGameMode();
				Invoke("TweenDartSelection", 1.2f);
				loadLevel = "Medium";
				PlayerPrefs.SetInt("coins", 3);
			}
			else if(PlayerPrefs.GetInt("coins") > 2)
			{
				button_Clip.audio.Play();
				DeTweenGameMode();
				Invoke("TweenDartSelection", 1.2f);
				loadLevel = "Medium";
			}
			else
			{
				button_Clip.audio.Play();
				DeTweenGameMode();
				Invoke("TweenStorePage", 1.2f);
			}
		}
		
		// Hard is level 4 at 1200 coins and, once bought, opens every lower level too.
		if(gamemode_Hard.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			if((PlayerPrefs.GetInt("coins") < 4) && (PlayerPrefs.GetInt("totalCoins1") >= 1200))
			{
				LevelComplete.totalCoins -= 1200;
				PlayerPrefs.SetInt("totalCoins1",LevelComplete.totalCoins);
				button_Clip.audio.Play();
				DeTweenGameMode();
				Invoke("TweenDartSelection", 1.2f);
				loadLevel = "Hard";
				PlayerPrefs.SetInt("coins", 4);
			}
			else if(PlayerPrefs.GetInt("coins") > 3)
			{
				button_Clip.audio.Play();
				DeTweenGameMode();
				Invoke("TweenDartSelection", 1.2f);
				loadLevel = "Hard";
			}
			else
			{
				button_Clip.audio.Play();
				DeTweenGameMode();
				Invoke("TweenStorePage", 1.2f);
			}
		}
		
		// The counter is changed first and ArrowSelection then clamps it and moves the darts; the
		// hidden button at each end keeps the counter from being pushed far out of range.
		if(selectDart_next.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			button_Clip.audio.Play();
			arrowselection++;
			ArrowSelection();
		}
		
		// Prev is hidden at step 0, so this only fires from steps 1 to 4.
		if(selectDart_prev.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			button_Clip.audio.Play();
			arrowselection--;
			ArrowSelection();
		}
		
		// Board steppers: BoardSelection2 clamps the index to 0..5 and resets the colour to 0 on
		// every change.
		if(selectBoard_NextBoard.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			button_Clip.audio.Play();
			boardselection++;
			BoardSelection2();
		}
		
		if(selectBoard_PrevBoard.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			button_Clip.audio.Play();
			boardselection--;
			BoardSelection2();
		}
		
		// Colour steppers: ColorSelection clamps the index to 0..3 and reorders only the active
		// board's textures.
		if(selectBoard_NextColor.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			button_Clip.audio.Play();
			colorselection++;
			ColorSelection();
		}
		
		if(selectBoard_PrevColor.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			button_Clip.audio.Play();
			colorselection--;
			ColorSelection();
		}
		
		// Score steppers: ScoreSelection clamps the index to 0..3 and updates the dart-count text.
		if(selectBoard_NextScore.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			button_Clip.audio.Play();
			scoreselection++;
			ScoreSelection();
		}
		
		if(selectBoard_PrevScore.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			button_Clip.audio.Play();
			scoreselection--;
			ScoreSelection();
		}
		
		// Play leaves the menu. The scene name goes into a static field on Loading, and the
		// "Loading" scene is loaded by name, so the loader knows which level to open next.
		if(selectBoard_Play.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)) 
		{	
			button_Clip.audio.Play();
			// Cleared before leaving, so the next level starts with LevelComplete.levelCom set to
			// false.
			LevelComplete.levelCom = false;
			// If no level button or Quick Play has run, loadLevel still holds its inspector value.
			Loading.levelName = loadLevel;
			Application.LoadLevel("Loading");
		}
	}
	
	/// <summary>
	/// Picks a dart by clicking its 3D model. It casts a ray from the main camera through the
	/// pointer, and a hit on a collider tagged "arrow1".."arrow5" stores the matching name, closes
	/// the dart page and opens the board page 1.2 s later. Outside the dart page the dart models
	/// are inactive, and their colliders are not hit.
	/// </summary>
	void SelectArrow()
    {
        // This check runs on every press, whatever the page. It depends on the darts being
        // deactivated, not on any page flag.
        if (Input.GetMouseButtonDown(0))
        {
            // Needs a camera tagged MainCamera in the scene; the ray is tested up to 1000 units.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, 1000f))
            {
                // The tag names are lower case here, and the stored names use a capital A, as in
                // "Arrow1".
                if (hit.collider.tag == ("arrow1"))
                {
                    // newtoucInput.selectedArrow is a static string, so the choice outlives this
                    // scene.
                    newtoucInput.selectedArrow = "Arrow1";
                    DeTweenDartSelection();
		            Invoke("TweenBoardSelection", 1.2f); 
                }
                if (hit.collider.tag == ("arrow2"))
                {
                    newtoucInput.selectedArrow = "Arrow2";
                    DeTweenDartSelection();
		            Invoke("TweenBoardSelection", 1.2f); 
                }
                if (hit.collider.tag == ("arrow3"))
                {
                    newtoucInput.selectedArrow = "Arrow3";
                    DeTweenDartSelection();
		            Invoke("TweenBoardSelection", 1.2f); 
                }
                if (hit.collider.tag == ("arrow4"))
                {
                    newtoucInput.selectedArrow = "Arrow4";
                    DeTweenDartSelection();
		            Invoke("TweenBoardSelection", 1.2f); 
                }
                if (hit.collider.tag == ("arrow5"))
                {
                    newtoucInput.selectedArrow = "Arrow5";
                    DeTweenDartSelection();
		            Invoke("TweenBoardSelection", 1.2f); 
                }
            }
        }
	
	}

	/// <summary>
	/// Scales a texture from the 800x1280 reference page to the current screen by setting its
	/// pixelInset. The inset starts at (0, 0), so the texture's lower-left corner sits at its
	/// transform position, and tween x and y targets are left and bottom edges.
	/// </summary>
	void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight){
		// Width and height scale separately: on a 1080x1920 screen a 436x140 button becomes 1080 ×
		// 0.545 = 588.6 by 1920 × 0.109375 = 210 pixels. Aspect ratios other than 800:1280 stretch
		// the art.
		guitextureName.pixelInset = new Rect(0,0,Screen.width*(textureWidth/buildTexPageWidth),Screen.height*(textureHeight/buildTexPageHeight));
	}
}
