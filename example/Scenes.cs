/*
 * Builds the four scenes by the indices the scripts load: a splash, the menu, the intro and the
 * play scene with camera effects, a grenade launcher, a bullet and a zombie. Engine.Load calls the
 * build registered for its index, so Register comes first, and each load rebuilds on an emptied
 * object list.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

/// <summary>
/// The engine's part that the scene files hold: which objects, with which scripts and inspector
/// values, make up each scene, by the indices the scripts load.
/// </summary>
public static class Scenes {

	public static void Register () {
		Engine.AddScene (0, () => {
			GameObject splash = new GameObject ("Splash");
			splash.AddComponent<AudioSource> ();
			tap_continue tap = splash.AddComponent<tap_continue> ();
			tap.splashskin = Resources.Load ("Menu_Skin", typeof(GUISkin)) as GUISkin;
			tap.play_click = Resources.Load ("GAME start button sound", typeof(AudioClip)) as AudioClip;
		});
		Engine.AddScene (1, () => {
			GameObject menu = new GameObject ("Menu");
			menu.AddComponent<AudioSource> ();
			menu.AddComponent<Menu_Script> ();
		});
		Engine.AddScene (2, () => new GameObject ("Intro").AddComponent<anim_scr> ());
		Engine.AddScene (3, () => {
			GameObject camera = Place ("Main Camera", 0, 1, -10);
			camera.AddComponent<Animation> ();
			camera.AddComponent<animationplay> ();
			camera.AddComponent<Twirl> ().shader = new Shader { name = "Twirl" };
			camera.AddComponent<Vortex> ().shader = new Shader { name = "Vortex" };
			GameObject weapon = Place ("Weapon", 3, 0, 0);
			weapon.AddComponent<Animation> ();
			WeaponScript launcher = weapon.AddComponent<WeaponScript> ();
			weapon.AddComponent<Weapons_Animations> ();
			launcher.Bullet_Origin = Place ("Muzzle", 3, 0, 1.5f);
			// Asset takes the object back out of the scene, so it gets no frames, touches or
			// report line; play shows only its clones.
			launcher.Bullet_Prefab = Engine.Asset (new GameObject ("Grenade"));
			Place ("Bullet", -3, 0, 0).AddComponent<bullet_translate> ();
			// On the Bullet's line at x -3, 30 units ahead; the two touch once they are within one
			// unit.
			Place ("Zombie", -3, 0, 30).tag = "Zombie";
		});
	}

	static GameObject Place (string name, float x, float y, float z) {
		GameObject placed = new GameObject (name);
		placed.transform.position = new Vector3 (x, y, z);
		return placed;
	}
}
