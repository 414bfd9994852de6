/*
 * Moves this object between y 0.87 (taskCount 1) and y 0.99 (taskCount 0) when the arrow button is
 * clicked. isRunning blocks clicks until the tween's completion callback clears it, and that
 * callback sets the arrow texture to g_Arrow[taskCount], so the array needs at least two entries.
 */
using UnityEngine;

public class TaskInGamePage : MonoBehaviour {
	public GameObject g_Btn_Arrow;
	[SerializeField]
	private Texture2D[] g_Arrow;
	private static TaskInGamePage _instance;
	
	private int taskCount;
	/// <summary>
	/// Finds and caches an instance on first access; it stays null if none exists, and the search
	/// runs again on the next access.
	/// </summary>
	public static TaskInGamePage Instance{
	    get {
	        if(_instance == null) {
	            _instance = FindObjectOfType<TaskInGamePage>();
	        }
	        return _instance;
	    }
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0))
		{
			InputHandler(Input.mousePosition);
		}
		if(taskCount==1)
		{
		}
	}
	private bool isRunning;
	private void InputHandler(Vector2 position)
	{
		if(!isRunning){
		
			if(g_Btn_Arrow.guiTexture.GetScreenRect().Contains(position))
			{
				OnButtonClick(g_Btn_Arrow);
				if(taskCount == 0){
					
					ShowTask();
				}else{
					
					HideTask();
				}
			}
		}
	}

	void ShowTask()
	{
		isRunning = true;
		taskCount = 1;
		iTween.MoveTo(gameObject, iTween.Hash(
			"position",new Vector3(0.3f,0.87f,0.0f),
			"time",0.5f,
			"delay",0.1f,
			"easetype", 	iTween.EaseType.easeOutBack,
			"oncomplete","OnAnimationComplete",
			"oncompletetarget",gameObject));
	}
	
	void HideTask()
	{
		isRunning = true;
		taskCount = 0;
		iTween.MoveTo(gameObject, iTween.Hash(
			"position",new Vector3(0.3f,0.99f,0.0f),		
			"time",0.5f,
			"delay",0.1f,
			"easetype", iTween.EaseType.easeOutBack,
			"oncomplete","OnAnimationCompleteUp",
			"oncompletetarget",gameObject));
	}
	
	void OnAnimationComplete()
	{	
		g_Btn_Arrow.guiTexture.texture = g_Arrow[taskCount];
		isRunning = false;
	}
	void OnAnimationCompleteUp()
	{
		g_Btn_Arrow.guiTexture.texture = g_Arrow[taskCount];
		isRunning = false;
		// After moving to y 0.99, mission mode starts only when the help popup is not in its
		// default state.
		if(HelpPopUp.btnClick!=HelpPopUp.TutorialPopUp.defaultState)
		{
			CamScript.camObj.missionMode();
		}
	}
	
	/// <summary>
	/// Adds ButtonScalingAnimation only when the button lacks one, so repeated clicks do not stack
	/// copies.
	/// </summary>
	void OnButtonClick(GameObject btnClick)
	{
		if(!btnClick.GetComponent<ButtonScalingAnimation>())
			btnClick.AddComponent<ButtonScalingAnimation>();
	}
		
}
