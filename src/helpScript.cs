using UnityEngine;

/// <summary>
/// One copy sits on each tutorial trigger, with every hint texture assigned. The GameObject's own
/// name picks which hints react when a "Zombie"-tagged collider enters.
/// </summary>
public class helpScript : MonoBehaviour {
	 
	public GUITexture tutorialHelp;
	public GUITexture Awesome;
	public GUITexture Great;
	public GUITexture SwipeUp;
	public GUITexture SwipeDown;
	public GUITexture SwipeLeft;
	public GUITexture SwipeRight;
	public GUITexture TiltToDodge;
	// Use this for initialization
	void Start () {
		// Start hides every hint over 0.15 seconds. Each trigger's copy runs this same hide.
		iTween.FadeTo(tutorialHelp.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.15, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(Awesome.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.15, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(Great.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.15, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
					
					iTween.FadeTo(SwipeUp.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.15, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(SwipeDown.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.15, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(SwipeLeft.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.15, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(SwipeRight.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.15, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
		iTween.FadeTo(TiltToDodge.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.15, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
	}

	void OnTriggerEnter(Collider collT) 
	{
		// Only colliders tagged "Zombie" fire hints. Unity calls OnTriggerEnter only if one
		// collider is a trigger and one side has a Rigidbody.
		if(collT.gameObject.tag == "Zombie")
		{
			// Names are matched exactly. A renamed trigger object quietly stops showing its step.
			if(this.gameObject.name == "Tutorial")
			{
				print("this is : ----------"+this.gameObject.name);
				// Fades the help in over 0.4 seconds.
				iTween.FadeTo(tutorialHelp.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.4, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
				// The 1.5-second delay keeps the help at full alpha from 0.4 s until 1.5 s. It is
				// gone by 1.9 s.
				iTween.FadeTo(tutorialHelp.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.4, //What time in secs to end that too
			"delay", 1.5, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
			}

			// The up-swipe hint appears and stays until the "Great" trigger hides it.
			if(this.gameObject.name == "SwipeUp")
			{
				print("this is : ----------"+this.gameObject.name);
				iTween.FadeTo(SwipeUp.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.4, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
			}
			// Closes the up and right swipe steps by hiding both hints over 0.2 seconds.
			if(this.gameObject.name == "Great")
			{
				print("this is : ----------"+this.gameObject.name);
					iTween.FadeTo(SwipeUp.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.2, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
					iTween.FadeTo(SwipeRight.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.2, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));

				// The 0.2-second delay lets the swipe hints finish fading before "Great" appears.
				// It reaches full alpha at 0.6 s.
				iTween.FadeTo(Great.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.4, //What time in secs to end that too
			"delay", 0.2, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
				// "Great" holds until 1 second, then fades out by 1.3 s.
				iTween.FadeTo(Great.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.3, //What time in secs to end that too
			"delay", 1, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
			}

			// The down-swipe hint stays visible until the "Awesome" trigger hides it.
			if(this.gameObject.name == "SwipeDown")
			{
				print("this is : ----------"+this.gameObject.name);
				iTween.FadeTo(SwipeDown.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.4, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
			}
			// Closes the down and left swipe steps, with the same timing as "Great": hide at 0.2
			// s, show by 0.6 s, gone by 1.3 s.
			if(this.gameObject.name == "Awesome")
			{
				print("this is : ----------"+this.gameObject.name);
					iTween.FadeTo(SwipeDown.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.2, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
					iTween.FadeTo(SwipeLeft.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.2, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));

				iTween.FadeTo(Awesome.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.4, //What time in secs to end that too
			"delay", 0.2, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
				iTween.FadeTo(Awesome.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.3, //What time in secs to end that too
			"delay", 1, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
			}
			// Right and left hints fade in after 0.2 seconds, reaching full alpha at 0.6 s.
			if(this.gameObject.name == "SwipeRight")
			{
				print("this is : ----------"+this.gameObject.name);
					iTween.FadeTo(SwipeRight.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.4, //What time in secs to end that too
			"delay", 0.2, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));	
			}
			if(this.gameObject.name == "SwipeLeft")
			{
				print("this is : ----------"+this.gameObject.name);
					iTween.FadeTo(SwipeLeft.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.4, //What time in secs to end that too
			"delay", 0.2, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
			}
			// The scene object must be named exactly TiltToDo, even though the field is
			// TiltToDodge.
			if(this.gameObject.name == "TiltToDo")
			{
				print("this is : ----------"+this.gameObject.name);
					iTween.FadeTo(TiltToDodge.gameObject, iTween.Hash(
			"alpha", 1, //To which alpha you want to change a GameObject
			"time", 0.4, //What time in secs to end that too
			"delay", 0.2, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
			}

			// Last step. It clears ThemeGenerator.helpIsRunning first, then hides the tilt hint
			// over 0.2 seconds.
			if(this.gameObject.name == "GreatHelpDone")
			{
				print("this is : ----------"+this.gameObject.name);
				ThemeGenerator.helpIsRunning = false;
				iTween.FadeTo(TiltToDodge.gameObject, iTween.Hash(
			"alpha", 0, //To which alpha you want to change a GameObject
			"time", 0.2, //What time in secs to end that too
			"delay", 0, //Is delay , and good if you need to change after some time
			"easeType", iTween.EaseType.linear //Use http://itween.pixelplacement.com/example_easetype.php for checking the ease, here u can see different types
			));
			}
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
