using UnityEngine;

/// <summary>
/// The city theme's mission panel: how many targets the level asks for, and how many are done.
/// </summary>
public class CityTaskScript : MonoBehaviour {

	public static CityTaskScript myScript;
	public int TargetCount;
	public int TargetCountDone;
	public int CurrentLevel;

	void Awake () {
		myScript = this;
		CurrentLevel = PlayerPrefs.GetInt(MyGameprefs.Current1Level);
	}

	/// <summary>
	/// Moves the panel off the top of the screen, as play starts.
	/// </summary>
	public void TaskOut()
	{
		iTween.MoveTo(gameObject, iTween.Hash("y", 1.5f, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
	}
}
