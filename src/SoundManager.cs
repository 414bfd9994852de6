/*
 * Plays buttonSound through its object's audio source; mee points at it only once Start runs.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	public static SoundManager mee;
	public AudioClip buttonSound;
	// Use this for initialization
	void Start () {
		mee = this;
	}

	public void playButtonSound()
	{
		audio.clip = buttonSound;
		audio.Play();
	}
}
