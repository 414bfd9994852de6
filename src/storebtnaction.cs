using UnityEngine;


public class storebtnaction : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	/// <summary>
	/// Returns to the menu through the Loading scene.
	/// </summary>
	public void Home()
	{
		Loading_RS.levelName ="MenuPage";
		Application.LoadLevel("Loading");
	}
	/// <summary>
	/// Unlockall, Noads and Restore only log for now.
	/// </summary>
	public void Unlockall()
	{
		Debug.Log("unlockall...");
	}
	public void Noads()
	{
		Debug.Log("Noads...");
	}
	public void Restore()
	{
		Debug.Log("restore...");
	}
}
