/*
 * Draws a multi-screen main menu with Unity's immediate-mode GUI and ends by loading build scene
 * 2. Several boolean flags pick which screen is drawn, leading from the main menu to control
 * choice, then season choice, then a mission objective screen, then a loading bar. Progress is
 * shared with other scenes through PlayerPrefs keys: Sound, Controls, Season, Total_Distance,
 * Total_Kills, Total_Kills1 and Counter_GameOver. The Sound value is inverted: "True" means muted
 * (volume 0) and "False" means sounds play. Start must run before OnGUI, because it loads every
 * texture, clip and the skin that the drawing code uses.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour on an object that also carries an AudioSource, which Start fetches and every
/// click sound plays through.
/// </summary>
public class Menu_Script : MonoBehaviour {
	private Texture Bg;
	private GUISkin Menu_Skin;
	private AudioSource source;
	/// <summary>
	/// True while the title screen is shown, and the only state in which Escape quits.
	/// </summary>
	private bool menu_bool;
	/// <summary>
	/// Set once a control scheme is picked, which moves the flow on to the season screen.
	/// </summary>
	private bool seasons_bool;
	private Texture Dead_Zone;
	private Texture Carnage_Drive;
	private Texture Crack_Headed;
	private Texture Stinky;
	private Texture Completion_Bar1;
	private Texture Completion_Bar2;
	private Texture Reward;
	private Texture Mission_Day;
    /// <summary>
    /// Set by a season button; the mission objective screen draws while it is true, and the season
    /// screen draws only while it is false.
    /// </summary>
    private bool Mission_Objective_Bool;
	private Texture Season_BG;
	private Texture Objective_Strip;
	private Texture Objective_mission;
	private Texture mission_number;
	/// <summary>
	/// Once true, the loading bar draws and the objective screen stops drawing; it is never cleared
	/// in this class.
	/// </summary>
	private bool Loading_Bool;
	private Texture Loading_Bg;
	private Texture Loading_strip_bg;
	private Texture Loading_strip_fg;
	private Texture Loading;
	/// <summary>
	/// Counts OnGUI passes on the loading screen. It drives both the bar width and the scene load,
	/// and it is reset only in Start.
	/// </summary>
	private int counter;
	private Texture Total_Kills;
	private Texture Total_Distance;
	/// <summary>
	/// Set by the quit button. OnGUI checks it in the same pass and calls Application.Quit.
	/// </summary>
	private bool quit_bool;
	private int counter_controls;
	private AudioClip Back_Sound;
	private AudioClip Play_Sound;
	private Texture Season_background;
	private Texture Run_Texture;
	private Texture Fire_Texture;
	private Texture Jeep_Texture;
	private Texture Title;
	private Texture Season1;
	private Texture Season2;
	private Texture Season3;
	private Texture Season4;
	/// <summary>
	/// Public static flag written only by the season buttons: true for the first unlocked tier,
	/// false for the leftmost button. Start resets it to false.
	/// </summary>
	public static bool Weapons_Bool;

	/// <summary>
	/// Screen height and width are captured once, when the component is created, so every Rect
	/// below scales from the size at that moment; later resolution changes are not picked up.
	/// </summary>
	private float SH= Screen.height;
	private float SW= Screen.width;

	/// <summary>
	/// Resets all screen flags so the flow starts on the title screen, loads the assets, and
	/// normalizes the stored Sound value.
	/// </summary>
	void Start () {

		Weapons_Bool = false;
		quit_bool = false;
		seasons_bool = false;
		counter = 0;
		Loading_Bool = false;
		Mission_Objective_Bool = false;
		// Must come before any OnGUI call, because OnGUI reads Menu_Skin.customStyles, and a null
		// skin would throw there.
		Resources_Load ();
		menu_bool = true;
		source = GetComponent<AudioSource>();
		// "True" keeps the game muted. Any other stored value, including a missing key (GetString
		// returns an empty string by default), becomes "False" and full volume. The normalized
		// value is saved, so later string checks only ever see one of the two values.
		if (PlayerPrefs.GetString ("Sound") == "True") {
			PlayerPrefs.SetString ("Sound", "True");
			PlayerPrefs.Save ();
			source.volume = 0;
		} else {
			PlayerPrefs.SetString ("Sound", "False");
			PlayerPrefs.Save ();
			source.volume = 1;
		}

	
	}

	/// <summary>
	/// Polls Escape every frame, but acts only while the title screen is showing.
	/// </summary>
	void Update () {

		if (menu_bool) {

			// Application.Quit has no effect in the editor, so the Debug.Log is the only visible
			// sign there.
			if (Input.GetKeyDown (KeyCode.Escape)) {
				Debug.Log ("Quit");
				quit_bool = true;
				Application.Quit ();

			}
		}
	}
	/// <summary>
	/// Loads every menu asset by name from Resources folders. A missing name gives null, because
	/// the cast uses as.
	/// </summary>
	void Resources_Load()
	{
		Bg = Resources.Load("bg", typeof(Texture)) as Texture;
		// The GUISkin supplies every button's look through customStyles indices. Buttons pass
		// string.Empty, so all their visuals come from the style, and each index used below must
		// exist in this skin.
		Menu_Skin = Resources.Load("Menu_Skin", typeof(GUISkin)) as GUISkin; 
		Dead_Zone = Resources.Load("Dead_Zone", typeof(Texture)) as Texture;		
		Carnage_Drive = Resources.Load("Carnage_Drive", typeof(Texture)) as Texture;		
		Crack_Headed = Resources.Load("Crack_Headed", typeof(Texture)) as Texture;		
		Stinky = Resources.Load("Stinky", typeof(Texture)) as Texture;		
		Completion_Bar1 = Resources.Load("Completion_Bar1", typeof(Texture)) as Texture;		
		Completion_Bar2 = Resources.Load("Completion_Bar2", typeof(Texture)) as Texture;		
		Reward = Resources.Load("Reward", typeof(Texture)) as Texture;		
		Mission_Day = Resources.Load("Mission_Day", typeof(Texture)) as Texture;		
		Season_BG = Resources.Load("Season", typeof(Texture)) as Texture;		
		Objective_Strip = Resources.Load("objective_strip", typeof(Texture)) as Texture;		
		Objective_mission = Resources.Load("objective_mission", typeof(Texture)) as Texture;		
		mission_number = Resources.Load("mission_number", typeof(Texture)) as Texture;		
		Loading_Bg = Resources.Load("Loading_Screen", typeof(Texture)) as Texture;		
		Loading_strip_bg = Resources.Load("loading_bg", typeof(Texture)) as Texture;		
		Loading_strip_fg = Resources.Load("loading_fg", typeof(Texture)) as Texture;		
		Loading = Resources.Load("loading", typeof(Texture)) as Texture;	
		Total_Kills = Resources.Load("Kills", typeof(Texture)) as Texture;	
		Total_Distance = Resources.Load("Distance", typeof(Texture)) as Texture;	
		// The two clips are used everywhere else: Back_Sound for back and quit buttons, Play_Sound
		// for forward actions.
		Back_Sound = Resources.Load("BackSound", typeof(AudioClip)) as AudioClip;	
		Play_Sound = Resources.Load("GAME start button sound", typeof(AudioClip)) as AudioClip;	
		Season_background = Resources.Load("seasons_background", typeof(Texture)) as Texture;	
		Run_Texture = Resources.Load("Run_Texture", typeof(Texture)) as Texture;	
		Fire_Texture = Resources.Load("Fire_Texture", typeof(Texture)) as Texture;	
		Jeep_Texture = Resources.Load("Jeep_Texture", typeof(Texture)) as Texture;	
		Title = Resources.Load("Title", typeof(Texture)) as Texture;	
		Season1 = Resources.Load("Season1", typeof(Texture)) as Texture;	
		Season2 = Resources.Load("Season2", typeof(Texture)) as Texture;	
		Season3 = Resources.Load("Season3", typeof(Texture)) as Texture;	
		Season4 = Resources.Load("Season4", typeof(Texture)) as Texture;	

	}

	/// <summary>
	/// Draws whichever screens the flags select. The blocks are separate ifs, not else-ifs, so a
	/// flag changed by a button in one block can make a later block draw in the same pass. For
	/// example, pressing play clears menu_bool, and the control-choice block below then draws at
	/// once. OnGUI runs more than once per frame (layout and repaint events), which matters for the
	/// loading counter.
	/// </summary>
	void OnGUI() {


		if(menu_bool) {
		
			// Each screen first fills the whole screen with a background so the screens behind it
			// are hidden.
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Bg);
			GUI.DrawTexture(new Rect(SW*0.17f,SH*0.17f,SW*0.9f,SH*0.6f),Title);
			GUI.DrawTexture(new Rect(SW*0.91f,SH*0.025f,SW*0.06f,SH*0.025f),Total_Kills);
			// The kills figure shown is the sum of the two stored kill counters, Total_Kills and
			// Total_Kills1, each read as an int (0 if absent).
			GUI.Label(new Rect(SW*0.93f,SH*0.06f,SW*0.0323f,SH*0.012f),(PlayerPrefs.GetInt("Total_Kills1")+PlayerPrefs.GetInt("Total_Kills")).ToString(),Menu_Skin.customStyles[18]);
			GUI.DrawTexture(new Rect(SW*0.03f,SH*0.025f,SW*0.13f,SH*0.03f),Total_Distance);
			// Distance is stored as a float and shown floored. For example, 20499.8 is shown as
			// 20499.
			GUI.Label(new Rect(SW*0.06f,SH*0.06f,SW*0.11f,SH*0.0145f),Mathf.FloorToInt(PlayerPrefs.GetFloat("Total_Distance")).ToString(),Menu_Skin.customStyles[18]);
			// Play button: leaves the title screen; the control-choice block then takes over.
			if (GUI.Button (new Rect (SW*0.325f,SH*0.73f,SW*0.31f,SH*0.13f),string.Empty,Menu_Skin.customStyles[0])) {


				if (PlayerPrefs.GetString ("Sound") == "False") {
					source.PlayOneShot (Play_Sound);
				}

				// seasons_bool is already false here unless a back press left it otherwise, so
				// clearing menu_bool alone is enough to select the control-choice screen.
				menu_bool = false;
			}


			// Opens an external store page through Application.OpenURL and stays on the title
			// screen.
			if (GUI.Button (new Rect( SW*0.16f, SH*0.86f, SW*0.11f, SH*0.11f  ), string.Empty, Menu_Skin.customStyles[1]))
			{
				Debug.Log ("MoreApps button is clicked here");
				if (PlayerPrefs.GetString ("Sound") == "False") {
					source.PlayOneShot (Play_Sound);
				}
				// The URL opens in the system browser or store app; the menu state does not
				// change.
				Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.moreapps");

			}

			 
			// Only one of the two sound buttons is drawn, chosen by the current value. Both sit at
			// the same Rect and use different skin styles as the on and off graphics.
			if(PlayerPrefs.GetString("Sound")=="False") {

				if (GUI.Button (new Rect( SW*0.01f, SH*0.7f, SW*0.07f, SH*0.07f  ), string.Empty,Menu_Skin.customStyles[2]))
				{
					Debug.Log ("Sound off button is here");
					if (PlayerPrefs.GetString ("Sound") == "False") {
						source.PlayOneShot (Play_Sound);
					}
					// Muting plays the click first, while volume is still 1, and then sets the
					// volume to 0.
					PlayerPrefs.SetString("Sound", "True");
					source.volume=0;
				}
			}
			
			// This check runs after the block above, so a press there flips the value to "True"
			// and this button is drawn in the same pass.
			if(PlayerPrefs.GetString("Sound")=="True") {
				
				if (GUI.Button (new Rect( SW*0.01f, SH*0.7f, SW*0.07f, SH*0.07f  ), string.Empty,Menu_Skin.customStyles[3]))
				{
					Debug.Log ("Sound On button is here");
					if (PlayerPrefs.GetString ("Sound") == "False") {
						source.PlayOneShot (Play_Sound);
					}
					source.volume=1;
					// Unmuting restores volume 1 and stores "False", so later click sounds play.
					PlayerPrefs.SetString("Sound", "False");


				}
			}


			// Back button on the title screen: instead of going back, it sets quit_bool, and the
			// check below acts on it in the same pass.
			if (GUI.Button (new Rect( SW*0.01f, SH*0.875f, SW*0.08f, SH*0.085f  ), string.Empty , Menu_Skin.customStyles[8]))
			{
                if (PlayerPrefs.GetString ("Sound") == "False") {
					source.PlayOneShot (Back_Sound);
				}
				quit_bool = true;
			}	


			// Application.Quit is called on every pass while quit_bool is true.
			if(quit_bool) {

				Debug.Log ("Quit");
				Application.Quit ();
			}
		}
		// Control-choice screen, shown after play and before a season is chosen.
		if(!menu_bool && !seasons_bool) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Bg);
		
			// The three buttons are chained with else-if, so at most one is handled per pass. Each
			// one stores its scheme (1, 2 or 3) under Controls and moves on to the season screen.
			if (GUI.Button (new Rect(SW*0.133f,SH*0.435f,SW*0.185f,SH*0.19f), string.Empty,Menu_Skin.customStyles[7])) {
					if (PlayerPrefs.GetString ("Sound") == "False") {
						source.PlayOneShot (Play_Sound);
					}
					// Saved right away so the choice persists for the scene loaded later.
					PlayerPrefs.SetInt ("Controls", 1);
					PlayerPrefs.Save ();
					seasons_bool = true;
					
			} else if (GUI.Button (new Rect(SW*0.365f,SH*0.396f,SW*0.295f,SH*0.27f), string.Empty,Menu_Skin.customStyles[6])) {
				if (PlayerPrefs.GetString ("Sound") == "False") {
					source.PlayOneShot (Play_Sound);
				}
				PlayerPrefs.SetInt("Controls", 2);
				PlayerPrefs.Save();
				seasons_bool = true;
				
			} else if (GUI.Button (new Rect(SW*0.69f,SH*0.43f,SW*0.185f,SH*0.19f), string.Empty,Menu_Skin.customStyles[5])) {
				if (PlayerPrefs.GetString ("Sound") == "False") {
					source.PlayOneShot (Play_Sound);
				}
					PlayerPrefs.SetInt("Controls", 3);
					PlayerPrefs.Save();
					seasons_bool = true;
			}
			
			
			
			// Back returns to the title screen; seasons_bool is still false here, so the title
			// block draws again.
			if (GUI.Button (new Rect( SW*0.01f, SH*0.875f, SW*0.08f, SH*0.085f  ), string.Empty , Menu_Skin.customStyles[8]))
			{
				if (PlayerPrefs.GetString ("Sound") == "False") {
					source.PlayOneShot (Back_Sound);
				}
				menu_bool = true;
			}	
		}
		// Season-choice screen. It stays hidden while the objective screen is up, even though
		// seasons_bool remains true underneath.
		if(seasons_bool && !Mission_Objective_Bool) {
		
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Bg);
			GUI.DrawTexture(new Rect(SW*0.052f,SH*0.21f,SW*0.195f,SH*0.5f),Season1);
			GUI.DrawTexture(new Rect(SW*0.276f,SH*0.208f,SW*0.188f,SH*0.51f),Season2);
			GUI.DrawTexture(new Rect(SW*0.4997f,SH*0.204f,SW*0.188f,SH*0.51f),Season3);
			GUI.DrawTexture(new Rect(SW*0.72f,SH*0.204f,SW*0.188f,SH*0.51f),Season4);
			// Frame textures are drawn after the season pictures, so they sit on top of them.
			GUI.DrawTexture(new Rect(SW*0.0535f,SH*0.191f,SW*0.195f,SH*0.533f),Season_BG);
			GUI.DrawTexture(new Rect(SW*0.275f,SH*0.191f,SW*0.195f,SH*0.533f),Season_BG);
			GUI.DrawTexture(new Rect(SW*0.5f,SH*0.191f,SW*0.195f,SH*0.533f),Season_BG);
			GUI.DrawTexture(new Rect(SW*0.72f,SH*0.191f,SW*0.195f,SH*0.533f),Season_BG);

			// The leftmost button is always available. It clears Weapons_Bool and opens the
			// objective screen without writing Season, so the stored Season keeps whatever value
			// it had before.
			if (GUI.Button (new Rect(SW*0.075f,SH*0.6f,SW*0.13f,SH*0.08f), string.Empty,Menu_Skin.customStyles[0])) {

				if(PlayerPrefs.GetString("Sound")=="False") {
					source.PlayOneShot(Play_Sound);
				}
				Mission_Objective_Bool = true;
				Weapons_Bool=false;
			}

			// Each unlocked tier's button stores that tier as "Season" when it is pressed.
			if(PlayerPrefs.GetFloat("Total_Distance")>=20000) {

				// Tier 1 unlocks once Total_Distance reaches 20000. Unlike the other tiers, it has
				// no locked overlay, and it is the only button that sets Weapons_Bool to true.
				if (GUI.Button (new Rect(SW*0.3f,SH*0.6f,SW*0.14f,SH*0.13f), string.Empty,Menu_Skin.customStyles[10])) {
					Weapons_Bool=true;
					if(PlayerPrefs.GetString("Sound")=="False") {
						source.PlayOneShot(Play_Sound);
					}
					Mission_Objective_Bool = true;
					PlayerPrefs.SetInt("Season",1);
				}
			}
			// Tier 2 needs both Total_Distance ≥ 25000 and Total_Kills ≥ 1000. For example, 30000
			// distance with 900 kills still shows the locked overlay.
			if(PlayerPrefs.GetFloat("Total_Distance")>=25000 && PlayerPrefs.GetInt("Total_Kills") >= 1000) {
				
				if (GUI.Button (new Rect(SW*0.52f,SH*0.6f,SW*0.14f,SH*0.13f), string.Empty,Menu_Skin.customStyles[10])) {
					
					if(PlayerPrefs.GetString("Sound")=="False") {
						source.PlayOneShot(Play_Sound);
					}
					Mission_Objective_Bool = true;
					PlayerPrefs.SetInt("Season",2);
				}
			} else {
				// Locked tiers are covered by an overlay texture and a button whose result is
				// ignored, so pressing it does nothing.
				GUI.DrawTexture(new Rect(SW*0.505f,SH*0.21f,SW*0.185f,SH*0.5f),Season_background);
				GUI.Button(new Rect(SW*0.515f,SH*0.655f,SW*0.14f,SH*0.06f), string.Empty,Menu_Skin.customStyles[11]);
			}

			// Tier 3 tests Total_Kills1, not Total_Kills, against 1500, together with
			// Total_Distance ≥ 50000. Its labels use the word HITS.
			if(PlayerPrefs.GetFloat("Total_Distance")>=50000 && PlayerPrefs.GetInt("Total_Kills1") >= 1500) {
				
				if (GUI.Button (new Rect(SW*0.74f,SH*0.6f,SW*0.14f,SH*0.13f), string.Empty,Menu_Skin.customStyles[10])) {
					
					if(PlayerPrefs.GetString("Sound")=="False") {
						source.PlayOneShot(Play_Sound);
					}
					Mission_Objective_Bool = true;
					PlayerPrefs.SetInt("Season",3);
				}
			} else {
				GUI.DrawTexture(new Rect( SW*0.723f, SH*0.21f, SW*0.185f, SH*0.5f),Season_background);
				GUI.Button (new Rect(SW*0.74f,SH*0.655f,SW*0.14f,SH*0.06f), string.Empty,Menu_Skin.customStyles[11]);
			}
			// These labels show the unlock requirements as fixed text.
			GUI.Label(new Rect(SW*0.33f,SH*0.3f,SW*0.14f,SH*0.06f),"RUN",Menu_Skin.customStyles[21]);
			// The thresholds in these labels are separate literals from the ones in the unlock
			// checks above, so changing a requirement means editing both places.
			GUI.Label(new Rect(SW*0.3f,SH*0.375f,SW*0.14f,SH*0.06f),"20000 m",Menu_Skin.customStyles[21]);
			GUI.Label(new Rect(SW*0.56f,SH*0.3f,SW*0.14f,SH*0.06f),"RUN",Menu_Skin.customStyles[21]);
			GUI.Label(new Rect(SW*0.535f,SH*0.375f,SW*0.14f,SH*0.06f),"25000 M",Menu_Skin.customStyles[21]);
			GUI.Label(new Rect(SW*0.56f,SH*0.475f,SW*0.14f,SH*0.06f),"KILLS",Menu_Skin.customStyles[21]);
			GUI.Label(new Rect(SW*0.535f,SH*0.55f,SW*0.14f,SH*0.06f),"1000",Menu_Skin.customStyles[21]);
			GUI.Label(new Rect(SW*0.79f,SH*0.26f,SW*0.14f,SH*0.06f),"RUN",Menu_Skin.customStyles[21]);
			GUI.Label(new Rect(SW*0.75f,SH*0.335f,SW*0.14f,SH*0.06f),"50000 M",Menu_Skin.customStyles[21]);
			GUI.Label(new Rect(SW*0.79f,SH*0.44f,SW*0.14f,SH*0.06f),"HITS",Menu_Skin.customStyles[21]);
			GUI.Label(new Rect(SW*0.75f,SH*0.515f,SW*0.14f,SH*0.06f),"1500",Menu_Skin.customStyles[21]);

			// Header and footer art; the completion bar and reward images are static and do not
			// reflect any progress value.
			GUI.DrawTexture(new Rect(SW*0.0016f,SH*0.1f,SW*0.147f,SH*0.21f),Dead_Zone);		
			GUI.DrawTexture(new Rect(SW*0.22f,SH*0.09f,SW*0.1925f,SH*0.21f),Carnage_Drive);		
			GUI.DrawTexture(new Rect(SW*0.445f,SH*0.082f,SW*0.21f,SH*0.2f),Crack_Headed);		
			GUI.DrawTexture(new Rect(SW*0.662f,SH*0.0692f,SW*0.22f,SH*0.186f),Stinky);		
			GUI.DrawTexture(new Rect(SW*0.12f,SH*0.862f,SW*0.328f,SH*0.144f),Mission_Day);		
			GUI.DrawTexture(new Rect(SW*0.456f,SH*0.918f,SW*0.194f,SH*0.0502f),Completion_Bar1);		
			GUI.DrawTexture(new Rect(SW*0.4495f,SH*0.906f,SW*0.287f,SH*0.07f),Completion_Bar2);		
			GUI.DrawTexture(new Rect(SW*0.673f,SH*0.917f,SW*0.054f,SH*0.03f),Reward);		
			// Back from the season screen clears both flags, which leads to the control-choice
			// screen, not the title screen.
			if (GUI.Button (new Rect( SW*0.01f, SH*0.875f, SW*0.08f, SH*0.085f  ), string.Empty , Menu_Skin.customStyles[8]))
			{
                if (PlayerPrefs.GetString ("Sound") == "False") {
					source.PlayOneShot (Back_Sound);
				}
				seasons_bool = false;
				menu_bool = false;
			}	
		}

		// Mission objective screen. Counter_GameOver selects the mission: the displayed number is
		// the stored value plus one, and the objective lines change with it. Values of 0 or less
		// show mission 1. Values above 29 match no branch and show only the frame art and the
		// buttons.
		if(Mission_Objective_Bool && !Loading_Bool) {
		
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Bg);
			GUI.DrawTexture(new Rect(SW*0,SH*0.29f,SW*1,SH*0.43f),Objective_Strip);		
			GUI.DrawTexture(new Rect(SW*0.29f,SH*0.0002f,SW*0.35f,SH*0.2f),Objective_mission);		
			GUI.DrawTexture(new Rect(SW*0.225f,SH*0.93f,SW*0.5f,SH*0.08f),mission_number);		

			// Missions 1 to 7 are distance-only goals, shown with a single run icon.
			if(PlayerPrefs.GetInt("Counter_GameOver") <= 0) {
				
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.3f,SW*0.05f,SH*0.1f),Run_Texture);		
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"1",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.32f,SW*0.05f,SH*0.11f),"Reach 100M",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 1) {
				
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.3f,SW*0.05f,SH*0.1f),Run_Texture);		
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"2",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.32f,SW*0.05f,SH*0.11f),"Reach 500M",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 2) {
				
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.3f,SW*0.05f,SH*0.1f),Run_Texture);		
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"3",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.32f,SW*0.05f,SH*0.11f),"Reach 1000M",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 3) {
				
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.3f,SW*0.05f,SH*0.1f),Run_Texture);		
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"4",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.32f,SW*0.05f,SH*0.11f),"Reach 1500M",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 4) {
				
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.3f,SW*0.05f,SH*0.1f),Run_Texture);		
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"5",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.32f,SW*0.05f,SH*0.11f),"Reach 2000M",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 5) {
				
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.3f,SW*0.05f,SH*0.1f),Run_Texture);		
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"6",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.32f,SW*0.05f,SH*0.11f),"Reach 2500M",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 6) {
				
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.3f,SW*0.05f,SH*0.1f),Run_Texture);		
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"7",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.32f,SW*0.05f,SH*0.11f),"Reach 3000M",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 7) {
				
				// From stored value 7 (mission 8), a second row with the fire icon adds a kill
				// goal. For example, value 7 shows "8", "Run 500M" and "Kill 15". The rows move
				// slightly (0.31 and 0.46 of the height) to make room.
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"8",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 15",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 8) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"9",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 1000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 30",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 9) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"10",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 1500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 50",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 10) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"11",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 2000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 100",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 11) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"12",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 2500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 250",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 12) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"13",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 3000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 300",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 13) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"14",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 5000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 500",Menu_Skin.customStyles[21]);
			}
			// Values 14 to 20 (missions 15–21) swap the fire icon for the jeep icon, and the kill
			// goals count jeep kills.
			if(PlayerPrefs.GetInt("Counter_GameOver") == 14) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"15",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 20 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 15) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"16",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 1500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 50 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 16) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"17",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 2500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 100 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 17) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"18",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 3000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 200 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 18) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"19",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 4000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 250 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 19) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"20",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 4500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 300 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 20) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"21",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 5000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 500 with Jeep",Menu_Skin.customStyles[21]);
			}
			// Values 21 to 29 (missions 22–30) show three rows (run, weapon kills and jeep kills)
			// at heights 0.31, 0.46 and 0.61.
			if(PlayerPrefs.GetInt("Counter_GameOver") == 21) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.61f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"22",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 20 with Weapon",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.61f,SW*0.05f,SH*0.11f),"Kill 10 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 22) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.61f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"23",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 1000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 50 with Weapon",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.61f,SW*0.05f,SH*0.11f),"Kill 20 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 23) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.61f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"24",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 1500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 100 with Weapon",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.61f,SW*0.05f,SH*0.11f),"Kill 50 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 24) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.61f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"25",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 2000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 250 with Weapon",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.61f,SW*0.05f,SH*0.11f),"Kill 100 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 25) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.61f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"26",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 2500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 300 with Weapon",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.61f,SW*0.05f,SH*0.11f),"Kill 150 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 26) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.61f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"27",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 3000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 350 with Weapon",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.61f,SW*0.05f,SH*0.11f),"Kill 200 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 27) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.61f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"28",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 4000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 400 with Weapon",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.61f,SW*0.05f,SH*0.11f),"Kill 250 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 28) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.61f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"29",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 4500M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 450 with Weapon",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.61f,SW*0.05f,SH*0.11f),"Kill 300 with Jeep",Menu_Skin.customStyles[21]);
			}
			if(PlayerPrefs.GetInt("Counter_GameOver") == 29) {
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.31f,SW*0.05f,SH*0.1f),Run_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.46f,SW*0.05f,SH*0.1f),Fire_Texture);	
				GUI.DrawTexture(new Rect(SW*0.07f,SH*0.61f,SW*0.05f,SH*0.1f),Jeep_Texture);	
				GUI.Label(new Rect(SW*0.52f,SH*0.92f,SW*0.05f,SH*0.11f),"30",Menu_Skin.customStyles[20]);
				GUI.Label(new Rect(SW*0.3f,SH*0.33f,SW*0.05f,SH*0.11f),"Run 5000M",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.46f,SW*0.05f,SH*0.11f),"Kill 500 with Weapon",Menu_Skin.customStyles[21]);
				GUI.Label(new Rect(SW*0.3f,SH*0.61f,SW*0.05f,SH*0.11f),"Kill 500 with Jeep",Menu_Skin.customStyles[21]);
			}

			// Start button: switches to the loading screen, which hides this screen from the next
			// block check onward.
			if (GUI.Button (new Rect( SW*0.78f, SH*0.85f, SW*0.18f, SH*0.1f  ), string.Empty , Menu_Skin.customStyles[9]))
			{
				if(PlayerPrefs.GetString("Sound")=="False") {
					source.PlayOneShot(Play_Sound);
				}

				Loading_Bool = true;
			}

			// Back clears only Mission_Objective_Bool. seasons_bool is still true, so the season
			// screen reappears.
			if (GUI.Button (new Rect( SW*0.01f, SH*0.875f, SW*0.08f, SH*0.085f  ), string.Empty , Menu_Skin.customStyles[8]))
			{
				if (PlayerPrefs.GetString ("Sound") == "False") {
					source.PlayOneShot (Back_Sound);
				}
				Mission_Objective_Bool = false;
			}	
		}
		// Loading screen: draws a progress bar that grows with counter and loads build scene 2
		// once the counter is high enough.
		if(Loading_Bool) {
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1,SH*1),Loading_Bg);
			// The bar background is a fixed 0.62 of the screen width; the foreground is drawn over
			// it starting at the same x.
			GUI.DrawTexture(new Rect(SW*0.194f,SH*0.904f,SW*0.62f,SH*0.0075f),Loading_strip_bg);
			// counter rises once per OnGUI call, not per frame or per second. Since OnGUI runs for
			// several events each frame, the bar fills faster than the frame rate alone would
			// suggest.
			if(counter <= 1100) {
				counter = counter + 1;
				// Width is SW·counter/35·0.02. For example, counter 900 gives 900/35·0.02 ≈ 0.514
				// of the screen width, and counter 1100 would give about 0.629, just past the
				// 0.62-wide background.
				GUI.DrawTexture(new Rect(SW*0.194f,SH*0.904f,(SW*counter)/35*0.02f,SH*0.0075f),Loading_strip_fg);
				// The load is requested at 900, before the counter limit of 1100. Until the new
				// scene replaces this one, each further pass up to 1100 requests it again.
				if(counter >= 900) {
					Application.LoadLevel(2);
				}
			}
			// The loading caption draws on every pass, even after counter passes 1100 and the bar
			// stops updating.
			GUI.DrawTexture(new Rect(SW*0.475f,SH*0.945f,SW*0.055f,SH*0.015f),Loading);
		}

	}
}
