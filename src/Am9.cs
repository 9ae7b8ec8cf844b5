/*
 * Stays dark until Am8.coin8 is true, then turns lightOn and spins speed degrees about z each
 * frame; a trigger entry after that plays its clip, sets coin9, hides Ra and destroys R3 and the
 * clip.
 */
using UnityEngine;

public class Am9 : MonoBehaviour {

	public GameObject Ra;
	public AudioClip am;

	public Renderer R3;
	public Material lightOff;
	public Material lightOn;
	public static bool coin9;
	
	public float speed = 1f;
	// Use this for initialization
	void Awake () {

		R3.material = lightOff;
		GetComponent<AudioSource> ().playOnAwake = false; 
		GetComponent<AudioSource> ().clip= am;
		// Static fields outlive scene loads, so this clears a stale value.
		coin9=false;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Am8.coin8) {
			R3.material = lightOn;
			transform.Rotate(0f,0f,speed);
		}	
	}
	
	void OnTriggerEnter()
	{
		if (Am8.coin8) {
			R3.material = lightOn;
			GetComponent<AudioSource>().Play();
			coin9 = true;
			
			Ra.SetActive (false);
			
			DestroyObject(R3);
			DestroyObject(am);
		}
		
		
	}
}
