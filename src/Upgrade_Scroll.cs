/*
 * Drags a content object vertically with the pointer on the upgrade page and keeps it moving after
 * release. A scroller object moves the opposite way at a quarter of the rate, and both ease back
 * when the content passes its limits.
 */
using UnityEngine;

public class Upgrade_Scroll : MonoBehaviour {
		
	public static Upgrade_Scroll myScript;
	public GameObject  DragableObj; 
	public GameObject ScrollerObj;

	public int SpeedScroll;
	public float Maxlimit;
	public float Minlimit;
	public GUITexture TouchTexture;
	private bool Is_OnTexture;

	public Camera Camera_DR;

	public Camera Camera_Popup;

	private float Diff_Y;
	private float Init_Y;
	private float Offset;
	private bool MouseClickDown;
	private bool isMoving;
	public bool Is_UpgradePage;

	// Use this for initialization
	void Start () 
	{
		myScript = this;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Is_UpgradePage)
		{
		if (Input.GetMouseButtonDown(0))
		{
			//==============Detect on TOuchScreen=================
			if (TouchTexture.guiTexture.GetScreenRect(Camera_DR).Contains(Input.mousePosition - Camera_DR.ViewportToScreenPoint(Vector3.zero)) && !Camera_Popup.gameObject.activeInHierarchy) 
			{
				Is_OnTexture = true;
			}
			
			Init_Y = Input.mousePosition.y;
			MouseClickDown = true;
		}
		
		if (Input.GetMouseButtonUp(0)) 
		{
			MouseClickDown = false;
			Is_OnTexture = false;
		}
		
		if (MouseClickDown && Is_OnTexture) 
		{
			Diff_Y = Input.mousePosition.y - Init_Y;
			Init_Y = Input.mousePosition.y;
			// A 50-pixel move in a frame gives an offset of 0.05, which SpeedScroll then scales.
			Offset = Diff_Y * 0.001f;
			
			if (Diff_Y < 0.1f && Diff_Y > -0.1f) 
			{
				isMoving = false;
			}
			else 
			{
				isMoving = true;
			}
		}
		else 
		{
			// Without a drag the offset shrinks by a tenth each frame, for example 0.05, 0.045,
			// 0.0405.
			Offset = Offset * 0.9f;
		}
			
		
		
		DragableObj.transform.position = new Vector3(DragableObj.transform.position.x, DragableObj.transform.position.y + Offset * SpeedScroll, DragableObj.transform.position.z);
			// The scroller follows only while its local y is at least 0.12 and its world y is at
			// most 0.5, moving at -0.25 times the offset.
			if(ScrollerObj.transform.localPosition.y >= 0.12f)
			{
				if(ScrollerObj.transform.position.y <= 0.5f)
				{
		ScrollerObj.transform.position = new Vector3(ScrollerObj.transform.position.x, ScrollerObj.transform.position.y + Offset * (-0.25f), ScrollerObj.transform.position.z);
				}
			}

		// Past a limit, the content lerps back at 12 times deltaTime and the scroller lerps toward
		// its end, 0.125 here and 0.495 at Minlimit.
		if(DragableObj.transform.position.y >= Maxlimit)
		{
		DragableObj.transform.position = Vector3.Lerp(DragableObj.transform.position, new Vector3(DragableObj.transform.position.x, Maxlimit, DragableObj.transform.position.z), 12 * Time.deltaTime);
					ScrollerObj.transform.position = Vector3.Lerp(ScrollerObj.transform.position, new Vector3(ScrollerObj.transform.position.x, 0.125f, ScrollerObj.transform.position.z),10 *Time.deltaTime); 
		}

		if(DragableObj.transform.position.y <= Minlimit)
		{
			DragableObj.transform.position = Vector3.Lerp(DragableObj.transform.position, new Vector3(DragableObj.transform.position.x, Minlimit, DragableObj.transform.position.z), 12 * Time.deltaTime);
	ScrollerObj.transform.position = Vector3.Lerp(ScrollerObj.transform.position, new Vector3(ScrollerObj.transform.position.x, 0.495f, ScrollerObj.transform.position.z),10 *Time.deltaTime); 
		}
		}
	}
}
