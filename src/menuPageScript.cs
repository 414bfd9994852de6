using UnityEngine;

/// <summary>
/// Start menu. It hides the title and buttons, seeds missing PlayerPrefs defaults, and fades
/// everything in. Raycast taps dim a button on press and load its scene on release.
/// </summary>
public class menuPageScript : MonoBehaviour {

	private bool animationDone;
	public static bool menupageBool = false;

	public GameObject title,PlayBtn,SettingsBtn,storeBtn,moreGames;
	// Use this for initialization
	void Start () {
		animationDone = false;
		// A time of 0 applies these fades at once, so the menu starts invisible until makeAlpha
		// runs.
		iTween.FadeTo(title.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(PlayBtn.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(SettingsBtn.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(storeBtn.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(moreGames.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		// Static flag set true on every menu start. Nothing in this class clears it.
		menupageBool = true;


		// Each key is written only when missing, so saved coins, distance, keys and unlocks
		// survive restarts.
		if(!PlayerPrefs.HasKey(GameEnums.totalCoinsNSR))
		{
			PlayerPrefs.SetInt(GameEnums.totalCoinsNSR,0);
		
		}

		if(!PlayerPrefs.HasKey(GameEnums.bestDistanceNSR))
		{
			PlayerPrefs.SetInt(GameEnums.bestDistanceNSR,0);
		}

		if(!PlayerPrefs.HasKey(GameEnums.keysPrefs))
		{
			PlayerPrefs.SetInt(GameEnums.keysPrefs,0);
		}

		// Character 1 starts unlocked and characters 2 to 10 locked. The values are stored as the
		// strings "true" and "false", not as ints.
		if(!PlayerPrefs.HasKey(GameEnums.player1))
		{
			print("hhhhhhhhhhhhhhhhhhhhhh 3 ");
				PlayerPrefs.SetString(GameEnums.player1,"true");
			
			}
			
			if(!PlayerPrefs.HasKey(GameEnums.player2))
			{
				
				PlayerPrefs.SetString(GameEnums.player2,"false");
				
			}
			
			if(!PlayerPrefs.HasKey(GameEnums.player3))
			{
				
				PlayerPrefs.SetString(GameEnums.player3,"false");
				
			}
			
			if(!PlayerPrefs.HasKey(GameEnums.player4))
			{
				
				PlayerPrefs.SetString(GameEnums.player4,"false");
				
			}
			
			if(!PlayerPrefs.HasKey(GameEnums.player5))
			{
				
				PlayerPrefs.SetString(GameEnums.player5,"false");
				
			}
			
			if(!PlayerPrefs.HasKey(GameEnums.player6))
			{
				
				PlayerPrefs.SetString(GameEnums.player6,"false");
				
			}
			
			if(!PlayerPrefs.HasKey(GameEnums.player7))
			{
				
				PlayerPrefs.SetString(GameEnums.player7,"false");
				
			}
			
			if(!PlayerPrefs.HasKey(GameEnums.player8))
			{
				
				PlayerPrefs.SetString(GameEnums.player8,"false");
				
			}
			
			if(!PlayerPrefs.HasKey(GameEnums.player9))
			{
				
				PlayerPrefs.SetString(GameEnums.player9,"false");
				
			}
			
			if(!PlayerPrefs.HasKey(GameEnums.player10))
			{
				
				PlayerPrefs.SetString(GameEnums.player10,"false");
				
			}

		// Both counters default to 0 only on first run.
		if(!PlayerPrefs.HasKey(GameEnums.bloodyPathPref))
		{
			PlayerPrefs.SetInt(GameEnums.bloodyPathPref,0);
			
		}

		if(!PlayerPrefs.HasKey(GameEnums.shieldPrif))
		{
			PlayerPrefs.SetInt(GameEnums.shieldPrif,0);
			
		}




		// Fade-in starts 3 seconds after load. With the tween delays, Play shows from 3.2 s, the
		// title from 4.2 s, and the rest from 4.4 s, each taking 0.5 s.
		Invoke("makeAlpha",3f);
	}

	void makeAlpha()
	{
		iTween.FadeTo(title.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.5, //What time in secs to end that too
			"delay", 1.2, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(PlayBtn.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.5, //What time in secs to end that too
			"delay", 0.2, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(SettingsBtn.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.5, //What time in secs to end that too
			"delay", 1.4, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(storeBtn.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.5, //What time in secs to end that too
			"delay", 1.4, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(moreGames.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.5, //What time in secs to end that too
			"delay", 1.4, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		// Set when the fades are scheduled, not when they finish. Before this, releases leave
		// button colors alone.
		animationDone = true;
	}
	
	// Update is called once per frame
	void Update () {
		// Needs a camera tagged MainCamera. The ray reaches 100 units, and buttons need colliders
		// whose names match exactly, including "Moregames".
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

		RaycastHit hit;
		if (Physics.Raycast(ray, out hit, 100f))
		{
			// A press dims the hit button to 0.6 grey at 0.6 alpha and plays the click sound.
			if(Input.GetMouseButtonDown(0))
			{
				if(hit.transform.name == "PlayBtn")
				{
					print("buttontap");
					PlayBtn.renderer.material.color = new Color(0.6f,0.6f,0.6f,0.6f);
					SoundManager.mee.playButtonSound();
				}
				if(hit.transform.name == "SettingsBtn")
				{
					print("buttontap");
					SettingsBtn.renderer.material.color = new Color(0.6f,0.6f,0.6f,0.6f);
					SoundManager.mee.playButtonSound();
				}
				if(hit.transform.name == "storeBtn")
				{
					print("buttontap");
					storeBtn.renderer.material.color = new Color(0.6f,0.6f,0.6f,0.6f);
					SoundManager.mee.playButtonSound();
				}
				if(hit.transform.name == "Moregames")
				{
					print("buttontap");
					moreGames.renderer.material.color = new Color(0.6f,0.6f,0.6f,0.6f);
					SoundManager.mee.playButtonSound();
				}
			}

			// The release is checked on its own, so releasing over a button triggers it even if
			// the press began elsewhere. The scene loads 0.5 seconds later. "Moregames" only logs.
			if(Input.GetMouseButtonUp(0))
			{
				if(hit.transform.name == "PlayBtn")
				{
					print("buttontap");
					Invoke("playInvoke",0.5f);
				}
				if(hit.transform.name == "SettingsBtn")
				{
					print("buttontap");
					Invoke("settingsInvoke",0.5f);
				}
				if(hit.transform.name == "storeBtn")
				{
					print("buttontap");
					Invoke("storeInvoke",0.5f);
				}
				if(hit.transform.name == "Moregames")
				{
					print("buttontap");
				}
			}
		}

		// Any release, on a button or not, restores all four buttons to full white.
		if(Input.GetMouseButtonUp(0) && animationDone)
		{
			print("============");

			PlayBtn.renderer.material.color = new Color(1,1,1,1);
			SettingsBtn.renderer.material.color = new Color(1,1,1,1);
			storeBtn.renderer.material.color = new Color(1,1,1,1);
			moreGames.renderer.material.color = new Color(1,1,1,1);
		}
	}

	void playInvoke()
	{
		// Play and store both go through the Loading scene, each to its own scene.
		Loading_RS.levelName="SelectCharacter";
		Application.LoadLevel("Loading");
	}
	void settingsInvoke()
	{
		Application.LoadLevel("SettingsPage");
	}
	void storeInvoke()
	{
		Loading_RS.levelName="Store";
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Click flash: alpha dips to 0.3 over 0.15 seconds, then rises back to 1 from 0.2 s, finishing
	/// at 0.35 s.
	/// </summary>
	public static void clickAnim(GameObject guiTxt , float XX , float YY)
	{
		iTween.FadeTo(guiTxt.gameObject, iTween.Hash(
			"alpha", 0.3, //To which alpha you want to change a GameObject
			"time", 0.15, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(guiTxt.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.15, //What time in secs to end that too
			"delay", 0.2, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
	}
}
