using UnityEngine;

/// <summary>
/// The player's dinosaur in the city theme.
/// </summary>
public class DinoController : MonoBehaviour {

	public static DinoController myScript;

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
