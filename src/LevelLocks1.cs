/*
 * Hides the scene objects Lock11 to Lock20 whose level is at or below the stored unlocked count,
 * which defaults to 1.
 */
using UnityEngine;

public class LevelLocks1 : MonoBehaviour {

	// Use this for initialization
	void Start () {

		if (PlayerPrefs.HasKey (MyGameprefs.UnLckLevels1) == false)
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,1);
		}
		int Number = PlayerPrefs.GetInt (MyGameprefs.UnLckLevels1);
		for (int Level =11 ; Level<= 20 ; Level++) 
		{
			GameObject Lock = GameObject.Find("Lock"+Level);
			
			if(Number >= Level)
			{
				Lock.SetActive(false);		
			}
		}


	}
}
