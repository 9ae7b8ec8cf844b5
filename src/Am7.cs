/*
 * Stays dark until Am6.coin6 is true, then turns lightOn and spins speed degrees about z each
 * frame; a trigger entry after that plays its clip, sets coin7, hides Ra and destroys R3 and the
 * clip.
 */
using UnityEngine;

public class Am7 : MonoBehaviour
{

	public GameObject Ra;
	public AudioClip am;
	
	public Renderer R3;
	public Material lightOff;
	public Material lightOn;
	public static bool coin7;
	
	public float speed = 1f;
	// Use this for initialization
	void Awake () {
		
		R3.material = lightOff;
		GetComponent<AudioSource> ().playOnAwake = false; 
		GetComponent<AudioSource> ().clip= am;
		// Static fields outlive scene loads, so this clears a stale value.
		coin7 = false;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Am6.coin6) {
			R3.material = lightOn;
			transform.Rotate(0f,0f,speed);
		}	
	}
	
	void OnTriggerEnter()
	{
		if (Am6.coin6) {
			R3.material = lightOn;
			GetComponent<AudioSource>().Play();
			coin7 = true;
			
			Ra.SetActive (false);
			
			DestroyObject(R3);
			DestroyObject(am);
		}
		
		
	}
}
