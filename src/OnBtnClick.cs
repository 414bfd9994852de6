/*
 * Routes a mouse press on a menu object to an action picked by that object's name. Arrow objects
 * slide a shared "Levels" or "Dino" object between fixed x stops with iTween, and other names load
 * scenes, start GoogleIAB purchases or call GameConfigs.mee.ShowMoreGames. Dino and level objects
 * write the choice into PlayerPrefs under MyGameprefs keys, put the destination in
 * Loading_RS.levelName and open the Loading scene. Unlock state is read back from PlayerPrefs, as
 * the string "true" per dino and as an integer count for levels. Every name test runs on each
 * press, but only the one equal to the object's name acts.
 */
using UnityEngine;
using Prime31;
/// <summary>
/// Has no fields and keeps no state between presses, so the same component can sit on every button,
/// and the GameObject's name alone chooses what a press does.
/// </summary>
public class OnBtnClick : MonoBehaviour
{
    void Start()
    {

    }
    /// <summary>
    /// Unity calls this when the mouse button goes down over this object's collider, so a button
    /// without a collider never reaches it. Names are compared with ==, an exact, case-sensitive
    /// match, so renaming an object in the scene disconnects it from its branch without any error.
    /// </summary>
    void OnMouseDown()
    {
       

        // Pages the Levels object toward more negative x over the stops 0, -20, -40 and -60. At
        // -20, for example, only the second test matches, and the object springs to -40 over half
        // a second. At -60 no test matches, so the press does nothing, and that is what stops
        // paging past the last stop.
        if (this.gameObject.name == "Rarrow")
        {
            // GameObject.Find returns null when no active object is named Levels, and the next
            // line would then throw, so the scene must contain that object.
            GameObject ButtonObj = GameObject.Find("Levels");
            // The tests are exact float comparisons with the stops. A press made while the spring
            // tween is still moving the object, with x between two stops, matches no test and is
            // ignored.
            if (ButtonObj.transform.position.x == 0)
            {
                // iTween.Hash takes alternating keys and values. Here x is the target x, time is
                // half a second and spring easing overshoots before it settles. Only x is given,
                // so y and z are left where they are.
                iTween.MoveTo(ButtonObj, iTween.Hash("x", -20, "time", .5f, "easeType", iTween.EaseType.spring));
            }
            if (ButtonObj.transform.position.x == -20)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", -40, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == -40)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", -60, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
        }
        // Mirror of Rarrow, stepping back toward x = 0. For example, -60 goes to -40 and -20 goes
        // to 0. At 0 no test matches, so the first stop is the left limit.
        if (this.gameObject.name == "Larrow")
        {
            GameObject ButtonObj = GameObject.Find("Levels");
            if (ButtonObj.transform.position.x == -20)
            {
                iTween.MoveTo(ButtonObj, iTween.Hash("x", 0, "time", .5f, "easeType", iTween.EaseType.spring));
            }
            if (ButtonObj.transform.position.x == -40)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", -20, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == -60)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", -40, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
        }
        // Application.LoadLevel replaces the current scene by name, so each named scene must be in
        // the build settings. The switch happens after this frame, so the remaining name tests
        // still run, though none of them can match.
        if (this.gameObject.name == "Play")
        {
            Application.LoadLevel("DinoSelection");
        }
        if (this.gameObject.name == "Settings")
        {
            Application.LoadLevel("Settings");
        }
        if (this.gameObject.name == "Store")
        {
            Application.LoadLevel("Store");
        }
        if (this.gameObject.name == "Home")
        {
            Application.LoadLevel("MenuNew");
        }
        // Relies on the static GameConfigs.mee having been assigned before any press reaches this
        // branch.
        if (this.gameObject.name == "More")
        {

            GameConfigs.mee.ShowMoreGames();
            Debug.Log("more....");

        }
        // Opens LevelSelection directly and writes no PlayerPrefs. The dino buttons below reach
        // the same scene through the Loading scene instead.
        if (this.gameObject.name == "Next")
        {
            Application.LoadLevel("LevelSelection");
        }
        // Starts an in-app purchase through GoogleIAB for this product id. Nothing in this method
        // waits for the result or records ownership.
        if (this.gameObject.name == "Noads")
        {
            GoogleIAB.purchaseProduct("com.pelleno.jurassicdino.noads");
            Debug.Log("Noads....");
        }
        if (this.gameObject.name == "Restore")
        {

            Debug.Log("restore....");
        }
        
        // Each unlock button passes its own product id and otherwise follows the Noads pattern.
        if (this.gameObject.name == "UnlockLevels")
        {
            GoogleIAB.purchaseProduct("com.pelleno.jurassicdino.unlocklevels");
            Debug.Log("levels....");
        }
        if (this.gameObject.name == "UnlockDinos")
        {
            GoogleIAB.purchaseProduct("com.pelleno.jurassicdino.unlockdinos");
            Debug.Log("dinos....");
        }
        if (this.gameObject.name == "UnlockAll")
        {
            GoogleIAB.purchaseProduct("com.pelleno.jurassicdino.unlockall");
            Debug.Log("alllevels&dinos....");
        }

        // Moves the Dino object toward larger x, the opposite direction to Rarrow, in steps of 15.
        // There are nine stops, from 0 to 120. At 45, for example, only the 45 test matches, and
        // the object tweens to 60. At 120 nothing matches, so the object stays put.
        if (this.gameObject.name == "R_Arrow")
        {
            GameObject ButtonObj = GameObject.Find("Dino");
            if (ButtonObj.transform.position.x == 0)
            {

                iTween.MoveTo(ButtonObj, iTween.Hash("x", 15, "time", .5f, "easeType", iTween.EaseType.spring));
            }
            if (ButtonObj.transform.position.x == 15)
            {
                {

                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 30, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 30)
            {
                {

                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 45, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 45)
            {
                {

                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 60, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 60)
            {
                {

                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 75, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 75)
            {
                {

                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 90, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 90)
            {
                {

                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 105, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 105)
            {
                {

                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 120, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
        }
        // Reverse of R_Arrow: each press lowers x by 15, for example from 30 to 15, and at 0 it
        // stops. The object must be named exactly L_Arrpw for this branch to run.
        if (this.gameObject.name == "L_Arrpw")
        {
            // Uses the same Dino object as R_Arrow, so both arrows share one position as their
            // state.
            GameObject ButtonObj = GameObject.Find("Dino");
            if (ButtonObj.transform.position.x == 15)
            {
                iTween.MoveTo(ButtonObj, iTween.Hash("x", 0, "time", .5f, "easeType", iTween.EaseType.spring));
            }
            if (ButtonObj.transform.position.x == 30)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 15, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 45)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 30, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 60)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 45, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 75)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 60, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 90)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 75, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 105)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 90, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
            if (ButtonObj.transform.position.x == 120)
            {
                {
                    iTween.MoveTo(ButtonObj, iTween.Hash("x", 105, "time", .5f, "easeType", iTween.EaseType.spring));
                }
            }
        }

        // The first dino has no unlock check. Every press stores SelectedDino = 1 and heads to
        // level selection.
        if (this.gameObject.name == "01_RaptorMesh")
        {
            PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 1);
            // The destination is left in the static Loading_RS.levelName, and the Loading scene is
            // opened rather than LevelSelection itself. The field is set before LoadLevel, so it
            // already holds the destination when the scene switches.
            Loading_RS.levelName = "LevelSelection";
            Application.LoadLevel("Loading");
        }
        // Dinos 2 to 9 act only when their UnLckDino key holds exactly the string "true". A key
        // that was never set reads back as GetString's default and fails the test, so a dino never
        // marked unlocked ignores the press.
        if (this.gameObject.name == "02_ParasaurolophusHurt")
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "true")
            {
                // Only this dino also hides a lock object through Dinolocks.instance before its
                // number is stored and the scene changes.
                Dinolocks.instance.lock2.gameObject.SetActive(false);
                // SelectedDino is stored as the dino's number, 1 to 9, matching the prefix of its
                // object name.
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 2);
                Loading_RS.levelName = "LevelSelection";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "03_TriceraTops")
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "true")
            {
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 3);
                Loading_RS.levelName = "LevelSelection";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "04_Velociraptor")
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "true")
            {
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 4);
                Loading_RS.levelName = "LevelSelection";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "05_Tiranosaurs")
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "true")
            {
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 5);
                Loading_RS.levelName = "LevelSelection";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "06_Allosaurus")
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino6) == "true")
            {
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 6);
                Loading_RS.levelName = "LevelSelection";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "07_Carnotaurus")
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino7) == "true")
            {
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 7);
                Loading_RS.levelName = "LevelSelection";
                Application.LoadLevel("Loading");
            }
        }
        // The name here ends with a space, so the scene object's name must end with the same space
        // for this branch to match.
        if (this.gameObject.name == "08_Spinosaurus ")
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino8) == "true")
            {
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 8);
                Loading_RS.levelName = "LevelSelection";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "09_Trex")
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino9) == "true")
            {
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 9);
                Loading_RS.levelName = "LevelSelection";
                Application.LoadLevel("Loading");
            }
        }

        // Level 1 needs no unlock. It always writes GameTheme = 1 and Current1Level = 1, then goes
        // to City_Theme through the Loading scene.
        if (this.gameObject.name == "Level1")
        {
            print("1");
            // Every level branch in this method writes GameTheme = 1 and pairs it with the
            // City_Theme scene.
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            PlayerPrefs.SetInt(MyGameprefs.Current1Level, 1);

            Loading_RS.levelName = "City_Theme";
            Application.LoadLevel("Loading");
        }
        // Levels 2 to 20 share one rule: level n loads only when UnLckLevels1 is at least n. With
        // UnLckLevels1 = 5, for example, Level5 loads and Level6 does nothing. A missing key reads
        // as 0 from GetInt, so every level past the first is refused.
        if (this.gameObject.name == "Level2")
        {
            Debug.Log("2");
            // GameTheme is written before the unlock check, so even a refused press leaves
            // GameTheme at 1.
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 2)
            {
                // Current1Level changes only after the check passes, so a refused press keeps the
                // previously stored level.
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 2);
                // Same hand-off as the dinos: the destination goes into Loading_RS.levelName, and
                // the Loading scene is the one actually opened.
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level3")
        {
            Debug.Log("3");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 3)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 3);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level4")
        {
            Debug.Log("4");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 4)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 4);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level5")
        {
            Debug.Log("5");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 5)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 5);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level6")
        {
            Debug.Log("6");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 6)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 6);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level7")
        {
            Debug.Log("7");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 7)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 7);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level8")
        {
            Debug.Log("8");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 8)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 8);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level9")
        {
            Debug.Log("9");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 9)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 9);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level10")
        {
            Debug.Log("10");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 10)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 10);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level11")
        {
            Debug.Log("11");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 11)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 11);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level12")
        {
            Debug.Log("12");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 12)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 12);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level13")
        {
            Debug.Log("13");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 13)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 13);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level14")
        {
            Debug.Log("14");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 14)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 14);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level15")
        {
            Debug.Log("15");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 15)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 15);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level16")
        {
            Debug.Log("16");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 16)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 16);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level17")
        {
            Debug.Log("17");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 17)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 17);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level18")
        {
            Debug.Log("18");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 18)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 18);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        if (this.gameObject.name == "Level19")
        {
            Debug.Log("19");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 19)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 19);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }
        // Level20 is the highest level with a branch. A button named for a higher level would
        // match no test, and pressing it would do nothing.
        if (this.gameObject.name == "Level20")
        {
            Debug.Log("20");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 20)
            {
                PlayerPrefs.SetInt(MyGameprefs.Current1Level, 20);
                Loading_RS.levelName = "City_Theme";
                Application.LoadLevel("Loading");
            }
        }

    }
}
