using UnityEngine;
using System;

/// <summary>
/// Shows lock state and turns a tap on an unlocked level button into the chosen level.
/// </summary>
public class levelbtnlocks : MonoBehaviour {

    public GameObject[] Btn_LevelsC;
    public Sprite LockedTexture;
    public Sprite UnLockedTexture;
    int UnLckLevelCount;

	// Use this for initialization
	void Start () {
        
	
	}
   
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Each level button's renderer shows its own lock state: with a count of 3, buttons 0 to 2
    /// show unlocked.
    /// </summary>
    void LevelCheck()
    {
        UnLckLevelCount = PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1);
		print(string.Empty+PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
        for (int i = 0; i < 25; i++)
        {

            if (i <= UnLckLevelCount-1)
            {
                Btn_LevelsC[i].GetComponent<SpriteRenderer>().sprite = UnLockedTexture;
            }
            else
            {
				
                Btn_LevelsC[i].GetComponent<SpriteRenderer>().sprite = LockedTexture;
            }
        }
    }
    void ButtonEventDown(Vector3 Pos)
    {
        // cUI function on Event DOWN           
        for (int i = 0; i < 25; i++)
        {
           
            // Btn_LevelsC needs at least 25 entries. With a count of 3, only buttons 0 to 2
            // respond.
            if (Btn_LevelsC[i].guiTexture.GetScreenRect().Contains(Pos) && UnLckLevelCount > i)
            {
                GameManagerNew.unLockCrocodileCount++;
                print("This is level Button Down");
                // The stored level is 1-based: button 0 saves level 1.
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, i + 1);
                GameManagerNew.Instance.btnClick = UiPage.DinosaurSelectionPage;

            }

        }
    }
}
