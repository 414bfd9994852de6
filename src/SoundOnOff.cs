/*
 * Keeps a sound on/off preference in PlayerPrefs and applies it to the global AudioListener volume
 * and to this object's sprite. Awake seeds the value, then applies it, and clicks on the
 * "Music_On" collider flip it.
 */
using UnityEngine;

public class SoundOnOff : MonoBehaviour 
{
	public Camera camera_obj;
	public Sprite onTexture;
	public Sprite OffTexture;

	void Awake()
	{
		// Runs first so that a missing "Sound" key is set to "On" before CheckSound reads it.
		FirstTimeSoundOn ();
		CheckSound ();
	}

	// Update is called once per frame
	void  Update () 
	{
		if(Input.GetMouseButtonDown(0))
		{
			Ray ray = camera_obj.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			// This is a 3D physics raycast, so the button needs a 3D collider within 10000 units
			// of the camera.
			if(Physics.Raycast(ray,out hit,10000))
			{
				GameObject Sound_OnOff_gameobj = hit.collider.gameObject;

				if(Sound_OnOff_gameobj.name == "Music_On")
				{
					SwitchSound();
				}
			}
		}
	}

	void  FirstTimeSoundOn () 
	{
		// GetInt returns 0 for a key that was never saved, so this branch runs only on the first
		// launch.
		if(PlayerPrefs.GetInt("OneTimeSoundCheck") == 0)
		{
			Debug.Log ("SoundOn");
			PlayerPrefs.SetString ("Sound", "On");
			PlayerPrefs.SetInt("OneTimeSoundCheck",1);
			AudioListener.volume = 1;
		}
	}

	void  CheckSound () 
	{
		if(PlayerPrefs.GetString("Sound") != "On")
		{
			AudioListener.volume = 0;
			transform.gameObject.GetComponent<SpriteRenderer>().sprite = OffTexture;
		}
		else
		{
			AudioListener.volume = 1;
			transform.gameObject.GetComponent<SpriteRenderer>().sprite = onTexture;
		}
	}

	void  SwitchSound () 
	{
		if(PlayerPrefs.GetString("Sound") != "On")
		{
			transform.gameObject.GetComponent<SpriteRenderer>().sprite = onTexture;
			Debug.Log ("On");				
			PlayerPrefs.SetString ("Sound", "On");
			AudioListener.volume = 1;
		}
		else
		{
			AudioListener.volume = 0;
			transform.gameObject.GetComponent<SpriteRenderer>().sprite = OffTexture;
			PlayerPrefs.SetString ("Sound", "Off");
			Debug.Log ("Off");	
		}
	}
}
