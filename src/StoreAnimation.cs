/*
 * Plays an entrance animation for a store screen on Start. Each iTween ScaleFrom or MoveFrom call
 * puts an object at a start scale or position and springs it back to where it was placed. The
 * delays stagger the objects into three waves: the title at 0.4 s, the three middle items at 0.9 s
 * and the three bottom buttons at 1.4 s, with each tween lasting 0.5 s.
 */
using UnityEngine;

public class StoreAnimation : MonoBehaviour {

	public GameObject tittle;
	public GameObject home;
	public GameObject noads;
	public GameObject restore;
	public GameObject levels;
	public GameObject all;
	public GameObject dinos;

	// Use this for initialization
	void Start () {


		// Scaling from 0 on x and y makes the title grow from a point to its set size.
		iTween.ScaleFrom (tittle.gameObject , iTween.Hash("x", 0 ,"y",0,
		                                                "time",0.5,
		                                                "delay",0.4,
		                                                "easeType",iTween.EaseType.spring));

		// MoveFrom with y -10 starts the button 10 units below its placed position, so it rises
		// into place and lands at 1.9 s.
		iTween.MoveFrom(home.gameObject , iTween.Hash("y",-10 ,
		                                                     "time",0.5,
		                                                     "delay",1.4,
		                                                     "easeType",iTween.EaseType.spring));

		iTween.MoveFrom(noads.gameObject , iTween.Hash("y",-10 ,
		                                                     "time",0.5,
		                                                     "delay",1.4,
		                                                     "easeType",iTween.EaseType.spring));

		iTween.MoveFrom(restore.gameObject , iTween.Hash("y",-10 ,
		                                               "time",0.5,
		                                               "delay",1.4,
		                                               "easeType",iTween.EaseType.spring));

		iTween.ScaleFrom(levels.gameObject , iTween.Hash("x", 0 ,"y",0,
		                                               "time",0.5,
		                                               "delay",0.9,
		                                               "easeType",iTween.EaseType.spring));

		iTween.ScaleFrom(all.gameObject , iTween.Hash("x", 0 ,"y",0,
		                                                 "time",0.5,
		                                                 "delay",0.9,
		                                                 "easeType",iTween.EaseType.spring));

		iTween.ScaleFrom(dinos.gameObject , iTween.Hash("x", 0 ,"y",0,
		                                              "time",0.5,
		                                              "delay",0.9,
		                                              "easeType",iTween.EaseType.spring));
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
