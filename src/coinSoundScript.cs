using UnityEngine;

public class coinSoundScript : MonoBehaviour {

	public static coinSoundScript mee;
	public AudioClip coin;
	// Use this for initialization
	void Start () {
		mee = this;
	}
	
	/// <summary>
	/// Replaying the clip restarts it, so quick pickups cut each other off instead of overlapping.
	/// </summary>
	public void coinSound()
	{
		audio.clip = coin;
		audio.Play();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
