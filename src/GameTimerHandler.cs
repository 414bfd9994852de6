using UnityEngine;

public class GameTimerHandler : MonoBehaviour {

	public static GameTimerHandler myScript;
	/// <summary>
	/// The saved GameMode: 1 Arcade, 2 Missions.
	/// </summary>
	public int gameMode;

	void Awake () {
		myScript = this;
		gameMode = PlayerPrefs.GetInt(MyGameprefs.GameMode);
	}
}
