using UnityEngine;

public class magnetBoosterScript : MonoBehaviour {


	/// <summary>
	/// Magnet duration in seconds, reset to 20 on every pickup.
	/// </summary>
	public static int magnetTime;
	static magnetBoosterScript lastMagnet;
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
			// Each pickup schedules its own reset and cancels the one the last pickup scheduled,
			// so a second magnet taken while one is active lasts its full time.
			magnetTime = 20;
			if(lastMagnet) lastMagnet.CancelInvoke("makeMagnetFalse");
			lastMagnet = this;
			Invoke("makeMagnetFalse",magnetTime);
		}
	}

	void makeMagnetFalse()
	{
		PlayerScript.magnetEnabled = false;
		print("magnet completed----------------");
	}
}
