using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using Xunit;

// The engine's state is global, as in Unity: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game at a scene the example registers, with PlayerPrefs set as a player
/// sets them in the file, and plays it by taps, keys and waiting, reading what the frames show.
/// </summary>
public class GameTests {
	List<string> screen;

	void Start (int scene, string prefs = "") {
		// Clears only memory; PlayerPrefs.txt keeps what earlier tests saved until the next Save
		// rewrites it.
		PlayerPrefs.DeleteAll ();
		// A pair like Total_Distance=1234.9 is stored as text, which GetInt and GetFloat parse
		// later; a pair without '=' throws.
		foreach (string pair in prefs.Split (' ', StringSplitOptions.RemoveEmptyEntries))
			PlayerPrefs.SetString (pair.Split ('=')[0], pair.Split ('=')[1]);
		Scenes.Register ();
		Engine.Load (scene);
		// Run takes at least one frame, so Start and the first repaint are done before any check.
		Wait (0);
	}

	void Wait (float seconds) {
		Engine.Run (seconds);
		screen = Engine.Report ();
	}

	// Taps the middle of the nth button drawn in that style.
	void Tap (string style, int nth = 0) {
		// A line like "button play: 540 300 200 80" gives a click at 640, 340; ElementAt throws
		// when fewer than nth + 1 such buttons were drawn.
		float[] rect = screen.Where (l => l.StartsWith ("button " + style + ": ")).ElementAt (nth)
			.Split (": ")[1].Split (' ').Select (n => float.Parse (n, CultureInfo.InvariantCulture)).ToArray ();
		Engine.Click (rect[0] + rect[2] / 2, rect[1] + rect[3] / 2);
		Wait (0);
	}

	bool Shows (string start) => screen.Any (l => l.StartsWith (start));

	const string Click = "sound GAME start button sound at volume 1";

	[Theory]
	[InlineData ("False", true)]
	[InlineData ("True", false)]
	public void Splash_tap_plays_the_click_only_with_sound_on_and_opens_the_menu_2_s_later (string sound, bool click) {
		Start (0, "Sound=" + sound);
		Tap ("tap to continue");
		// A saved Sound of "False" is the sound-on state, where the tap's click is heard.
		Assert.Equal (click, screen.Contains (Click));
		// Frames are seconds times 64, rounded: 1.95 s runs 125 frames, about 1.953 s, and 0.1 s
		// runs 6 more, so the two checks fall either side of 2 s.
		Wait (1.95f);
		Assert.DoesNotContain ("loaded level 1", screen);
		Wait (0.1f);
		Assert.Contains ("loaded level 1", screen);
	}

	[Fact]
	public void First_start_saves_sound_on_and_the_mute_buttons_switch_it () {
		Start (1);
		AudioSource source = GameObject.Find ("Menu").GetComponent<AudioSource> ();
		Assert.Equal (("False", 1f), (PlayerPrefs.GetString ("Sound"), source.volume));
		Assert.Contains ("Sound=False", File.ReadAllLines ("PlayerPrefs.txt"));
		Tap ("sound off");
		Assert.Equal (("True", 0f), (PlayerPrefs.GetString ("Sound"), source.volume));
		// The click is recorded at volume 1, so it plays before the mute drops the volume to 0.
		Assert.Contains (Click, screen);
		Tap ("sound on");
		Assert.Equal (("False", 1f), (PlayerPrefs.GetString ("Sound"), source.volume));
		Assert.DoesNotContain (Click, screen);
	}

	[Fact]
	public void Saved_True_keeps_sound_off_and_the_clicks_silent () {
		Start (1, "Sound=True");
		Assert.Equal (0f, GameObject.Find ("Menu").GetComponent<AudioSource> ().volume);
		Tap ("play");
		Assert.DoesNotContain (Click, screen);
	}

	[Fact]
	public void Top_menu_shows_the_totals_opens_the_store_and_Play_opens_the_controls () {
		Start (1, "Total_Kills=700 Total_Kills1=50 Total_Distance=1234.9");
		// Total_Kills 700 and Total_Kills1 50 show as one total of 750, and the distance 1234.9 as
		// 1234.
		Assert.True (Shows ("label score: \"750\""));
		Assert.True (Shows ("label score: \"1234\""));
		Tap ("more apps");
		Assert.Contains ("opened https://play.google.com/store/apps/details?id=com.example.moreapps", screen);
		Tap ("play");
		Assert.True (Shows ("button control 1:"));
	}

	[Fact]
	public void Escape_quits_only_on_the_top_menu_and_Back_there_quits_too () {
		Start (1);
		Tap ("play");
		Engine.Press (KeyCode.Escape);
		Wait (0);
		Assert.False (Engine.HasQuit);
		Tap ("back");
		Engine.Press (KeyCode.Escape);
		Wait (0);
		Assert.Contains ("quit", screen);
		Start (1);
		Tap ("sound off");
		Tap ("back");
		Assert.Contains ("quit", screen);
		// Quit saves PlayerPrefs, so the muted state reaches the file.
		Assert.Contains ("Sound=True", File.ReadAllLines ("PlayerPrefs.txt"));
	}

	[Theory]
	[InlineData ("control 1", 1)]
	[InlineData ("control 2", 2)]
	[InlineData ("control 3", 3)]
	public void Each_control_button_stores_its_scheme_and_opens_the_seasons (string style, int controls) {
		Start (1);
		Tap ("play");
		Tap (style);
		Assert.Equal (controls, PlayerPrefs.GetInt ("Controls"));
		Assert.True (Shows ("texture Season1 "));
	}

	/// <summary>
	/// The rows sit on edges: distance 19999.9 gives no selectable card despite 5000 kills of each
	/// kind, 1000 and 1499 kills give cards 1 and 2, and 999 and 1500 give 1 and 3.
	/// </summary>
	[Theory]
	[InlineData ("Total_Distance=19999.9 Total_Kills=5000 Total_Kills1=5000", "", 2)]
	[InlineData ("Total_Distance=25000 Total_Kills=1000 Total_Kills1=1499", "1 2", 1)]
	[InlineData ("Total_Distance=50000 Total_Kills=999 Total_Kills1=1500", "1 3", 1)]
	public void Seasons_unlock_by_distance_and_kills_and_each_card_stores_its_own (string progress, string seasons, int locked) {
		Start (1, progress);
		Tap ("play");
		Tap ("control 1");
		Assert.Equal (locked, screen.Count (l => l.StartsWith ("button locked:")));
		Assert.Equal (locked, screen.Count (l => l.StartsWith ("texture seasons_background ")));
		int cards = screen.Count (l => l.StartsWith ("button season select:"));
		string stored = "";
		// Cards are tapped in drawing order with Back between, so stored lists each card's Season,
		// such as "1 3".
		for (int n = 0; n < cards; n++) {
			Tap ("season select", n);
			stored += PlayerPrefs.GetInt ("Season") + " ";
			Tap ("back");
		}
		Assert.Equal (seasons, stored.Trim ());
	}

	[Fact]
	public void Season_cards_set_Weapons_Bool_and_open_the_missions_and_Back_steps_back () {
		Start (1, "Total_Distance=20000");
		Tap ("play");
		Tap ("control 1");
		Tap ("season select");
		Assert.True (Menu_Script.Weapons_Bool);
		Assert.True (Shows ("button start:"));
		Tap ("back");
		// Play on the season screen opens the missions with Weapons_Bool false; as a static it
		// outlives the frame.
		Tap ("play");
		Assert.False (Menu_Script.Weapons_Bool);
		Tap ("back");
		Assert.True (Shows ("texture Season1 "));
		Tap ("back");
		Assert.True (Shows ("button control 1:"));
	}

	/// <summary>
	/// The number is games played plus one, with -3 shown as 1; at 30 there is neither number nor
	/// goal.
	/// </summary>
	[Theory]
	[InlineData (-3, "1", "Reach 100M")]
	[InlineData (7, "8", "Run 500M|Kill 15")]
	[InlineData (29, "30", "Run 5000M|Kill 500 with Weapon|Kill 500 with Jeep")]
	[InlineData (30, null, "")]
	public void Missions_show_the_number_and_goals_for_the_games_played (int played, string number, string goals) {
		Start (1, "Counter_GameOver=" + played);
		Tap ("play");
		Tap ("control 1");
		Tap ("play");
		Assert.Equal (number, screen.Where (l => l.StartsWith ("label mission number:")).Select (l => l.Split ('"')[1]).SingleOrDefault ());
		Assert.Equal (goals, string.Join ("|", screen.Where (l => l.StartsWith ("label goal text:")).Select (l => l.Split ('"')[1])));
	}

	[Fact]
	public void Start_shows_the_loading_bar_then_loads_level_2 () {
		Start (1);
		Tap ("play");
		Tap ("control 1");
		Tap ("play");
		Tap ("start");
		Assert.True (Shows ("texture Loading_Screen "));
		Assert.True (Shows ("texture loading_fg "));
		Wait (8);
		Assert.Contains ("loaded level 2", screen);
	}

	[Fact]
	public void Intro_loads_the_game_5_s_after_it_starts_even_from_a_stopped_clock () {
		Scenes.Register ();
		Engine.Load (2);
		// Load resets timeScale to 1, so it is zeroed after; game time then stands still, yet the
		// level loads between frames 318 and 321, about 4.97 to 5.02 s of frames.
		Time.timeScale = 0;
		Wait (4.97f);
		Assert.DoesNotContain ("loaded level 3", screen);
		Wait (0.05f);
		Assert.Contains ("loaded level 3", screen);
	}

	/// <summary>
	/// The press takes 1 frame, then 0.48, 0.2 and 0.3 s take 31, 13 and 19; frame 65, about 1.02 s
	/// after the press, removes the grenade.
	/// </summary>
	[Fact]
	public void F_fires_one_grenade_that_flies_holds_falls_and_is_gone_after_1_s () {
		Start (3);
		Assert.True (Shows ("object Weapon at (3.00, 0.00, 0.00) turned (0.00, 0.00, 0.00) playing Idle_Animation_Granade_Launcher"));
		Engine.Press (KeyCode.F);
		Wait (0);
		Assert.True (Shows ("object Weapon at (3.00, 0.00, 0.00) turned (0.00, 0.00, 0.00) playing Fire_Weapon_Granade_Launcher"));
		Assert.True (Shows ("object Grenade(Clone) at (3.00, 0.02, 2.75)"));
		Wait (0.48f);
		Assert.True (Shows ("object Grenade(Clone) at (2.95, 0.50, 41.50)"));
		Engine.Press (KeyCode.F);
		Wait (0.2f);
		Assert.Single (screen, l => l.StartsWith ("object Grenade(Clone) at (2.95, 0.50, 41.50)"));
		Wait (0.3f);
		Assert.True (Shows ("object Grenade(Clone) at (2.92, 0.39, 54.78)"));
		Wait (0);
		Assert.False (Shows ("object Grenade"));
		Wait (0);
		Assert.True (Shows ("object Weapon at (3.00, 0.00, 0.00) turned (0.00, 0.00, 0.00) playing Idle_Animation_Granade_Launcher"));
	}

	[Fact]
	public void Bullet_flies_forward_at_75_per_s_and_only_a_Zombie_removes_it () {
		Start (3);
		// A new GameObject joins the scene at once, putting a crate on the bullet's path at z 10.
		new GameObject ("Crate").transform.position = new Vector3 (-3, 0, 10);
		GameObject bullet = GameObject.Find ("Bullet");
		Assert.Equal (270, bullet.transform.rotation.eulerAngles.y, 3);
		Wait (0.25f);
		// Start's frame plus 16 make 17 frames at 75 units a second: 17 × 75 / 64 ≈ 19.92, past
		// the crate.
		Assert.Equal (17 * 75 * Engine.Step, bullet.transform.position.z, 3);
		Assert.Equal (-3, bullet.transform.position.x, 3);
		Assert.Same (bullet, GameObject.Find ("Bullet"));
		Wait (0.25f);
		// At 75/64 units a frame it passes within one unit of the zombie at z 30 well before the
		// 33rd frame.
		Assert.Null (GameObject.Find ("Bullet"));
	}

	[Fact]
	public void Camera_rolls_90_and_plays_by_the_movement_flags_until_game_over () {
		Start (3);
		GameObject camera = GameObject.Find ("Main Camera");
		Assert.Equal (90, camera.transform.rotation.eulerAngles.z, 3);
		string Plays () {
			Wait (0);
			return camera.GetComponent<Animation> ().playing;
		}
		Assert.Equal ("camera", Plays ());
		CameraMovementScript.right_bool = true;
		Assert.Equal ("camera2", Plays ());
		CameraMovementScript.right_bool = false;
		playanimation.walk_to_attack_bool = true;
		Assert.Equal ("camera2", Plays ());
		CameraMovementScript.Car_Bool = true;
		Assert.Equal ("camera4", Plays ());
		CameraMovementScript.Car_Bool = playanimation.walk_to_attack_bool = false;
		Assert.Equal ("camera", Plays ());
		CameraMovementScript.left_bool1 = true;
		Assert.Equal ("camera4", Plays ());
		CameraMovementScript.left_bool1 = false;
		CameraMovementScript.Game_Over = true;
		Assert.Equal ("camera4", Plays ());
		// These flags are statics that later tests share, so each one set here goes back to false.
		CameraMovementScript.Game_Over = false;
	}

	[Fact]
	public void Twirl_and_Vortex_draw_the_camera_image_through_their_own_materials () {
		Start (3);
		const string vortex = " through Vortex (_Angle 50, _CenterRadius (0.50, 0.50, 0.40, 0.40))";
		// Twirl draws the blank camera image and Vortex draws Twirl's output, each material
		// listing its values in name order.
		Assert.Contains ("screen: blank camera image through Twirl (_Angle 50, _CenterRadius (0.50, 0.50, 0.30, 0.30))" + vortex, screen);
		Twirl twirl = GameObject.Find ("Main Camera").GetComponent<Twirl> ();
		twirl.angle = 30;
		twirl.center = new Vector2 (0.25f, 0.75f);
		Wait (0);
		Assert.Contains ("screen: blank camera image through Twirl (_Angle 30, _CenterRadius (0.25, 0.75, 0.30, 0.30))" + vortex, screen);
	}
}
