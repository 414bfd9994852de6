using UnityEngine;

public class Sound_RS : MonoBehaviour {

	public GUITexture Sound_Btn;
	public Texture Sound_Off_Texture;
	public Texture Sound_On_Texture;

	/// <summary>
	/// Static, so the on/off state lasts across scene loads. It is false at process start, which
	/// Start treats as first launch and turns sound on, and after a mute, which Start tells apart by
	/// the listener's volume of 0 and keeps.
	/// </summary>
	public static bool Sound;

	/// <summary>
	/// Set only when the press starts on the button, so pressing elsewhere and releasing on it does
	/// not toggle.
	/// </summary>
	private  bool Is_SoundBtn;

	void Start () 
	{
		if(Sound)
		{
			
		}
		else if(AudioListener.volume==0)
		{
			guiTexture.texture = Sound_Off_Texture;
		}
		else
		{
			Sound = true; 
			guiTexture.texture = Sound_On_Texture;
			AudioListener.volume=1f;
	}
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Input.GetMouseButtonDown(0))
		{		
			ButtonEventDown(Input.mousePosition);
		}

		if (Input.GetMouseButtonUp(0))
		{		
			ButtonEventUp(Input.mousePosition);
		}
	
	}

	void ButtonEventDown(Vector2 position) 
	{
		if(Sound_Btn.GetScreenRect().Contains(position)) 
		{ 
			Is_SoundBtn = true;
		}
		
	}

	void ButtonEventUp(Vector2 position) 
	{
		
		if(Sound_Btn.GetScreenRect().Contains(position) && Is_SoundBtn) 
		{ 


			
			if(Sound)
			{
				Sound = false;
				guiTexture.texture = Sound_Off_Texture;
				AudioListener.volume=0;			
			}
			else
			{
				Sound = true;
				guiTexture.texture = Sound_On_Texture;
				AudioListener.volume=1;	
			}
		}
		// Cleared on every release, so each toggle needs a fresh press on the button.
		Is_SoundBtn = false;
		
	}
}
