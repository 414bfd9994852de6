/*
 * Plays character sounds through the object's one audio source: each public method loads its clip
 * and calls Play, so a new call cuts off any sound still playing. Start stores the instance in the
 * static mee for other scripts.
 */
using UnityEngine;

public class characterSoundManager : MonoBehaviour {

	public static characterSoundManager mee;
	public AudioClip jump;
	public AudioClip maleHit;
	public AudioClip maleDie;
	public AudioClip femaleHit;
	public AudioClip femaleDie;
	public AudioClip saveMe;
	public AudioClip slide;
	public AudioClip turn;
	public AudioClip power;
	// Use this for initialization
	void Start () {
		// Calls made through mee need this Start to have run first.
		mee = this;
	}
	
	public void jumpSound()
	{
		audio.clip = jump;
		audio.Play();
	}

	public void maleHitSound()
	{
		audio.clip = maleHit;
		audio.Play();
	}

	public void maleDieSound()
	{
		audio.clip = maleDie;
		audio.Play();
	}

	public void femaleHitSound()
	{
		audio.clip = femaleHit;
		audio.Play();
	}

	public void femaleDieSound()
	{
		audio.clip = femaleDie;
		audio.Play();
	}

	public void saveMeSound()
	{
		audio.clip = saveMe;
		audio.Play();
	}
	public void slideSound()
	{
		audio.clip = slide;
		audio.Play();
	}

	public void turnSound()
	{
		audio.clip = turn;
		audio.Play();
	}

	public void powerSound()
	{
		audio.clip = power;
		audio.Play();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
