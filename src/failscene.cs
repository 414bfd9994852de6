/*
 * Handles clicks on the level-fail screen. When the object named Retry is clicked, it reads the
 * stored unlocked-level count. If that count is at least 1, it logs, sets the static
 * Loading_RS.levelName to City_Theme and loads the Loading scene, so the target must be set before
 * that load. Home and More are public and can serve as UI button callbacks: Home goes straight to
 * Menu and More only logs.
 */
using UnityEngine;



public class failscene : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider, so without a
	/// collider the Retry click never arrives.
	/// </summary>
	void OnMouseDown()
	{
        // Any other object name ignores the click.
        if (this.gameObject.name == "Retry")
        {

             // GetInt returns 0 when the key is missing, so with no saved count, or a count below
             // 1, none of the branches runs and the scene stays. Each test reads PlayerPrefs
             // afresh, and of the chained tests only the first one that holds runs.
             if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 1)
            {
                // Log text only; it plays no part in which scene loads.
                Debug.Log("Level01");
                // A static field keeps its value across the scene load that follows.
                Loading_RS.levelName = "City_Theme";
                // Loads the Loading scene by name; that scene must be in the build settings for
                // the load to succeed.
                Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 2)
            {
                 // Same action as the branch above: no Current1Level write, target City_Theme.
                 Debug.Log("Level02");
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
              
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 3)
            {
                 Debug.Log("Level03");
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 4)
            {
                 Debug.Log("Level04");
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 5)
            {
                 Debug.Log("Level05");
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 6)
            {
                 Debug.Log("Level06");
				// This branch and each one below it also writes its own number to Current1Level
				// before loading; here the value is 6.
				PlayerPrefs.SetInt(MyGameprefs.Current1Level, 6);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
               
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 7)
            {
                 Debug.Log("Level07");
				PlayerPrefs.SetInt(MyGameprefs.Current1Level, 7);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 8)
            {
                 Debug.Log("Level08");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 8);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 9)
            {
                 Debug.Log("Level09");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 9);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 10)
            {
                 Debug.Log("Level10");
				 // Writes 10 to Current1Level, then loads City_Theme like every other branch.
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 10);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 11)
            {
                 Debug.Log("Level11");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 11);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 12)
            {
                 Debug.Log("Level12");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 12);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 13)
            {
                 Debug.Log("Level13");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 13);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 14)
            {
                 Debug.Log("Level14");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 14);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 15)
            {
                 Debug.Log("Level15");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 15);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 16)
            {
                 Debug.Log("Level16");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 16);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 17)
            {
                 Debug.Log("Level17");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 17);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 18)
            {
                 Debug.Log("Level18");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 18);
				 // Every branch uses the same scene name, City_Theme, whatever the level number.
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
               
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 19)
            {
                Debug.Log("Level19");
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 19);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
            else if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 20)
            {
                Debug.Log("Level20");
				 // The last test in the chain, at 20; its branch writes 20 to Current1Level.
				 PlayerPrefs.SetInt(MyGameprefs.Current1Level, 20);
				 Loading_RS.levelName = "City_Theme";
                 Application.LoadLevel("Loading");
                
            }
        }
		
	}
	/// <summary>
	/// Public with no parameters, so it can be wired to a UI button's click event.
	/// </summary>
	public void Home()
	{
		// Skips the Loading scene and leaves Loading_RS.levelName unchanged.
		Application.LoadLevel ("Menu");
	}
	public void More()
	{
		// Log only; nothing else happens.
		Debug.Log ("more...");
	}
}
