/*
 * Plays a staggered intro when the scene starts: the title grows from zero scale, then the home
 * and more buttons rise into place.
 */
using UnityEngine;


public class levelsanim : MonoBehaviour 
{

	public GameObject tittle;
	public GameObject home;
	public GameObject more;
	// Use this for initialization
	void Start () 
	{
	
		// Delays of 0.2, 0.6 and 1 s put the three entries 0.4 s apart; each tween lasts 0.5 s, so
		// they overlap slightly.
		iTween.ScaleFrom(tittle.gameObject,
		                 
		                 iTween.Hash(
		                 "x",0,
		                 "y",0,
		                 "time",0.5,
		                 "delay",0.2,
		                 "easeType",iTween.EaseType.spring));
		iTween.MoveFrom(home.gameObject,
		                iTween.Hash(
		                "y",-10,
		                "time",0.5,
		                "delay",0.6,
		                "easeType",iTween.EaseType.spring));
		iTween.MoveFrom(more.gameObject,
		                iTween.Hash(
		                "y",-10,
		                "time",0.5,
		                "delay",1,
		                "easeType",iTween.EaseType.spring));
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
