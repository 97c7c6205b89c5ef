using UnityEngine;

/// <summary>
/// Movement flags that animationplay reads. The player controller that sets them is not part of
/// this project.
/// </summary>
public class CameraMovementScript : MonoBehaviour {
	public static bool Game_Over;
	public static bool left_bool;
	public static bool right_bool;
	public static bool left_bool1;
	public static bool Car_Bool;
	public static bool left_rotate;
	public static bool right_rotate;
}
