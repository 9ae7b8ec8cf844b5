using UnityEngine;

public class Back : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	public void op(){
		// The scene name must match the build settings entry exactly.
		Application.LoadLevel ("MainManu");
		}
	
}
