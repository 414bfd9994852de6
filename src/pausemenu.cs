/*
 * Pauses and resumes gameplay by setting Time.timeScale to 0 or 1 and swapping two objects, the
 * pause control and the resume menu. Escape toggles between the states, and OnButtonClick handles
 * named button actions.
 */
using UnityEngine;


public class pausemenu : MonoBehaviour {

    public GameObject ResumeMenuParent;
	public GameObject Pausemenu;
    // Use this for initialization
    void Start()
    {

        // The resume menu starts hidden, matching the running state Update assumes while timeScale
        // is not 0.
        ResumeMenuParent.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // State is read from the global timeScale, so anything else that sets it to 0 makes
            // the next Escape resume instead of pause.
            if (Time.timeScale != 0)
            {
                Time.timeScale = 0;
                Pausemenu.SetActive(false);
                this.ResumeMenuParent.SetActive(true);
            }
            else
            {
                Time.timeScale = 1;
                this.ResumeMenuParent.SetActive(false);
                Pausemenu.SetActive(true);
            }
        }

    }

    public void OnButtonClick(string ButtonName)
    {
        // Names not listed here do nothing.
        switch (ButtonName)
        {
            case "Pause":
                Time.timeScale = 0;
                Pausemenu.SetActive(false);
                this.ResumeMenuParent.SetActive(true);
                break;

            case "Resume":
                Time.timeScale = 1;
                this.ResumeMenuParent.SetActive(false);
                Pausemenu.SetActive(true);
                break;
            case "PlayAgain":
                // Reloads the current scene by name; timeScale is global and outlasts the reload,
                // so it is set back to 1 as well.
                Application.LoadLevel(Application.loadedLevelName);
                Time.timeScale = 1;
                this.ResumeMenuParent.SetActive(false);

                print("play btn Clicked");
                break;
            case "Home":
                // Restoring timeScale before leaving keeps MenuNew from starting frozen.
                Time.timeScale = 1;
                Application.LoadLevel("MenuNew");
                this.ResumeMenuParent.SetActive(false);
                break;
        }

    }
}
