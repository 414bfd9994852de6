using UnityEngine;

/// <summary>
/// The city dinosaur's collider script, which keeps the in-game score label.
/// </summary>
public class DinoCollider : MonoBehaviour {

	public static DinoCollider myScript;
	public GUIText Text_ScoreInGame;

	void Awake () {
		myScript = this;
	}
}
