using UnityEngine;

/// <summary>
/// The tutorial popup's state, shared by the in-game scripts.
/// </summary>
public class HelpPopUp : MonoBehaviour {

	public enum TutorialPopUp
	{
		defaultState
	}

	public static TutorialPopUp btnClick = TutorialPopUp.defaultState;
	/// <summary>
	/// While true, the in-game HUD ignores every touch.
	/// </summary>
	public static bool _helpIsDisplayed;
	public static bool _popUpshown;
}
