/*
 * Turns the object 90 degrees about z at start, then each frame until game over picks a camera
 * animation from static flags on CameraMovementScript and playanimation.
 */
using UnityEngine;

public class animationplay : MonoBehaviour {
	void Start(){


	Vector3 theRot = transform.rotation.eulerAngles;
		theRot = new Vector3(theRot.x,theRot.y,theRot.z+90);
		transform.rotation = Quaternion.Euler(theRot);
	}

	void Update () {
	
		if (!CameraMovementScript.Game_Over){
		
		// Checked in order, so left_bool or right_bool win over the rest; if no branch matches,
		// nothing new plays.
		if (CameraMovementScript.left_bool || CameraMovementScript.right_bool) {
			
			GetComponent<Animation>().Play ("camera2");
			
		} else if(CameraMovementScript.left_bool1){
				
				GetComponent<Animation>().Play ("camera4");
					
		}else if(!playanimation.walk_to_attack_bool && !CameraMovementScript.Car_Bool && !CameraMovementScript.left_rotate && !CameraMovementScript.right_rotate){
			
			GetComponent<Animation>().Play ("camera");
			
		}else if(CameraMovementScript.Car_Bool){
			
			GetComponent<Animation>().Play ("camera4");
			
		}
		
	
	}
	}
}
