/*
 * A full-screen invisible button waits for a tap, may play a click, then loads scene index 1 after
 * two seconds.
 */
using UnityEngine;

public class tap_continue : MonoBehaviour {
	
	public GUISkin splashskin ;
	public AudioClip play_click ;
	private AudioSource source ;
	
	// Use this for initialization
	void Start () {
	
		source = GetComponent<AudioSource>() ;
	
	}
	
	// Update is called once per frame
	void Update () {
	
		
	
	}
	
	void OnGUI(){
		
		if( GUI.Button( new Rect(Screen.width * 0, Screen.height * 0, Screen.width * 1, Screen.height * 1) ,  " ", splashskin.customStyles[22] )){
			
			if( PlayerPrefs.GetString("Sound")== "False"){
				
				source.PlayOneShot(play_click) ;
				
			}
			
			// Each tap schedules another call, so repeated taps queue repeated loads.
			Invoke("Call_Level", 2) ;
			
		}
	}
	
	void Call_Level(){
		
		Application.LoadLevel(1) ;
		
	}
}
