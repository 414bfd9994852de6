/*
 * Plays the win screen's intro, growing the title from zero scale and raising the Next, home and
 * more buttons from y = -10, then asks for an ad 1.2 s after start.
 */
using UnityEngine;

// ReSharper disable once InconsistentNaming
// ReSharper disable once CheckNamespace
public class winanim : MonoBehaviour 
{
	public GameObject tittle;
	public GameObject Next;
	public GameObject home;
	public GameObject more;
	// Use this for initialization
	void Start () 
	{

		iTween.ScaleFrom(tittle.gameObject,
		                 
		                 iTween.Hash(
		                 "x",0,
		                 "y",0,
		                 "time",0.5,
		                 "delay",0.2,
		                 "easeType",iTween.EaseType.spring));
		// Next is written before home but starts later: on screen the order is title 0.2, home
		// 0.6, Next 1 and more 1.4.
		iTween.MoveFrom(Next.gameObject,
		                iTween.Hash(
		                "y",-10,
		                "time",0.5,
		                "delay",1,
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
		                "delay",1.4,
		                "easeType",iTween.EaseType.spring));
		// The ad call at 1.2 s falls between the Next and more tweens; showAd is found by name, so
		// this string must match the method.
		Invoke("showAd",1.2f);
	}
	void showAd()
	{
		GameConfigs.mee.ShowAd();
	}
	// Update is called once per frame
	void Update () 
	{

	}
}
