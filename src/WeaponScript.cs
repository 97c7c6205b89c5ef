/*
 * Fires one grenade per F press: the static counter switches Update from idle to firing, where a
 * single bullet is spawned, moved in stages over about a second and then destroyed, before
 * everything resets to idle.
 */
using UnityEngine;

public class WeaponScript : MonoBehaviour {
	/// <summary>
	/// Static, so every instance shares it; 0 idles and 1 fires.
	/// </summary>
	public static int counter;
	public GameObject Bullet_Prefab;
	private float bullet_timer;
	private GameObject Bullet_Clone;
	private GameObject Smoke_Clone;
	public GameObject Bullet_Origin;
	private bool bullet_bool;
	

	// Use this for initialization
	void Start () 
	{
		counter = 0;
		bullet_timer = 0;
		bullet_bool = true;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKey(KeyCode.F)){
			counter = 1;
		}
		switch(counter)
		{
		case 0:
			GetComponent<Animation>().Play("Idle_Animation_Granade_Launcher");
			break;
		case 1:
			
			bullet_timer = bullet_timer + Time.deltaTime;
			if(bullet_bool)
			{
				Bullet_Clone = Instantiate(Bullet_Prefab, Bullet_Origin.transform.position ,Quaternion.identity) as GameObject;
				bullet_bool = false;
			}
			GetComponent<Animation>().Play("Fire_Weapon_Granade_Launcher");
			// Between 0.5 and 0.75 seconds no branch matches, so the bullet stays still.
			if(bullet_timer <= 0.5f)
			{
				Bullet_Clone.transform.Translate(-0.1f*Time.deltaTime, 1*Time.deltaTime, 80*Time.deltaTime);
			}else if(bullet_timer >= 0.75f && bullet_timer <= 1f){
				Bullet_Clone.transform.Translate(-0.1f*Time.deltaTime, -0.4f*Time.deltaTime, 50*Time.deltaTime);
			}else if(bullet_timer >= 1f){
				counter = 0;
				Destroy (Bullet_Clone);
				bullet_bool = true;
				bullet_timer = 0;
			}
			break;
	} 
	}
}
