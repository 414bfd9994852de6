/*
 * Hides each of eight lock objects whose dinosaur key in PlayerPrefs holds exactly "true" and
 * shows the rest; AndroidInApps writes those keys for the unlockdinos and unlockall products.
 */
using UnityEngine;

public class Dinolocks : MonoBehaviour {

	public GameObject lock2;
	public GameObject lock3;
	public GameObject lock4;
	public GameObject lock5;
	public GameObject lock6;
	public GameObject lock7;
	public GameObject lock8;
	public GameObject lock9;
	public static Dinolocks instance;
	
	// Use this for initialization
	void Start () {
		// The keys are read only in Start, so a purchase completed while this scene is active does
		// not hide any lock until the component starts again.
		instance = this;
		
		// The comparison is exact and case-sensitive, so any other stored value, or an unset key,
		// leaves the lock visible.
		if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "true")
			lock2.gameObject.SetActive(false);
		else
			lock2.gameObject.SetActive(true);
				if(PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "true")
			lock3.gameObject.SetActive(false);
		else
			lock3.gameObject.SetActive(true);
		if(PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "true")
			lock4.gameObject.SetActive(false);
		else
			lock4.gameObject.SetActive(true);
		
		if(PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "true")
			lock5.gameObject.SetActive(false);
		else
			lock5.gameObject.SetActive(true);
		if(PlayerPrefs.GetString(MyGameprefs.UnLckDino6) == "true")
			lock6.gameObject.SetActive(false);
		else
			lock6.gameObject.SetActive(true);
		if(PlayerPrefs.GetString(MyGameprefs.UnLckDino7) == "true")
			lock7.gameObject.SetActive(false);
		else
			lock7.gameObject.SetActive(true);
		if(PlayerPrefs.GetString(MyGameprefs.UnLckDino8) == "true")
			lock8.gameObject.SetActive(false);
		else
			lock8.gameObject.SetActive(true);
		
		if(PlayerPrefs.GetString(MyGameprefs.UnLckDino9) == "true")
			lock9.gameObject.SetActive(false);
		else
			lock9.gameObject.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
