using UnityEngine;

/// <summary>
/// At start, fades this object to fully transparent over 0.4 seconds, easing in so the fade speeds
/// up toward the end.
/// </summary>
public class blackAlpha : MonoBehaviour {

	// Use this for initialization
	void Start () {
		iTween.FadeTo(this.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.4, //What time in secs to end that too
			"delay", 0f, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.easeInQuad //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
