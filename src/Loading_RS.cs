using UnityEngine;

/// <summary>
/// The "Loading" scene's script. A caller sets levelName before it loads "Loading", which then opens
/// that scene.
/// </summary>
public class Loading_RS : MonoBehaviour {

	public static string levelName;

	// Use this for initialization
	void Start () {
		Application.LoadLevel(levelName);
	}
}
