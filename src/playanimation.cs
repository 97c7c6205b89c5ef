using UnityEngine;

/// <summary>
/// Animation flag that animationplay reads. The code that sets it is not part of this project.
/// </summary>
public class playanimation : MonoBehaviour {
	public static bool walk_to_attack_bool;
}
