using UnityEngine;

public class anim_scr : MonoBehaviour {


	// Use this for initialization
	void Start () {

		// Invoke runs on scaled time, so a zero time scale would stall the 5-second delay.
		Time.timeScale = 1;
		Invoke ("StartLevel", 5f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void StartLevel(){
		
		Application.LoadLevel (3);
	}
}
