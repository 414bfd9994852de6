/*
 * Runs the main menu's intro. It tweens the title and three buttons into place, writes default
 * progress values into PlayerPrefs for any key not yet stored, and schedules an ad call 1.2
 * seconds later. The defaults run on every start but only fill missing keys, so saved values are
 * not overwritten.
 */
using UnityEngine;

public class menuanim : MonoBehaviour 
{
	public GameObject tittle;
	public GameObject play;
	public GameObject settings;
	public GameObject store;

	// Use this for initialization
	void Start () 
	{
		iTween.ScaleFrom(tittle.gameObject,
		                 
		                 iTween.Hash(
			"x",0,
			"y",0,
			"time",0.5,
			"delay",0.4,
			"easeType",iTween.EaseType.spring));
		iTween.MoveFrom(play.gameObject,
		                iTween.Hash(
		     "y",-10,
		     "time",0.5,
		     "delay",0.9,
		     "easeType",iTween.EaseType.spring));
		// Although settings is tweened before store in code, its 1.8 s delay makes it arrive last:
		// the order on screen is title 0.4, play 0.9, store 1.4, settings 1.8.
		iTween.MoveFrom(settings.gameObject,
		                iTween.Hash(
		     "y",-10,
		     "time",0.5,
		     "delay",1.8,
		     "easeType",iTween.EaseType.spring));
		iTween.MoveFrom(store.gameObject,
		                iTween.Hash(
		    
		     "y",-10,
		     "time",0.5,
		     "delay",1.4,
		     "easeType",iTween.EaseType.spring));
		
		// Each dino flag is stored as the string "false", not an int, so it has to be read back
		// with GetString and compared as text.
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino2))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino2, "false");
		}
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino3))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino3, "false");
		}
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino4))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino4, "false");
		}
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino5))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino5, "false");
		}
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino6))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino6, "false");
		}
        if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino7))
        {
            PlayerPrefs.SetString(MyGameprefs.UnLckDino7, "false");
        }
		 if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino8))
        {
            PlayerPrefs.SetString(MyGameprefs.UnLckDino8, "false");
        }
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckDino9))
        {
            PlayerPrefs.SetString(MyGameprefs.UnLckDino9, "false");
        }
		// A first run starts both level counters at 1; failscene's Retry needs UnLckLevels1 of at
		// least 1 to load anything.
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckLevels1))
        {
            PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,1);
        }
		if (!PlayerPrefs.HasKey(MyGameprefs.UnLckLevels2))
        {
            PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2,1);
        }
		
		// Invoke finds the method by its name string, so renaming showAd without updating this
		// string stops the call.
		Invoke("showAd",1.2f);
	}
	void showAd()
	{
		// GameConfigs.mee must already exist when this fires, 1.2 s after Start.
		GameConfigs.mee.ShowAd();
	}
}
