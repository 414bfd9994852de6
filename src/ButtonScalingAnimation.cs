using UnityEngine;

public class ButtonScalingAnimation : MonoBehaviour {
	Vector3 scaleValue;
	Vector3 newScaleValue;
	GameObject ParentObject;
	
	// Use this for initialization
	void Awake () {
		//Gets the scale values that were set on the object in Unity
		scaleValue = transform.localScale;

		// Objects with a SpriteRenderer get a larger growth step than other objects.
		if(!GetComponent<SpriteRenderer>()) {
			// Z adds the current z to itself, so depth doubles while x and y grow slightly.
			newScaleValue = scaleValue + new Vector3(0.021f, 0.021f, transform.localScale.z);
		} else {
			newScaleValue = scaleValue + new Vector3(0.053f, 0.053f, transform.localScale.z);
		}


	}
	
	void OnMouseDown () {
		iTween.ScaleTo(gameObject, 
               iTween.Hash("scale", newScaleValue, "time", 0.1f, "easetype", iTween.EaseType.easeOutBack));

		// Starts halfway through the grow and returns to the scale captured in Awake.
		iTween.ScaleTo(gameObject, 
               iTween.Hash("scale", scaleValue, "time", 0.1f, "delay", 0.05f, "easetype", iTween.EaseType.linear));
	}

}
