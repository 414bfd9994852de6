/*
 * Holds four public boolean flags; Start and OnGui do nothing.
 */
using UnityEngine;

public class TestScenes : MonoBehaviour {
	public bool isMenu;
	public bool isLF;
	public bool isLC;
	public bool isIngame;

	void Start () {
	
	}
	
	void OnGui() {
	}

}
