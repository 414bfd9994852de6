/*
 * Keeps one object alive across scene loads and exposes it through the static field mee. It
 * requests an AdMob interstitial at 0.2 s, then loads the menu scene at 0.5 s. ShowAd shows the
 * interstitial if it is ready and otherwise falls back to Unity Ads. Both paths are skipped once
 * the stored NoAdsBuy value is 1.
 */
using UnityEngine;
using System.Xml.Serialization;
using Prime31;
using UnityEngine.Advertisements;

public class GameConfigs : MonoBehaviour //It's a singleton
{

    //Our Singleton object.
    public static GameConfigs mee;

    private string menuAdImgPath = string.Empty;
    public string xmlPaths3 = string.Empty;

    public static bool LoadedNextScene;

    private bool needMenuAd;

    private string[] MenuAdValue;

    private int ourad;

    public static string menuAdClickLink = string.Empty;
    void Awake()
    {
        // This keeps the object, and its pending Invoke calls, alive through the LoadLevel call
        // below.
        DontDestroyOnLoad(this.gameObject);
        GameConfigs.mee = this;
        if (!PlayerPrefs.HasKey("isFirstTimeLaunch"))
        {
            PlayerPrefs.SetInt("isFirstTimeLaunch", 1);
        }
    }


    void Start()
    {
        Invoke("RequestAdmob",0.2f);
        Invoke("LoadMenu", 0.5f);
    }

	public void showOurAd()
	{
	}


    public void ShowMoreGames()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Pelleno+Software+Solutions");
    }

    private void LoadMenu()
    {
           Application.LoadLevel("MenuNew");
    }

    void RequestAdmob()
    {

        if (PlayerPrefs.GetInt("NoAdsBuy") != 1)
        {
            AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        }

    }

    public void ShowAd()
    {

        if (PlayerPrefs.GetInt("NoAdsBuy") != 1)
        {
            if (AdMobAndroid.isInterstitalReady())
            {
                AdMobAndroid.displayInterstital();
                // After an interstitial is shown, the next one is requested two minutes later.
                Invoke("RequestAdmob", 120f);
            }
            else
            {
                // Unity Ads is the fallback when no interstitial is ready.
                UnityEngine.Advertisements.Advertisement.Show();
            }
   
        }
    }
}
