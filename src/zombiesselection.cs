using UnityEngine;

// ReSharper disable once InconsistentNaming
// ReSharper disable once CheckNamespace
public class zombiesselection : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
