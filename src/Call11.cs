/*
 * On a trigger entry, once Am8.coin8 is set, activates ab and deactivates so, ca and ak.
 */
using UnityEngine;

public class Call11 : MonoBehaviour
{
	
	public GameObject ab;
	
	public GameObject ca;
	
	public GameObject so;
	
	public GameObject ak;
	
	
	void OnTriggerEnter ()
	{
		if (Am8.coin8) {
			so.SetActive (false);
			ab.SetActive (true);
			ca.SetActive (false);
			ak.SetActive (false);
		}
	}
}
