/*
 * Menu button handlers: Play and Retry go through the Loading scene with a target name set first,
 * while Settings and Store load their scenes directly.
 */
using UnityEngine;

public class menuscript : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
	
	}
	public void Play()
	{
		Loading_RS.levelName = "SelectCharacter";
		Application.LoadLevel("Loading");
	}
	public void Settings()
	{
		Application.LoadLevel("SettingsPage");
	}
	public void Store()
	{
		Application.LoadLevel("Store");
	}
	public void More()
	{
		Debug.Log("More...");
	}
	public void Retry()
	{
		Loading_RS.levelName = "gameWorking";
		Application.LoadLevel("Loading");
	}
}
