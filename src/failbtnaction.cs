using UnityEngine;

public class failbtnaction : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void More ()
	{
		Debug.Log("More...");
	}

	public void Retry ()
	{
	
		// The target scene name is set before the Loading scene loads, so it must be assigned
		// first.
		Loading_RS.levelName = "gameWorking";
		Application.LoadLevel("Loading");
	
	}

	public void Home()
	{
		Loading_RS.levelName = "MenuPage";
		Application.LoadLevel("Loading");
	
	}
}
