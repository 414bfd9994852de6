/*
 * On scene start, tweens the settings title in from zero scale, then raises the home, music and
 * more buttons from y = -10 one after another.
 */
using UnityEngine;


public class settingsanim : MonoBehaviour 
{


	public GameObject tittle;
	public GameObject home;
	public GameObject music;
	public GameObject more;
	// Use this for initialization
	void Start ()
	{
		// Delays of 0.4, 0.9, 1.4 and 2 s with 0.5 s tweens make each entry start as the previous
		// one ends, except the last, which waits a further 0.1 s.
		iTween.ScaleFrom(tittle.gameObject,
		                 
		                 iTween.Hash(
			"x",0,
			"y",0,
			"time",0.5,
			"delay",0.4,
			"easeType",iTween.EaseType.spring));
		iTween.MoveFrom(home.gameObject,
		                iTween.Hash(
		     "y",-10,
		     "time",0.5,
		     "delay",0.9,
		     "easeType",iTween.EaseType.spring));
		iTween.MoveFrom(music.gameObject,
		                iTween.Hash(
		     "y",-10,
		     "time",0.5,
		     "delay",1.4,
		     "easeType",iTween.EaseType.spring));
		iTween.MoveFrom(more.gameObject,
		                iTween.Hash(
		     "y",-10,
		     "time",0.5,
		     "delay",2,
		     "easeType",iTween.EaseType.spring));
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
