/*
 * Runs the in-game HUD and overlay screens of a Unity scene. It sizes texts to the screen width,
 * then each frame polls Escape and mouse button 0 and hit-tests GUITexture rects, fading and
 * moving overlay elements with iTween. Pausing fades the pause menu in and zeroes Time.timeScale
 * one second later through TimeOff; resuming cancels that and restores 1. Buttons split press from
 * release: ButtonEventDown arms a flag and dims the button, and ButtonEventUp acts only if the
 * release is over the same armed button. Level end runs through the public LevelCompleteIn,
 * LevelFailIn and TimesUpIn. A scene named "City_Theme" selects the City scripts, and other names
 * mostly select the Forest ones.
 */
using UnityEngine;

public class PlayArea : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the instance being woken, so it stays null before any PlayArea has awoken
    /// and holds the last one to wake if several exist.
    /// </summary>
    public static PlayArea myScript;

    public GUIText Text_Time;
    public GUIText Text_Score;
    public GUIText Text_TargetCount;
    public GUIText Text_TargetDone;

    public GUITexture PausePanel;
    public GUITexture TtlPause;
    public GUITexture Btn_Pause;
    public GUITexture Btn_Resume;
    public GUITexture Btn_Retry;
    public GUITexture Btn_Home;
    public GUITexture Btn_Mg;

    public GUITexture Btn_JoyStic1;
    public GUITexture Btn_JoyStic2;
    public GUITexture Btn_JoyStic3;
    public GUITexture Btn_JoyStic4;
    public GUITexture Btn_Jump;


    public GUITexture BlackPNG;
    public GUITexture TimePanel;
    public GUITexture ScorePanel;
    public GUITexture TargetPanel;

    //LevelComplete
    public GUITexture Ttl_LC;
    public GUITexture Panel_LC;
    public GUITexture Stars1;
    public GUITexture Stars2;
    public GUITexture Stars3;
    public GUITexture ScorePanle;
    public GUITexture Btn_Retry_Lc;
    public GUITexture Btn_Home_Lc;
    public GUITexture Btn_Mg_LC;
    public GUITexture PopUpLevelComplete;
    public GUIText Text_Score_Lc;
    public GUIText Text_Total_Lc;
    public GUIText Text_Time_Lc;
    public GUITexture Btn_Fb;
    public GUITexture Btn_Wtsap;
    public GUITexture Btn_Fbm;
    public GUITexture Btn_Tw;
    public GUITexture Btn_Cam;
    public GUITexture Btn_Share;
    public GUITexture Btn_RateUs;
    /// <summary>
    /// Both start true, unlike the fail-popup flags, so the first release over these buttons counts
    /// even without a press here; every ButtonEventUp then sets them to false.
    /// </summary>
    public bool Is_Btn_Retry_Lc = true;
    public bool Is_Btn_Home_Lc = true;

    //LevelFail
    public GUITexture Ttl_Lf;
    public GUITexture Panel_Lf;

    public GUITexture StarsAll;
    public GUITexture Btn_Retry_LF;
    public GUITexture Btn_Home_LF;
    public GUITexture Btn_Mg_LF;
    public GUITexture PopUpLevelFail;
    bool isLevelFail;
    bool isLevelComplete;
    /// <summary>
    /// Armed by a press in ButtonEventDown and read on release in ButtonEventUp, which clears them
    /// whether or not the button acted.
    /// </summary>
    bool Is_Btn_Retry_LF;
    bool Is_Btn_Home_LF;
    bool Is_Btn_Mg_LF;
    public GameObject MissionsTask;
    public GUITexture Panel_Task;
    /// <summary>
    /// True only between a press on the task panel and the next release; a release over the panel
    /// with this set starts the game.
    /// </summary>
    public bool Is_Panel_Task;
    /// <summary>
    /// Stays false until the task panel is released, and the Pause button is ignored until then.
    /// </summary>
    public bool Is_GameStarted;
    public GUITexture Ttl_TimesUp;
    public GameObject Sound_TimeUp;
    public GameObject Sound_LevelComp;
    public GameObject Sound_LevelFail;
    public GameObject tray;
    public GameObject helpopup;
    /// <summary>
    /// Read from PlayerPrefs in Start; the value 1 hides all target UI there and blanks the target
    /// text every frame in Update.
    /// </summary>
    float gameMode;

    public GUIText Head_Score;
    public GUIText Head_TotScore;

    private int count;
    void Awake()
    {
        myScript = this;
    }
    void Start()
    {
        // The unlock count is seeded with 1 only when the key is absent, so a stored value is
        // never reset here.
        if (PlayerPrefs.HasKey(MyGameprefs.UnLckLevels1) == false)
        {
            PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, 1);
        }
        isLevelFail = false;
        isLevelComplete = false;
        //Text
        Text_Time.fontSize = Screen.width / 30;
        Text_Score.fontSize = Screen.width / 30;
        Text_TargetCount.fontSize = Screen.width / 30;
        Text_TargetDone.fontSize = Screen.width / 30;
        Text_Score_Lc.fontSize = Screen.width / 25;
        Text_Total_Lc.fontSize = Screen.width / 25;
        Text_Time_Lc.fontSize = Screen.width / 35;
        Head_Score.fontSize = Screen.width / 25;
        Head_TotScore.fontSize = Screen.width / 25;
        // Mode is taken from GameTimerHandler here. The same joystick fade to 0.25 after 0.5 s
        // also runs in ButtonEventUp when the task panel is released.
        if (GameTimerHandler.myScript.gameMode == 1)
        {
            iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0.25, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
            iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0.25, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
        }
        // GetInt gives 0 for a missing key, so with no stored mode the target UI stays visible.
        gameMode = PlayerPrefs.GetInt(MyGameprefs.GameMode);
        // Mode 1 hides the target panel and texts, the tray, the missions object and the help
        // popup for the whole level.
        if (gameMode == 1)
        {
            TargetPanel.enabled = false;
            Text_TargetCount.text = "";
            Text_TargetDone.text = "";
            tray.gameObject.SetActive(false);
            MissionsTask.gameObject.SetActive(false);
            helpopup.gameObject.SetActive(false);
        }
    }
    void Update()
    {
        // Escape switches only between IngamePage and PausePage; on any other page it does
        // nothing.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            switch (GameManagerNew.Instance.btnClick)
            {
                case UiPage.IngamePage:
                    GameManagerNew.Instance.btnClick = UiPage.PausePage;
                    PauseIn();
                    // The freeze waits one second so the staggered pause fades can finish first.
                    // The last one ends at 0.7 s (0.5 delay plus 0.2 time), and tweens stop once
                    // timeScale is 0.
                    Invoke("TimeOff", 1f);
                    break;
                case UiPage.PausePage:
                    GameManagerNew.Instance.btnClick = UiPage.IngamePage;
                    // A TimeOff still pending from the pause is cancelled, and timeScale goes back
                    // to 1 before PauseOut, so its tweens and the game run again.
                    CancelInvoke("TimeOff");
                    Time.timeScale = 1f;
                    PauseOut();
                    break;
            }
        }

        if (Input.GetMouseButtonDown(0))
        {
            ButtonEventDown(Input.mousePosition);
        }

        if (Input.GetMouseButtonUp(0))
        {
            ButtonEventUp(Input.mousePosition);
        }

        // Rebuilt every frame from the task script's counts. City reads CityTaskScript, and any
        // other scene name reads ForestTaskScript.
        if (gameMode != 1)
        {
            if (Application.loadedLevelName == "City_Theme")
            {
                // For example, 3 done of 10 shows "3 / 10".
                Text_TargetCount.text = "" + CityTaskScript.myScript.TargetCountDone + " / " + CityTaskScript.myScript.TargetCount;
            }
            else
                Text_TargetCount.text = "" + ForestTaskScript.myScript.TargetCountDone + " / " + ForestTaskScript.myScript.TargetCount;
        }
        else
        {
            Text_TargetCount.text = "";
        }
    }

    /// <summary>
    /// Each check is independent with no else, so one press is tested against every rect. The pause
    /// buttons stay hit-testable while invisible, which is why Resume, Retry and Home also require
    /// alpha of at least 0.5.
    /// </summary>
    void ButtonEventDown(Vector3 Pos)
    {
        // While the help popup shows, presses are ignored entirely, and ButtonEventUp returns the
        // same way.
        if (HelpPopUp._helpIsDisplayed)
        {
            return;
        }
        // Pause opens only after the task panel has started the game and the tutorial is in its
        // default state.
        if (Btn_Pause.GetScreenRect().Contains(Pos) && Is_GameStarted && HelpPopUp.btnClick == HelpPopUp.TutorialPopUp.defaultState)
        {
            GameManagerNew.Instance.btnClick = UiPage.PausePage;
            PauseIn();
            Invoke("TimeOff", 1f);
        }

        if (Btn_Resume.GetScreenRect().Contains(Pos))
        {
            // PauseIn fades Resume to exactly 0.5, so it responds only once its fade has finished
            // (0.2 delay plus 0.2 time). PauseOut fades it back to 0, which disables it again.
            if (Btn_Resume.guiTexture.color.a >= 0.5f)
            {
                GameManagerNew.Instance.btnClick = UiPage.IngamePage;
                CancelInvoke("TimeOff");
                Time.timeScale = 1f;
                PauseOut();
            }
        }

        if (Btn_Retry.GetScreenRect().Contains(Pos))
        {
            if (Btn_Retry.guiTexture.color.a >= 0.5f)
            {
                // Time.timeScale is global and outlives the scene load, so it is set back to 1
                // before leaving a paused game.
                Time.timeScale = 1f;
                // The current scene is reloaded through the "Loading" scene, which reads
                // Loading_RS.levelName for the scene to load.
                Loading_RS.levelName = Application.loadedLevelName;
                Application.LoadLevel("Loading");
            }
        }

        if (Btn_Home.GetScreenRect().Contains(Pos))
        {
            if (Btn_Home.guiTexture.color.a >= 0.5f)
            {
                // Going home marks the help popup as already shown and routes through "Loading" to
                // "Menu".
                HelpPopUp._popUpshown = true;
                Time.timeScale = 1f;
                Loading_RS.levelName = "Menu";
                Application.LoadLevel("Loading");
            }
        }

        // Its own alpha stays at 0.2 once pressed, so Resume's alpha tells whether the pause menu
        // is showing.
        if (Btn_Mg.GetScreenRect().Contains(Pos) && Btn_Resume.guiTexture.color.a >= 0.5f)
        {
            // The button is dimmed to 0.2 alpha while pressed.
            Btn_Mg.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
            // Moregames
            GameConfigs.mee.ShowMoreGames();
            
            Debug.Log("More games");
        }
        // Pressing the task panel only arms Is_Panel_Task; the action runs on release in
        // ButtonEventUp.
        if (Panel_Task.GetScreenRect().Contains(Pos))
        {
            Is_Panel_Task = true;
        }

        //FailPopUp
        if (Btn_Retry_LF.GetScreenRect().Contains(Pos))
        {
            // Unlike the pause buttons, the fail and complete buttons have no alpha check. A press
            // only arms the flag and dims the button, and the scene change waits for the release.
            GameManagerNew.Instance.btnClick = UiPage.IngamePage;
            Is_Btn_Retry_LF = true;
            Btn_Retry_LF.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
        }
        if (Btn_Home_LF.GetScreenRect().Contains(Pos))
        {
            HelpPopUp._popUpshown = true;
            Is_Btn_Home_LF = true;
            Btn_Home_LF.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
        }
        //Compelte
        if (Btn_Retry_Lc.GetScreenRect().Contains(Pos))
        {
            GameManagerNew.Instance.btnClick = UiPage.IngamePage;
            Is_Btn_Retry_Lc = true;
            Btn_Retry_Lc.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
        }

        if (Btn_Home_Lc.GetScreenRect().Contains(Pos))
        {
            HelpPopUp._popUpshown = true;
            Is_Btn_Home_Lc = true;
            Btn_Home_Lc.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.2f);

        }
        // Share only dims on press; ButtonEventUp restores its alpha to 0.5.
        if (Btn_Share.GetScreenRect().Contains(Pos))
        {
            print("Ingame Share Btn");
            Btn_Share.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.2f);

        }
        if (Btn_RateUs.GetScreenRect().Contains(Pos))
        {
            // Rate Us acts on press, not on release, opening an external page right away.
            Application.OpenURL("http://TelneTo.com");
            print("Ingame Rate Us Btn");
            Btn_RateUs.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.2f);

            
        }
    }

    /// <summary>
    /// A release acts only over a button whose flag was armed by a press. All flags and alphas are
    /// then reset unconditionally, so dragging off a button before releasing cancels it.
    /// </summary>
    void ButtonEventUp(Vector3 Pos)
    {
        if (HelpPopUp._helpIsDisplayed)
        {
            return;
        }
        if (Panel_Task.GetScreenRect().Contains(Pos) && Is_Panel_Task && !HelpPopUp._helpIsDisplayed)
        {
            // From here on the Pause button responds.
            Is_GameStarted = true;
            GameManagerNew.Instance.btnClick = UiPage.IngamePage;
            // The task panel is pressed
            if (Application.loadedLevelName == "City_Theme")
                MissionsTask.GetComponent<CityTaskScript>().TaskOut();
            else if (Application.loadedLevelName == "Forest_Final")
                MissionsTask.GetComponent<ForestTaskScript>().TaskOut();

            iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0.25, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
            iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0.25, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
        }
        // Cleared on every release, so the next start needs a fresh press that begins on the
        // panel.
        Is_Panel_Task = false;

        //FailPopUp
        if (Btn_Retry_LF.GetScreenRect().Contains(Pos) && Is_Btn_Retry_LF)
        {
            // Fail Retry sets MenuScript.retryBtnPress and loads "Menu" directly, not through the
            // "Loading" scene.
            MenuScript.retryBtnPress = true;
            Application.LoadLevel("Menu");
            
        }
        if (Btn_Home_LF.GetScreenRect().Contains(Pos) && Is_Btn_Home_LF)
        {
            HelpPopUp._popUpshown = true;
            Loading_RS.levelName = "Menu";
            Application.LoadLevel("Loading");
        }

        // The fail buttons go back to their resting alpha of 0.5 and lose their armed state.
        Is_Btn_Retry_LF = false;
        Btn_Retry_LF.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_Home_LF = false;
        Btn_Home_LF.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);

        //Compelte
        if (Btn_Retry_Lc.GetScreenRect().Contains(Pos) && Is_Btn_Retry_Lc)
        {

            // Retry on the complete popup moves to the next level while one remains. In City below
            // level 25, level 7 stores Current1Level 8 and loads "Menu" with retryBtnPress set; at
            // 25 or above the current scene index is reloaded instead.
            if (Application.loadedLevelName == "City_Theme")
            {
                if (CityTaskScript.myScript.CurrentLevel >= 25)
                {
                    Loading_RS.levelName = "Menu";
                    Application.LoadLevel(Application.loadedLevel);
                }
                else
                {
                    MenuScript.retryBtnPress = true;
                    PlayerPrefs.SetInt(MyGameprefs.Current1Level, CityTaskScript.myScript.CurrentLevel + 1);
                    Application.LoadLevel("Menu");
                }

            }
            else
            {
                // Forest follows the same rule with a last level of 10, storing CurrentLevel plus
                // one in Current2Level.
                if (ForestTaskScript.myScript.CurrentLevel >= 10)
                {
                    Loading_RS.levelName = "Menu";
                    Application.LoadLevel(Application.loadedLevel);
                }
                else
                {
                    MenuScript.retryBtnPress = true;
                    PlayerPrefs.SetInt(MyGameprefs.Current2Level, ForestTaskScript.myScript.CurrentLevel + 1);
                    Application.LoadLevel("Menu");
                }
            }
        }

        if (Btn_Home_Lc.GetScreenRect().Contains(Pos) && Is_Btn_Home_Lc)
        {
            HelpPopUp._popUpshown = true;

            Loading_RS.levelName = "Menu";
            Application.LoadLevel("Loading");
        }
        // Reset the complete-popup press state the same way as the fail buttons.
        Is_Btn_Retry_Lc = false;
        Btn_Retry_Lc.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_Home_Lc = false;
        Btn_Home_Lc.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);

        // Share and Rate Us are restored every release because their press handling dims them
        // without a flag.
        Btn_Share.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Btn_RateUs.guiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);

    }

    /// <summary>
    /// The menu elements fade to 0.5 in 0.1 s steps from a 0 to a 0.5 delay, while the Pause
    /// button, joysticks and Jump fade to 0 at once. Resume reaching 0.5 is what makes the pause
    /// buttons usable.
    /// </summary>
    void PauseIn()
    {
        iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));

        iTween.FadeTo(BlackPNG.gameObject, iTween.Hash("alpha", 0.25, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));

        iTween.FadeTo(PausePanel.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(TtlPause.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0.1, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Resume.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0.2, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Retry.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0.3, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Home.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0.4, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Mg.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Jump.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));


    }

    /// <summary>
    /// Runs in reverse order with delays from 0.5 down to 0. Joysticks 1 and 2 come back to 0.5,
    /// and 3 and 4 come back to 0.25 after 0.5 s. It relies on timeScale already being 1, or the
    /// tweens would not advance.
    /// </summary>
    void PauseOut()
    {
        iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));

        iTween.FadeTo(BlackPNG.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));

        iTween.FadeTo(PausePanel.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(TtlPause.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0.4, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Resume.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0.3, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Retry.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0.2, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Home.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0.1, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Mg.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha", 0.25, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha", 0.25, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
           
        }
    }

    /// <summary>
    /// Reached only through Invoke one second after a pause. Resume paths call CancelInvoke first,
    /// so resuming within that second does not leave the game frozen.
    /// </summary>
    void TimeOff()
    {
        Time.timeScale = 0;
    }

    /// <summary>
    /// Plays the sound, idles the scene's dino controller, shows the banner and hides all HUD
    /// controls. After two seconds it hands off to LevelUpPopup.
    /// </summary>
    public void LevelCompleteIn()
    {
        Sound_LevelComp.audio.Play();
        if (Application.loadedLevelName == "City_Theme")
            DinoController.myScript.MakeIdle();
        else
            DinoCtrl_F.myScript.MakeIdle();

        iTween.FadeTo(PopUpLevelComplete.gameObject, iTween.Hash("alpha", 1, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Cam.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        Btn_JoyStic1.gameObject.SetActive(false);
        Btn_JoyStic2.gameObject.SetActive(false);
        TimePanel.enabled = false;
        ScorePanel.enabled = false;
        TargetPanel.enabled = false;
        Text_Time.enabled = false;
        Text_Score.enabled = false;
        Text_TargetCount.enabled = false;
        Text_TargetDone.enabled = false;
        Invoke("LevelUpPopup", 2f);
    }

    /// <summary>
    /// CheckUnLocks runs before the "Win" load request, so the unlock pref is written while the
    /// task scripts of this scene can still be read.
    /// </summary>
    public void LevelUpPopup()
    {
        CheckUnLocks();
        Application.LoadLevel("Win");
        iTween.FadeTo(PopUpLevelComplete.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
           
        }
        iTween.FadeTo(BlackPNG.gameObject, iTween.Hash("alpha", 0.35, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Panel_LC.gameObject, iTween.Hash("x", 0.1, "y", 0.14, "time", 0.1f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Panel_LC.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Ttl_LC.gameObject, iTween.Hash("x", 0.29, "y", 0.64, "time", 0.25f, "islocal", true, "delay", 0.3, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(ScorePanle.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Text_Score_Lc.gameObject, iTween.Hash("x", 0.52, "y", 0.68, "time", 0.25f, "islocal", true, "delay", 0.7, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Text_Time_Lc.gameObject, iTween.Hash("x", 0.875, "time", 0.25f, "islocal", true, "delay", 0.9, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Text_Total_Lc.gameObject, iTween.Hash("x", 0.53, "y", 0.55, "time", 0.25f, "islocal", true, "delay", 1.1, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Head_Score.gameObject, iTween.Hash("x", 0.45, "y", 0.68, "z", 150, "time", 0.25f, "islocal", true, "delay", 0.9, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Head_TotScore.gameObject, iTween.Hash("x", 0.417, "y", 0.55, "z", 150, "time", 0.25f, "islocal", true, "delay", 1.1, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Retry_Lc.gameObject, iTween.Hash("x", 0.4, "y", 0.5, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Home_Lc.gameObject, iTween.Hash("x", 0.4, "y", 0.3, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Mg_LC.gameObject, iTween.Hash("x", 0.4, "y", 0.1, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
        if (Application.loadedLevelName == "City_Theme")
        {
            // The popup score is copied as text from the in-game score label of the scene's
            // collider script.
            Text_Score_Lc.text = DinoCollider.myScript.Text_ScoreInGame.text;
        }
        else
            Text_Score_Lc.text = DinoCollider_F.myScript.Text_ScoreInGame.text;
        iTween.MoveTo(Btn_Fb.gameObject, iTween.Hash("x", 0.02, "time", 0.25f, "islocal", true, "delay", 0.8, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Wtsap.gameObject, iTween.Hash("x", 0.02, "time", 0.25f, "islocal", true, "delay", 1.0, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Fbm.gameObject, iTween.Hash("x", 0.02, "time", 0.25f, "islocal", true, "delay", 1.2, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Tw.gameObject, iTween.Hash("x", 0.02, "time", 0.25f, "islocal", true, "delay", 1.4, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_RateUs.gameObject, iTween.Hash("x", 0.02, "time", 0.25f, "islocal", true, "delay", 0.8, "easetype", iTween.EaseType.linear));

        // The ad is shown one second after the popup starts.
        Invoke("levelCompleteAd", 1f);

    }

    /// <summary>
    /// Shows the interstitial through GameConfigs.mee one second after the complete popup.
    /// </summary>
    void levelCompleteAd()
    {
        GameConfigs.mee.ShowAd();
        print("Level Complete Ad Here");

    }
    /// <summary>
    /// Shows the interstitial through GameConfigs.mee one second after the fail popup.
    /// </summary>
    void levelFailAd()
    {
        GameConfigs.mee.ShowAd();
        Debug.Log("Level fail add");
        
    }

    /// <summary>
    /// Sets the Animator integer "PlayCount" to 1 on the three complete buttons; the fail set uses
    /// 1 to animate in and 2 to animate out.
    /// </summary>
    void LCBtnsAnimIn()
    {
        Btn_Retry_Lc.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
        Btn_Home_Lc.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
        Btn_Mg_LC.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
    }

    /// <summary>
    /// Requests the "Fail" scene, then idles the dino and hides the controls. Joystick 1, Jump and
    /// Joystick 2 are deactivated, and LevelFailPopUp follows after 0.2 s.
    /// </summary>
    public void LevelFailIn()
    {
        Sound_LevelFail.audio.Play();
        Debug.Log("fail here....");
        

        Application.LoadLevel("Fail");
        if (Application.loadedLevelName == "City_Theme")
        DinoController.myScript.MakeIdle();
        else 
        DinoCtrl_F.myScript.MakeIdle();
        iTween.FadeTo(PopUpLevelFail.gameObject, iTween.Hash("alpha", 1, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Cam.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        Btn_JoyStic1.gameObject.SetActive(false);
        Btn_Jump.gameObject.SetActive(false);
        Btn_JoyStic2.gameObject.SetActive(false);
        TimePanel.enabled = false;
        ScorePanel.enabled = false;
        TargetPanel.enabled = false;
        Text_Time.enabled = false;
        Text_Score.enabled = false;
        Text_TargetCount.enabled = false;
        Text_TargetDone.enabled = false;
        Invoke("LevelFailPopUp", 0.2f);
        

    }

    public void LevelFailPopUp()
    {
        // The fail banner fades out as the panel appears, and the panel is placed instantly with a
        // move time of 0.
        iTween.FadeTo(PopUpLevelFail.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(BlackPNG.gameObject, iTween.Hash("alpha", 0.25, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Panel_Lf.gameObject, iTween.Hash("x", 0.1, "y", 0.14, "time", 0f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Panel_Lf.gameObject, iTween.Hash("alpha", 0.5, "time", 0.1f, "delay", 0.1, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Ttl_Lf.gameObject, iTween.Hash("x", 0.3, "y", 0.67, "time", 0.1f, "islocal", true, "delay", 0.1, "easetype", iTween.EaseType.linear));
        // The fail buttons slide in together after 0.5 s, stacked at y 0.5, 0.3 and 0.1.
        iTween.MoveTo(Btn_Retry_LF.gameObject, iTween.Hash("x", 0.4, "y", 0.5, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Home_LF.gameObject, iTween.Hash("x", 0.4, "y", 0.3, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Mg_LF.gameObject, iTween.Hash("x", 0.4, "y", 0.1, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));

        Invoke("levelFailAd", 1f);
    }

    void LFBtnsAnimIn()
    {
        Btn_Retry_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
        Btn_Home_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
        Btn_Mg_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
    }
    void LFBtnsAnimOut()
    {
        Btn_Retry_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 2);
        Btn_Home_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 2);
        Btn_Mg_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 2);
    }

    /// <summary>
    /// Reuses the fail panel with the times-up title and the score layout. The buttons sit lower,
    /// at y 0.35, 0.2 and 0.08, leaving room for the score panel at y 0.6. It loads no scene and
    /// starts no ad.
    /// </summary>
    public void TimesUpIn()
    {
        Sound_TimeUp.audio.Play();
        if (Application.loadedLevelName == "City_Theme")
        {
            Text_Score_Lc.text = DinoCollider.myScript.Text_ScoreInGame.text;
        }
        else
            Text_Score_Lc.text = DinoCollider_F.myScript.Text_ScoreInGame.text;
        iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_Jump.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));

        iTween.FadeTo(BlackPNG.gameObject, iTween.Hash("alpha", 0.25, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Panel_Lf.gameObject, iTween.Hash("x", 0.1, "y", 0.14, "time", 0.1, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Panel_Lf.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Ttl_TimesUp.gameObject, iTween.Hash("x", 0.4, "y", 0.82, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));

        iTween.MoveTo(ScorePanle.gameObject, iTween.Hash("y", 0.6, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(ScorePanle.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2f, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Text_Score_Lc.gameObject, iTween.Hash("x", 0.52, "y", 0.68, "time", 0.25f, "islocal", true, "delay", 0.7, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Text_Total_Lc.gameObject, iTween.Hash("x", 0.53, "y", 0.55, "time", 0.25f, "islocal", true, "delay", 1.1, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Head_Score.gameObject, iTween.Hash("x", 0.45, "y", 0.68, "z", 150, "time", 0.25f, "islocal", true, "delay", 0.9, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Head_TotScore.gameObject, iTween.Hash("x", 0.417, "y", 0.55, "z", 150, "time", 0.25f, "islocal", true, "delay", 1.1, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Retry_LF.gameObject, iTween.Hash("x", 0.4, "y", 0.35, "z", 150, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Home_LF.gameObject, iTween.Hash("x", 0.4, "y", 0.2, "z", 150, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Mg_LF.gameObject, iTween.Hash("x", 0.4, "y", 0.08, "z", 150, "time", 0.25f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
    }

    /// <summary>
    /// The unlock count moves only when the finished level is at or past the stored count. The new
    /// value is the stored current-level pref plus one, not CurrentLevel plus one. For example,
    /// Current1Level 4 gives UnLckLevels1 5.
    /// </summary>
    void CheckUnLocks()
    {

        // City uses UnLckLevels1 and Current1Level, and every other scene uses UnLckLevels2 and
        // Current2Level.
        if (Application.loadedLevelName == "City_Theme")
        {
            // With a stored unlock of 5, finishing level 5 raises it, but replaying level 3 leaves
            // it unchanged, so the count never drops here.
            if (CityTaskScript.myScript.CurrentLevel >= PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1))
            {
                PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, PlayerPrefs.GetInt(MyGameprefs.Current1Level) + 1);
                print(" " + CityTaskScript.myScript.CurrentLevel);

            }
        }
        else
        {
            if (ForestTaskScript.myScript.CurrentLevel >= PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2))
            {
                PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2, PlayerPrefs.GetInt(MyGameprefs.Current2Level) + 1);
                print(" " + ForestTaskScript.myScript.CurrentLevel);
            }
        }

    }

}
