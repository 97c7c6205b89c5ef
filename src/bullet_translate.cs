using UnityEngine;

public class bullet_translate : MonoBehaviour {





	
	
	// Use this for initialization
	void Start () {
	
		Vector3 theRot = gameObject.transform.rotation.eulerAngles;
		// The 270-degree yaw aims local x, which Update moves along at 75 units per second.
		theRot = new Vector3(theRot.x,theRot.y + 270,theRot.z);
		gameObject.transform.rotation = Quaternion.Euler(theRot);
		
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate (75*Time.deltaTime, 0, 0); 
	}


	void OnCollisionEnter (Collision collision) {

		// Hitting anything not tagged "Zombie" leaves it flying.
		if(collision.gameObject.tag == "Zombie"){
			Destroy (gameObject);
		}
				 
	}

}
