using UnityEngine;
using UnityEngine.EventSystems;

public class Bbutt : MonoBehaviour , IPointerClickHandler{

	
	public void OnPointerClick(PointerEventData data)
	
	{
			// This reloads the current scene asynchronously; the coin Awake methods then clear
			// their static flags.
			Application.LoadLevelAsync(Application.loadedLevelName);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
