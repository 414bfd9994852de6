using UnityEngine;

/// <summary>
/// The player's dinosaur in the forest theme.
/// </summary>
public class DinoCtrl_F : MonoBehaviour {

	public static DinoCtrl_F myScript;

	void Awake () {
		myScript = this;
	}

	/// <summary>
	/// Stops the dinosaur where it stands.
	/// </summary>
	public void MakeIdle()
	{
		GetComponent<dinomove>().speed = 0;
	}
}
