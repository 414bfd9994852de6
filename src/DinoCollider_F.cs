using UnityEngine;

/// <summary>
/// The forest dinosaur's collider script, which keeps the in-game score label.
/// </summary>
public class DinoCollider_F : MonoBehaviour {

	public static DinoCollider_F myScript;
	public GUIText Text_ScoreInGame;

	void Awake () {
		myScript = this;
	}
}
