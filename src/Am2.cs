/*
 * Stays dark until AmOne.coin1 is true, then turns lightOn and spins speed degrees about z each
 * frame; a trigger entry after that plays its clip, sets coin2, hides Ra and destroys R2 and the
 * clip.
 */
using UnityEngine;

public class Am2 : MonoBehaviour
{
	
	public GameObject Ra;
	public AudioClip am;
	public Renderer R2;
	public Material lightOff;
	public Material lightOn;
	public static bool coin2;
	
	public float speed = 1f;
	// Use this for initialization
	void Awake () {
		
		R2.material = lightOff;
		GetComponent<AudioSource> ().playOnAwake = false; 
		GetComponent<AudioSource> ().clip= am;
		
		// Static fields outlive scene loads, so this clears a stale value.
		coin2 = false;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (AmOne.coin1) {
			R2.material = lightOn;
			transform.Rotate(0f,0f,speed);
		}	
	}
	
	void OnTriggerEnter()
	{
		if (AmOne.coin1) {
			R2.material = lightOn;
			GetComponent<AudioSource>().Play();
			coin2 = true;
			
			Ra.SetActive (false);
			
			DestroyObject(R2);
			DestroyObject(am);
		}
		
		
	}
}
