using UnityEngine;
using System.Xml.Serialization;

public class MoreGames : MonoBehaviour 
{

public GUITexture More; 

	private RaycastHit hit = new RaycastHit();
	private Ray ray = new Ray();
	// Use this for initialization
	void Start () {
	

	}
	
	// Update is called once per frame
	void Update () 
	{
		//this code checks if you touch anywhere on the screen and then calls the button event checker
		if (Input.GetMouseButtonDown(0)) {
			// Mouse button 0 also fires for the first touch on mobile.
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);  
			
			ButtonEventDown(Input.mousePosition);
		}
	
	}


	
	
	void ButtonEventDown (Vector3 Pos) 
	{
	
		// to determin location
		if (More.GetScreenRect().Contains(Pos)) 
		{
			
		   Debug.Log("MoreGames");
		}

	}
}
