using UnityEngine;

public class magnetBoosterScript : MonoBehaviour {


	/// <summary>
	/// Magnet duration in seconds, reset to 20 on every pickup.
	/// </summary>
	public static int magnetTime;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider collT) 
	{
		if(collT.gameObject.tag == "Zombie")
		{
			characterSoundManager.mee.powerSound();
			this.gameObject.SetActive(false);
			print("magnet collected----------------");
			PlayerScript.magnetEnabled = true;
			// Each pickup schedules its own reset. If a second magnet is taken while one is
			// active, the first timer ends the magnet early.
			magnetTime = 20;
			Invoke("makeMagnetFalse",magnetTime);
		}
	}

	void makeMagnetFalse()
	{
		PlayerScript.magnetEnabled = false;
		print("magnet completed----------------");
	}
}
