/*
 * Starts lit and spins speed degrees about z every frame with no gate; a trigger entry plays its
 * clip, sets coin1 for Am2 to read, hides Ra and destroys R1 and the clip.
 */
using UnityEngine;

public class AmOne : MonoBehaviour
{

	public GameObject Ra;
	public AudioClip am;

	public Renderer R1;
	public Material lightOff;
	public Material lightOn;
	public static bool coin1;
	
	public float speed = 1f;
	// Use this for initialization
	void Awake () {
		
		R1.material = lightOn;
		GetComponent<AudioSource> ().playOnAwake = false; 
		GetComponent<AudioSource> ().clip= am;
		
		coin1 = false;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
			transform.Rotate(0f,0f,speed);
			 
	}
	
	void OnTriggerEnter()
	{
		R1.material = lightOn;
		// A Unity object reads as true when assigned and not destroyed, so this only tests that
		// lightOn is set.
		if (lightOn) {
			GetComponent<AudioSource>().Play();
			coin1 = true;
			
			Ra.SetActive (false);
			
			DestroyObject(R1);
			DestroyObject(am);
		}
		
		
	}
}
