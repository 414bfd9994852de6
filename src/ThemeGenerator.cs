using UnityEngine;

public class ThemeGenerator : MonoBehaviour {

	/// <summary>
	/// True while the tutorial runs; the last tutorial trigger clears it.
	/// </summary>
	public static bool helpIsRunning;
}
