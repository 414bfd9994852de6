/*
 * Drives a loading display: spins this object each frame, fades bg in after one second, and cycles
 * trailing dots on loadingTxt every half second.
 */
using UnityEngine;

public class loadRotater : MonoBehaviour {
	public GameObject bg;
	public TextMesh loadingTxt;
	
	// Use this for initialization
	void Awake () {
	
		loadingTxt.text = "Loading.";
		iTween.FadeFrom (bg, iTween.Hash("a",0, "time",2, "delay", 1));
		InvokeRepeating ("loadingprogress", 1, 0.5f); 
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate (Vector3.back * (30.0f * 0.1f));
	}
	
	void loadingprogress () {
			loadingTxt.text = loadingTxt.text + ".";
		// Starting from the 8-character "Loading.", the third added dot passes 10 and resets it,
		// so at most "Loading..." is shown.
		if (loadingTxt.text.Length > 10) {
			loadingTxt.text = "Loading.";
		}
	}
	}
