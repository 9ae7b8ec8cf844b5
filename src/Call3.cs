/*
 * On a trigger entry, once Am3.coin3 is set, activates ab and deactivates so, ca and ak.
 */
using UnityEngine;

public class Call3 : MonoBehaviour
{

	public GameObject ab;
	
	public GameObject ca;
	
	public GameObject so;
	
	public GameObject ak;


	void OnTriggerEnter ()
	{
		if (Am3.coin3) {
			so.SetActive (false);
			ab.SetActive (true);
			ca.SetActive (false);
			ak.SetActive (false);
		}
	}
}
