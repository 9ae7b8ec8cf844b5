/*
 * Deactivates the GameObject A1 when this element receives a pointer click.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Backbut : MonoBehaviour , IPointerClickHandler{

	
	public GameObject A1;
	
	
	public void OnPointerClick(PointerEventData data)

	{
	
		A1.SetActive(false);
		
	}
}
