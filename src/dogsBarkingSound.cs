using UnityEngine;

public class dogsBarkingSound : MonoBehaviour {

	public AudioClip barkSoind1;
	public AudioClip barkSoind2;
	public AudioClip barkSoind3;

	// Use this for initialization
	void Start () {
		bark1();
		Invoke("bark1",50f);
	}
	
	/// <summary>
	/// Plays three clips one second apart, and schedules itself again in 60 seconds in place of
	/// any call still pending, so one chain of barks runs.
	/// </summary>
	void bark1()
	{
		audio.clip = barkSoind1;
		audio.Play();

		CancelInvoke("bark1");
		Invoke("bark1",60f);
		Invoke("bark2",1f);
	}

	void bark2()
	{
		audio.clip = barkSoind2;
		audio.Play();

		Invoke("bark3",1f);
	}

	void bark3()
	{
		audio.clip = barkSoind3;
		audio.Play();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
