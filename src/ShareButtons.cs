/*
 * On each left-button press, tests the pointer's screen position against the screen rectangles of
 * four share buttons and prints the name of each button that contains it.
 */
using UnityEngine;

public class ShareButtons : MonoBehaviour {
	public GUITexture Btn_Fb;
	public GUITexture Btn_Fbm;
	public GUITexture Btn_Twt;
	public GUITexture Btn_Wats;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0))
		{
			ButtonEventDown(Input.mousePosition);
		}
	}

	void ButtonEventDown(Vector3 Pos)
	{
		// Separate ifs, so overlapping buttons each print on one press.
		if(Btn_Fb.gameObject.guiTexture.GetScreenRect().Contains(Pos))
		{ 
			print("This is Btn_Fb");
		}		
		
		if(Btn_Fbm.gameObject.guiTexture.GetScreenRect().Contains(Pos))  
		{ 
			print("This is Btn_Fbm");
		}
		if(Btn_Wats.gameObject.guiTexture.GetScreenRect().Contains(Pos))  
		{ 
			print("This is Btn_Wats");
		}

		if(Btn_Twt.gameObject.guiTexture.GetScreenRect().Contains(Pos))  
		{ 
			print("This is Btn_Twt");
		}
	}	
}
