using UnityEngine;

/// <summary>
/// The game camera's script.
/// </summary>
public class CamScript : MonoBehaviour {

	public static CamScript camObj;

	void Awake () {
		camObj = this;
	}

	/// <summary>
	/// Back to the mission: the tutorial popup returns to its default state, so pause answers again.
	/// </summary>
	public void missionMode()
	{
		HelpPopUp.btnClick = HelpPopUp.TutorialPopUp.defaultState;
	}
}
