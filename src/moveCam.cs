using UnityEngine;

/// <summary>
/// Moves the camera to a fixed world position and rotates it to zero over 5 seconds, slowing
/// sharply near the end.
/// </summary>
public class moveCam : MonoBehaviour {

	// Use this for initialization
	void Start () {
		iTween.MoveTo(this.gameObject, iTween.Hash(
			"x", -642.8395,
			"y", -0.9273872,
			"z", 91.64172,
			"time", 5,
			"delay", 0,
			"easeType", iTween.EaseType.easeOutQuart
			));
		iTween.RotateTo(this.gameObject, iTween.Hash(
			"x", 0,
			"y", 0,
			"z", 0,
			"time", 5,
			"delay", 0f,
			"easeType", iTween.EaseType.easeOutQuart
			));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
