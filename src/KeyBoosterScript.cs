/*
 * When an object tagged Zombie enters this trigger, it plays the power sound, hides this pickup
 * and adds one to the stored key count.
 */
using UnityEngine;

public class KeyBoosterScript : MonoBehaviour {

	public static int shieldTime;
	// Use this for initialization
	void Start () {
	
	}
	
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider collT)
	{
		if(collT.gameObject.tag == "Zombie")
		{
			characterSoundManager.mee.powerSound();
			gameObject.SetActive(false);
			print("key collected----------------");
			
			PlayerPrefs.SetInt(GameEnums.keysPrefs,PlayerPrefs.GetInt(GameEnums.keysPrefs)+1);
		}
	}
}
