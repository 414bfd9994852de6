using UnityEngine;

/// <summary>
/// Pulses this object's alpha between 0.5 and 1, each fade lasting 1 second. makeFull and makeHalf
/// schedule each other, so the loop has no end of its own.
/// </summary>
public class animateMe : MonoBehaviour {

	// Use this for initialization
	void Start () {
		iTween.FadeTo(this.gameObject, iTween.Hash(
			"alpha", 0.5, //To which alpha you want to change a GameObject
			"time", 1, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		// The invoke delay equals the fade time, so each fade starts as the previous one ends.
		Invoke("makeFull",1);
	}
	
	void makeFull()
	{
		iTween.FadeTo(this.gameObject, iTween.Hash(
			"alpha", 1,
			"time", 1,
			"delay", 0,
			"easeType", iTween.EaseType.linear
			));
		Invoke("makeHalf",1);
	}

		void makeHalf()
		{
			iTween.FadeTo(this.gameObject, iTween.Hash(
				"alpha", 0.5,
				"time", 1,
				"delay", 0,
				"easeType", iTween.EaseType.linear
				));
		Invoke("makeFull",1);
	}
	// Update is called once per frame
	void Update () {
		
	}
}
