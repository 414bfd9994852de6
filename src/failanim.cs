/*
 * Animates a failure screen's title and buttons in with staggered iTween spring tweens, then
 * requests an ad shortly after the screen starts.
 */
using UnityEngine;

public class failanim : MonoBehaviour {

	public GameObject tittle;
	public GameObject retry;
	public GameObject home;
	public GameObject more;

	// Use this for initialization
	void Start () {
		
		
		iTween.ScaleFrom (tittle.gameObject , iTween.Hash("x", 0 ,"y",0,
		                                                  "time",0.5,
		                                                  "delay",0.2,
		                                                  "easeType",iTween.EaseType.spring));
		
		// The buttons arrive in this order: home at 0.6 s, retry at 1.0 s and more at 1.4 s, each
		// rising from 10 units below over 0.5 s.
		iTween.MoveFrom(retry.gameObject , iTween.Hash("y",-10 ,
		                                              "time",0.5,
		                                              "delay",1,
		                                              "easeType",iTween.EaseType.spring));
		
		iTween.MoveFrom(home.gameObject , iTween.Hash("y",-10 ,
		                                               "time",0.5,
		                                               "delay",0.6,
		                                               "easeType",iTween.EaseType.spring));
		
		iTween.MoveFrom(more.gameObject , iTween.Hash("y",-10 ,
		                                               "time",0.5,
		                                               "delay",1.4,
		                                               "easeType",iTween.EaseType.spring));


		// Invoke finds showAd by its name string, so renaming the method means this string must
		// change too. At 1.2 s the title and home button have already finished their tweens.
		Invoke("showAd", 1.2f);
	}

	void showAd(){
		GameConfigs.mee.ShowAd();
	}
	
}
