using UnityEngine;

public class PlayerScript : MonoBehaviour {

	/// <summary>
	/// True while a magnet pickup is in force.
	/// </summary>
	public static bool magnetEnabled;
}
