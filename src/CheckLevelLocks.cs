/*
 * Hides the lock objects of unlocked levels when the scene starts. Start reads the stored count of
 * unlocked levels, writing 1 first if none is stored. The switch then deactivates every lock from
 * Lock2 up to that count, so level 1 has no lock of its own. The lock fields are public and never
 * assigned in this code, so they must be set on the component for every case that uses them. Start
 * never raises the stored count and never re-enables a lock.
 */
using UnityEngine;

public class CheckLevelLocks : MonoBehaviour {

	/// <summary>
	/// Lock objects for levels 2 to 20; there is no Lock1. SetActive is called directly on each
	/// field the matching case touches, so an unassigned field in that range throws when its line
	/// is reached.
	/// </summary>
	public GameObject Lock2, Lock3, Lock4, Lock5, Lock6, Lock7, Lock8, Lock9, Lock10, 
	Lock11, Lock12, Lock13, Lock14, Lock15, Lock16, Lock17, Lock18, Lock19, Lock20;
	// Use this for initialization
	void Start () 
	{
		// On a first run this seeds one unlocked level, so the read below has a defined value and
		// lands in case 1.
		if (PlayerPrefs.HasKey (MyGameprefs.UnLckLevels1) == false)
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,1);
		}
		// This is read back after seeding, so a fresh install yields 1 rather than GetInt's
		// default of 0.
		int Number = PlayerPrefs.GetInt (MyGameprefs.UnLckLevels1);
		// Case n hides Lock2 through Lock n. A stored value below 1 or above 20 matches no case,
		// so every lock stays visible.
		switch(Number)
		{
		// Only level 1 is open, so no lock changes; the log just records which case ran.
		case 1:
			Debug.Log("1 Level Unlocked");

			break;
		case 2:
			// C# cases do not fall through, so each case repeats every lower lock instead of
			// relying on the case before it.
			Lock2.SetActive(false); 
			break;
		case 3: 
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			break;
		// For example, a stored 4 hides Lock2, Lock3 and Lock4, while Lock5 to Lock20 stay active.
		case 4:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			break;
		case 5:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			break;
		case 6:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false);  
			break;
		case 7:

			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			break;
		case 8: 
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			break;
		case 9: 
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			break;
		// With a stored 10, the nine locks Lock2 to Lock10 are hidden, leaving the ten from Lock11
		// to Lock20 shown.
		case 10:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			break;
		case 11:
			
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			Lock11.SetActive(false); 
			break;
		case 12:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			Lock11.SetActive(false); 
			Lock12.SetActive(false);
			break;
		case 13:
			
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			Lock11.SetActive(false); 
			Lock12.SetActive(false);
			Lock13.SetActive(false);
			break;
		case 14:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			Lock11.SetActive(false); 
			Lock12.SetActive(false);
			Lock13.SetActive(false);
			Lock14.SetActive(false); 
			break;
		case 15:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			Lock11.SetActive(false); 
			Lock12.SetActive(false);
			Lock13.SetActive(false);
			Lock14.SetActive(false);
			Lock15.SetActive(false); 
			break;
		case 16:
			
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			Lock11.SetActive(false); 
			Lock12.SetActive(false);
			Lock13.SetActive(false);
			Lock14.SetActive(false);
			Lock15.SetActive(false); 
			Lock16.SetActive(false);
			break;
		case 17:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			Lock11.SetActive(false); 
			Lock12.SetActive(false);
			Lock13.SetActive(false);
			Lock14.SetActive(false);
			Lock15.SetActive(false); 
			Lock16.SetActive(false);
			Lock17.SetActive(false);
			break;
		case 18:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			Lock11.SetActive(false); 
			Lock12.SetActive(false);
			Lock13.SetActive(false);
			Lock14.SetActive(false);
			Lock15.SetActive(false); 
			Lock16.SetActive(false);
			Lock17.SetActive(false);
			Lock18.SetActive(false);
			break;
		case 19:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			Lock11.SetActive(false); 
			Lock12.SetActive(false);
			Lock13.SetActive(false);
			Lock14.SetActive(false);
			Lock15.SetActive(false); 
			Lock16.SetActive(false);
			Lock17.SetActive(false);
			Lock18.SetActive(false);
			Lock19.SetActive(false);
			break;
		// All nineteen locks are hidden here. Adding a level 21 needs a new Lock21 field and a
		// case 21 that repeats Lock2 to Lock20 as well.
		case 20:
			Lock2.SetActive(false); 
			Lock3.SetActive(false);
			Lock4.SetActive(false); 
			Lock5.SetActive(false);
			Lock6.SetActive(false); 
			Lock7.SetActive(false);
			Lock8.SetActive(false);
			Lock9.SetActive(false); 
			Lock10.SetActive(false);
			Lock11.SetActive(false); 
			Lock12.SetActive(false);
			Lock13.SetActive(false);
			Lock14.SetActive(false);
			Lock15.SetActive(false); 
			Lock16.SetActive(false);
			Lock17.SetActive(false);
			Lock18.SetActive(false);
			Lock19.SetActive(false);
			Lock20.SetActive(false); 
			break;

		}
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
