/*
 * Runs a main-menu scene built from legacy GUITexture buttons. Its screens are menu, settings,
 * store, mode select, theme select, a forest and a city level select, and dinosaur select. Each
 * screen is shown and hidden by a pair of In/Out methods that move and fade widgets with iTween.
 * GameManagerNew.Instance.btnClick records the current page, so Escape (or Left Arrow in the
 * editor) can step back one screen. Most taps work in two phases: ButtonEventDown dims a button
 * and sets its Is_Btn flag, and ButtonEventUp acts only if the release is still over that button.
 * Progress lives in PlayerPrefs as game mode, theme, unlocked level counts per theme, per-dinosaur
 * unlock strings and a spendable TotalScore. Picking an unlocked dinosaur stores SelectedDino and
 * loads the Loading scene with the theme's level name.
 */
using UnityEngine;

public class MenuScript : MonoBehaviour 
{	
	/// <summary>
	/// Static handle to the running instance, assigned in Awake; it holds whichever MenuScript woke
	/// last.
	/// </summary>
	public static MenuScript myScript;
	public GameObject MyGameCam,MyGameCamPivot;
	/// <summary>
	/// Main-menu widgets. GUITexture positions are in viewport units where 0 to 1 spans the screen,
	/// so tweens hide pieces by parking them near x or y of plus or minus 1.5, off screen.
	/// </summary>
	public GUITexture Ttl_Dino, Ttl_Sim, Ttl_2015, Ttl_Panel, Ttl_Menu, Btn_Play, Btn_Store, Btn_Set, Btn_Mg, BlackPNG_Menu,Btn_Share, Btn_LeaderBoard, Btn_Acheivements, Btn_SignIn, Btn_SignOut,Btn_RemoveAdds;  
	/// <summary>
	/// Press flags. ButtonEventDown sets a flag when a press lands on its button, and ButtonEventUp
	/// reads it and then clears it. An action therefore fires only when press and release both hit
	/// the same button.
	/// </summary>
	bool Is_Btn_Play, Is_Btn_Set, Is_Btn_Store, Is_Btn_Share, Is_Btn_LeaderBoard, Is_Btn_Acheivements;
	
	/// <summary>
	/// Settings widgets; SetIn slides Btn_Sound, Btn_Mg_Set and Btn_Home_Set in to x 0.36, and
	/// SetOut or SetOutSpeed send them back to the sides.
	/// </summary>
	public GUITexture Ttl_Set, Logo, Btn_Home_Set, Btn_Mg_Set, Btn_Sound, Btn_Promo;
	bool Is_Btn_Home_Set;
	
	/// <summary>
	/// Store screen widgets; StoreIn slides and fades them in, and StoreOut parks them off screen.
	/// </summary>
	public GUITexture Ttl_Store, Panel_Store, Panel1_Store, Panel2_Store, Panel3_Store, Btn_Buy1_Store, Btn_Buy2_Store, Btn_Buy3_Store, Btn_Home_Store, Btn_Mg_Store,Btn_Mg_ST, restore;


	bool Is_Btn_Home_Store;
	
	/// <summary>
	/// Mode select: Arcade writes GameMode 1 and Missions writes GameMode 2; the theme buttons read
	/// that value to pick the next screen.
	/// </summary>
	public GUITexture Ttl_SM, Btn_Arcade_SM, Btn_Missions_SM, Btn_Home_SM, Btn_MG_SM;
	bool Is_Btn_Arcade_SM, Is_Btn_Missions_SM, Is_Btn_Home_SM, Is_Btn_MG_SM;
	
	/// <summary>
	/// Theme select: City writes GameTheme 1 and Forest writes GameTheme 2. Only one theme button
	/// sits on screen at a time, and the two arrow buttons swap them.
	/// </summary>
	public GUITexture Ttl_ST, Panel_City_ST, Panel_Forest_ST, Btn_City_ST, Btn_Forest_ST, Btn_Home_ST, Btn_MG_ST;
	bool Is_Btn_City_ST, Is_Btn_Forest_ST, Is_Btn_Home_ST, Is_Btn_MG_ST, Is_Btn_Arrow1_ST, Is_Btn_Arrow2_ST;
	public GUITexture Btn_Arrow1_ST, Btn_Arrow2_ST;  
	
	/// <summary>
	/// Forest level-select screen. Its ten level buttons are Btn_Levels and its progress is the
	/// UnLckLevels2 pref.
	/// </summary>
	public GUITexture Btn_Home_SL, Btn_Mg_SL, Ttl_SL, CutLevel1_SL, CutLevel2_SL, Panel_SL, Btn_UnlockLevelsF;
	public GameObject PathnLevelObj;
	/// <summary>
	/// Forest level buttons, indexed 0 to 9 by LevelCheck and ButtonEventDown, so the array needs
	/// at least ten entries.
	/// </summary>
	public GameObject[] Btn_Levels;   
	
	bool isBackKeyPress;
	
	bool Is_Btn_Home_SL;
	
	/// <summary>
	/// City level-select screen. Its buttons are Btn_LevelsC and its progress is the UnLckLevels1
	/// pref.
	/// </summary>
	public GUITexture Btn_Home_SLC, Btn_Mg_SLC, Ttl_SLC, CutLevel1_SLC, CutLevel2_SLC, Panel_SLC, Btn_UnlockLevelsC;
	public GameObject PathnLevelObj2;
	/// <summary>
	/// City level buttons, indexed 0 to 24 by LevelCheck and ButtonEventDown, so the array needs at
	/// least 25 entries.
	/// </summary>
	public GameObject[] Btn_LevelsC;   
	
	bool Is_Btn_Home_SLC;
	
	public GUITexture Ttl_DinioSel, Btn_Next, Btn_Back;
	/// <summary>
	/// Info panels for each dinosaur; DinoSelection and DinoSelOut index them 0 to 7.
	/// </summary>
	public GUITexture[] DinoDetails;
	public GUITexture Btn_Home_DS, Btn_Mg_DS, Btn_UnlockDinos;
	public GUITexture Label_Score;
	/// <summary>
	/// TotalScore shows the spendable score pref. DinoScore shows the unlock price of the dinosaur
	/// in view, or is empty when that dinosaur is free or already bought.
	/// </summary>
	public GUIText TotalScore, DinoScore;
	public GameObject Pos_AtDS;
	public GameObject Pos_AtMenu;
	/// <summary>
	/// Is_MoveToMenu gates the camera lerp at the end of Update.
	/// </summary>
	bool Is_MoveToDs,Is_MoveToMenu;
	/// <summary>
	/// Dinosaur models. The one at index DinoCount is active and the rest are inactive; the raycast
	/// pick reads their tags Dino1 to Dino9.
	/// </summary>
	public GameObject[] Dinosaurs;
	public GameObject Sound_Button;
	/// <summary>
	/// Lock icon drawn over a locked dinosaur. Tapping inside its screen rect buys that dinosaur in
	/// Update when the score covers the price.
	/// </summary>
	public GUITexture _lockSymbol;
	/// <summary>
	/// Static, so it keeps its value across scene loads. When it is true at Start the menu skips
	/// straight to dinosaur select, and Start then clears it.
	/// </summary>
	public static bool retryBtnPress;
	/// <summary>
	/// Update rebuilds ray from the mouse on each press before ButtonEventDown casts it; hit
	/// receives the raycast result.
	/// </summary>
	RaycastHit hit = new RaycastHit();
	Ray ray = new Ray();
	
	/// <summary>
	/// Page gates: ButtonEventDown ignores a screen's gated buttons while its flag is false.
	/// MenuIn, SetIn, StoreIn and SelectModeIN set their flag, and the matching Out methods clear
	/// it.
	/// </summary>
	public bool Is_MenuActive, Is_SettActive, Is_StoreActive, Is_ModeActive, Is_ThemeActive;
	void Awake()
	{	
		// Marks the menu as the current page so the back-key switch starts from MenuPage.
		GameManagerNew.Instance.btnClick=UiPage.MenuPage;
		myScript = this;	
		// First-run defaults. GameTheme 0 matches neither theme button, and CheckTheme treats any
		// value other than 1 as the forest scene.
		if(!PlayerPrefs.HasKey(MyGameprefs.GameMode))
		{
			PlayerPrefs.SetInt(MyGameprefs.GameMode,0);
		}
	if(!PlayerPrefs.HasKey(MyGameprefs.GameTheme))
		{
			PlayerPrefs.SetInt(MyGameprefs.GameTheme,0);
		}
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckdLevels))
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckdLevels,1);
		}
		Is_MoveToDs=true;
		// Seeds UnlockAllDinosaurs with 0 on first run; Update compares it against 1 before it
		// calls unlockAllCrocodiles.
		if(PlayerPrefs.HasKey("UnlockAllDinosaurs"))
		{
		
		}
		else
		{
			
			PlayerPrefs.SetInt("UnlockAllDinosaurs",0);
		}
	
	// Every page gate starts closed. Start opens the menu through MenuIn, or opens the dinosaur
	// screen on a retry.
	Is_MenuActive=false;  Is_SettActive=false; Is_StoreActive=false; Is_ModeActive=false; Is_ThemeActive=false;
	}

	void Start()
	{
		// Integer division scales the text with screen width: a 1280-pixel-wide screen gives
		// 1280/45 = 28.
		TotalScore.fontSize=Screen.width/45;
		DinoScore.fontSize=Screen.width/45;
	// A locked dinosaur is stored as the string "false" and unlocking writes "true". Dino1 has no
	// key because it can always be picked. Comparisons elsewhere are exact matches against "true"
	// or "false".
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino2))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"false");
		}
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino3))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino3,"false");
		}
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino4))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino4,"false");
		}
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino5))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino5,"false");
		}
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino6))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino6,"false");
		}
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino7))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino7,"false");
		}
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino8))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino8,"false");
		}
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino9))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino9,"false");
		}
	// Both theme progress counts start at 1, so level 1 of each theme is open; LevelCheck unlocks
	// indexes 0 to count-1.
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckLevels1))
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,1);
		}
	if(!PlayerPrefs.HasKey(MyGameprefs.UnLckLevels2))
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2,1);
		}
		
		
		// Normal entry: animate the menu in, then start its button animators after 1.5 s.
		if(!retryBtnPress)
		{
			MenuIn();
			Invoke("MenuBtnsAnimIn",1.5f);
		}
		else if(retryBtnPress)
		{
		print("gone for the retry...its working");		
			// The page is set before DelayAtDinoSel so that call sees the dinosaur page and arms
			// picking at once. The Out calls then send the menu, mode, theme, settings and store
			// widgets to their hidden positions.
			GameManagerNew.Instance.btnClick=UiPage.DinosaurSelectionPage;
			DelayAtDinoSel();
			DinoSelIn();
			MenuOut();
			SelectModeOut();  SelectThemeOUT(); SetOutSpeed(); StoreOut();
		iTween.FadeTo(Ttl_Panel.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",0.25f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Ttl_Panel.gameObject,iTween.Hash("x",0.5875f,"time",1.0f,"islocal",true,"delay",0.25f,"easetype",iTween.EaseType.linear));
			// Cleared so the next ordinary entry to this scene opens on the menu.
			retryBtnPress=false;
		}
		
		// Fills UnLckLevelCount and UnLckLevelCount2, which the level-button taps in
		// ButtonEventDown read.
		LevelCheck();
	}
	/// <summary>
	/// Repaints every level button with its locked or unlocked texture from the two progress prefs,
	/// and caches both counts for the tap checks. For example, UnLckLevels1 = 3 gives city indexes
	/// 0, 1 and 2 unlocked textures and indexes 3 to 24 locked ones. A count of 0 leaves them all
	/// locked. Call it again after any change to those prefs so taps and textures agree.
	/// </summary>
	void LevelCheck()
	{
		UnLckLevelCount=PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1);
		print(""+PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
			for(int i=0;i<25;i++)
			{
			if(i <= UnLckLevelCount-1)	
			{
				Btn_LevelsC[i].guiTexture.texture=UnLockedTexture[i];
			}
			else
				{
					Btn_LevelsC[i].guiTexture.texture=LockedTexture[i];
				}
			}
	UnLckLevelCount2=PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2);
			// Same rule for the ten forest buttons, using UnLckLevels2 and the _F texture arrays.
			for(int i=0;i<10;i++)
			{
			if(i <= UnLckLevelCount2-1)	
			{
				Btn_Levels[i].guiTexture.texture=UnLockedTexture_F[i];
			}
			else
				{
					Btn_Levels[i].guiTexture.texture=LockedTexture_F[i];
				}
			}
	}
	/// <summary>
	/// Cached copies of UnLckLevels1 (city) and UnLckLevels2 (forest), refreshed only by
	/// LevelCheck.
	/// </summary>
	int UnLckLevelCount2,UnLckLevelCount ;
	
/// <summary>
/// Per-level textures for the city buttons, indexed 0 to 24; the _F pair serves forest buttons 0 to
/// 9.
/// </summary>
public	Texture[] LockedTexture;
public	Texture[] UnLockedTexture;	
public	Texture[] LockedTexture_F;
public	Texture[] UnLockedTexture_F;
	
/// <summary>
/// forest and city record which level screen was opened, so the back key knows which one to close.
/// The back key clears each flag as it closes that screen.
/// </summary>
bool forest;
bool city;
/// <summary>
/// Set by the Arcade button and cleared by the theme screen's Home button. It tells SelectThemeOUT
/// to re-evaluate dinosaur picking.
/// </summary>
bool Is_ComeFromArcade;	
	
	/// <summary>
	/// Each frame this runs, in order, the score-unlock taps, the two unlock-all counters, the back
	/// key, tap dispatch and the camera lerp.
	/// </summary>
	void Update () 
	{
	//dino unlock by score 	
			if (Input.GetMouseButtonDown(0))
            {	if(DinoCount==1&&PlayerPrefs.GetInt(MyGameprefs.TotalScore)>=1000&&PlayerPrefs.GetString(MyGameprefs.UnLckDino2)=="false")
				{
				
					// Price by DinoCount: 1→1000, 2→2500, 3→4500, 4→6000, 5→7500, 6→9000, 7→12000,
					// 8→20000. Each price unlocks UnLckDino(DinoCount+1). For example, with a
					// score of 3000 and DinoCount 2 while Dino3 is locked, a tap on the lock
					// leaves 500 and writes "true" for Dino3.
					if(_lockSymbol.GetScreenRect().Contains(Input.mousePosition))
					{
						// Deducts the price, hides the lock and price text, marks the dinosaur
						// unlocked and refreshes the score label. The same steps repeat in each
						// block below.
						PlayerPrefs.SetInt(MyGameprefs.TotalScore,PlayerPrefs.GetInt(MyGameprefs.TotalScore)-1000);
			        	_lockSymbol.guiTexture.enabled=false;
						DinoScore.guiText.text=string.Empty;
						PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"true");
						TotalScore.text=""+PlayerPrefs.GetInt(MyGameprefs.TotalScore);
					}
				}
		    	// The blocks are separate ifs, but DinoCount holds one value, so at most one of
		    	// them matches per tap.
		    	if(DinoCount==2&&PlayerPrefs.GetInt(MyGameprefs.TotalScore)>=2500&&PlayerPrefs.GetString(MyGameprefs.UnLckDino3)=="false")
				{
					if(_lockSymbol.GetScreenRect().Contains(Input.mousePosition))
					{
						PlayerPrefs.SetInt(MyGameprefs.TotalScore,PlayerPrefs.GetInt(MyGameprefs.TotalScore)-2500);
						_lockSymbol.guiTexture.enabled=false;
						DinoScore.guiText.text=string.Empty;
						PlayerPrefs.SetString(MyGameprefs.UnLckDino3,"true");
						TotalScore.text=""+PlayerPrefs.GetInt(MyGameprefs.TotalScore);
					}
				}
				if(DinoCount==3&&PlayerPrefs.GetInt(MyGameprefs.TotalScore)>=4500&&PlayerPrefs.GetString(MyGameprefs.UnLckDino4)=="false")
				{
					if(_lockSymbol.GetScreenRect().Contains(Input.mousePosition))
					{
						PlayerPrefs.SetInt(MyGameprefs.TotalScore,PlayerPrefs.GetInt(MyGameprefs.TotalScore)-4500);
			        	_lockSymbol.guiTexture.enabled=false;
						DinoScore.guiText.text=string.Empty;
						PlayerPrefs.SetString(MyGameprefs.UnLckDino4,"true");
						TotalScore.text=""+PlayerPrefs.GetInt(MyGameprefs.TotalScore);
					}
				}
				if(DinoCount==4&&PlayerPrefs.GetInt(MyGameprefs.TotalScore)>=6000&&PlayerPrefs.GetString(MyGameprefs.UnLckDino5)=="false")
				{
					if(_lockSymbol.GetScreenRect().Contains(Input.mousePosition))
					{
						PlayerPrefs.SetInt(MyGameprefs.TotalScore,PlayerPrefs.GetInt(MyGameprefs.TotalScore)-6000);
			        	_lockSymbol.guiTexture.enabled=false;
						DinoScore.guiText.text=string.Empty;
						PlayerPrefs.SetString(MyGameprefs.UnLckDino5,"true");
						TotalScore.text=""+PlayerPrefs.GetInt(MyGameprefs.TotalScore);
					}
				}
				if(DinoCount==5&&PlayerPrefs.GetInt(MyGameprefs.TotalScore)>=7500&&PlayerPrefs.GetString(MyGameprefs.UnLckDino6)=="false")
				{
					if(_lockSymbol.GetScreenRect().Contains(Input.mousePosition))
					{
						PlayerPrefs.SetInt(MyGameprefs.TotalScore,PlayerPrefs.GetInt(MyGameprefs.TotalScore)-7500);
			        	_lockSymbol.guiTexture.enabled=false;
						DinoScore.guiText.text=string.Empty;
						PlayerPrefs.SetString(MyGameprefs.UnLckDino6,"true");
						TotalScore.text=""+PlayerPrefs.GetInt(MyGameprefs.TotalScore);
					}
				}
				if(DinoCount==6&&PlayerPrefs.GetInt(MyGameprefs.TotalScore)>=9000&&PlayerPrefs.GetString(MyGameprefs.UnLckDino7)=="false")
				{
					if(_lockSymbol.GetScreenRect().Contains(Input.mousePosition))
					{
						PlayerPrefs.SetInt(MyGameprefs.TotalScore,PlayerPrefs.GetInt(MyGameprefs.TotalScore)-9000);
			        	_lockSymbol.guiTexture.enabled=false;
						DinoScore.guiText.text=string.Empty;
						PlayerPrefs.SetString(MyGameprefs.UnLckDino7,"true");
						TotalScore.text=""+PlayerPrefs.GetInt(MyGameprefs.TotalScore);
					}
				}
				if(DinoCount==7&&PlayerPrefs.GetInt(MyGameprefs.TotalScore)>=12000&&PlayerPrefs.GetString(MyGameprefs.UnLckDino8)=="false")
				{
					if(_lockSymbol.GetScreenRect().Contains(Input.mousePosition))
					{
						PlayerPrefs.SetInt(MyGameprefs.TotalScore,PlayerPrefs.GetInt(MyGameprefs.TotalScore)-12000);
			        	_lockSymbol.guiTexture.enabled=false;
						DinoScore.guiText.text=string.Empty;
						PlayerPrefs.SetString(MyGameprefs.UnLckDino8,"true");
						TotalScore.text=""+PlayerPrefs.GetInt(MyGameprefs.TotalScore);
					}
				}
				
				if(DinoCount==8&&PlayerPrefs.GetInt(MyGameprefs.TotalScore)>=20000&&PlayerPrefs.GetString(MyGameprefs.UnLckDino9)=="false")
				{
					if(_lockSymbol.GetScreenRect().Contains(Input.mousePosition))
					{
						PlayerPrefs.SetInt(MyGameprefs.TotalScore,PlayerPrefs.GetInt(MyGameprefs.TotalScore)-20000);
			        	_lockSymbol.guiTexture.enabled=false;
						DinoScore.guiText.text=string.Empty;
						PlayerPrefs.SetString(MyGameprefs.UnLckDino9,"true");
						TotalScore.text=""+PlayerPrefs.GetInt(MyGameprefs.TotalScore);
					}
				}
		    }
	
		// In this class, unLockCrocodileCount rises by one on each city or forest tap in Arcade
		// mode and on each city level tap. Once it passes 2, and while UnlockAllDinosaurs is not
		// 1, unlockAllCrocodiles is called, and again every frame for as long as the condition
		// holds.
		if(GameManagerNew.unLockCrocodileCount>2  &&  PlayerPrefs.GetInt("UnlockAllDinosaurs")!=1)
		{
			GameManagerNew.Instance.unlockAllCrocodiles();  		
		}
		// Same pattern for levels: unLockLevelCount rises on each city or forest tap in Missions
		// mode. Once it passes 2, unlockAllLevels is called every frame while city progress is
		// below 25 or forest progress is below 10.
		if(GameManagerNew.unLockLevelCount>2  )
		{
			if( PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1)<25  ||  PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2)<10)
			{
			GameManagerNew.Instance.unlockAllLevels();  		
			}
		}
		
		// Back navigation keyed on the recorded page, triggered by Escape, or by Left Arrow when
		// running in the editor.
		if(Input.GetKeyDown(KeyCode.Escape)|| 
		(Application.isEditor && Input.GetKeyDown(KeyCode.LeftArrow)))
		{
			switch(GameManagerNew.Instance.btnClick)
			{
			// On the menu itself the back key does nothing.
			case UiPage.MenuPage:
				break;
			case UiPage.ModeSelectionPage:
				GameManagerNew.Instance.btnClick=UiPage.MenuPage;
				SelectModeOut();             MenuIn();
				Invoke("MenuBtnsAnimIn",0.5f);
				break;
			case UiPage.ThemeSelectionPage:
				// The page is set to mode select before the theme screen closes. If
				// Is_ComeFromArcade is true, SelectThemeOUT calls DelayAtDinoSel, and this order
				// leaves picking disarmed.
				GameManagerNew.Instance.btnClick=UiPage.ModeSelectionPage;
				SelectThemeOUT();            STBtnsAnimOut();;
				SelectModeIN();  Invoke("SMBtnsAnimIn",0.5f);
				break;
			// Returns from level select to theme select. The forest and city flags decide which
			// level screen to close, and both can be true if both screens were opened since the
			// last back press.
			case UiPage.LevelSelectionPage: 
				GameManagerNew.Instance.btnClick=UiPage.ThemeSelectionPage;
				SelectThemeIN();
				Invoke("STBtnsAnimIn",0.5f);
				if(forest==true)
					{

						SelectLevelOut();
						forest=false;
					}
				if(city==true)
					{
				
						SelectLevelCOut();
						city=false;
					}
				break;
			// Returns from dinosaur select to theme select, skipping level select even when
			// Missions led here.
			case UiPage.DinosaurSelectionPage:
				GameManagerNew.Instance.btnClick=UiPage.ThemeSelectionPage; 
				DinoSelOut();               SelectThemeIN();
				Invoke("STBtnsAnimIn",0.5f);
				break;
			// Leaves settings through SetOut, which tweens the widgets away and clears
			// Is_SettActive.
			case UiPage.SettingsPage:
				GameManagerNew.Instance.btnClick=UiPage.MenuPage;
				MenuIn();                    Invoke("MenuBtnsAnimIn",0.5f);SetOut(); 
				break;
			}
	
		}
		// ray has to be built before ButtonEventDown, which casts it at its end to pick a
		// dinosaur.
		if(Input.GetMouseButtonDown(0)) {ray=Camera.main.ScreenPointToRay(Input.mousePosition);ButtonEventDown(Input.mousePosition);}
		if(Input.GetMouseButtonUp(0)) {ButtonEventUp(Input.mousePosition);}
		if(Is_MoveToDs)
			{
			}
			if(Is_MoveToMenu)
			{
				// Moves a fixed share of the remaining gap each frame (deltaTime*2, about 3% at 60
				// fps), so the camera eases toward Pos_AtMenu and slows as it nears it.
				MyGameCam.transform.localPosition=Vector3.Lerp(MyGameCam.transform.localPosition,Pos_AtMenu.transform.position,Time.deltaTime*2f);
				MyGameCam.transform.localEulerAngles=Vector3.Lerp(MyGameCam.transform.localEulerAngles,Pos_AtMenu.transform.localEulerAngles,Time.deltaTime*2);
			}
	}
	
	/// <summary>
	/// Press phase. Every widget is hit-tested against the press position on its own, so
	/// overlapping rects can all respond to one tap. Buttons that act on release only dim and set
	/// their flag. Level buttons, Next, Back, the store links and the dinosaur raycast act here, on
	/// the press.
	/// </summary>
	void ButtonEventDown(Vector3 Pos)
	{
		// Tinted to alpha 0.2 to show the press; ButtonEventUp restores alpha 0.5.
		if(Btn_Play.GetScreenRect().Contains(Pos)&&Is_MenuActive)
		{
			Btn_Play.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_Play=true;
		}
		if(Btn_Set.GetScreenRect().Contains(Pos)&&Is_MenuActive)
		{
			// The settings page is recorded on the press, before the release opens it.
			GameManagerNew.Instance.btnClick=UiPage.SettingsPage;
			Btn_Set.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_Set=true;
		}
		if(Btn_Store.GetScreenRect().Contains(Pos)&&Is_MenuActive)
		{
			Btn_Store.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_Store=true;
		}
		// Home on settings also refreshes the level textures and the dinosaur display, using the
		// "Score 'N' to Unlock" wording from DinoSelection1.
		if(Btn_Home_Set.GetScreenRect().Contains(Pos)&&Is_SettActive)
		{
			Btn_Home_Set.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_Home_Set=true;
			LevelCheck();
			DinoSelection1();
		}
		// No page gate here: the Store scene loads as soon as a press lands in this rect.
		if(Btn_Mg_Set.GetScreenRect().Contains(Pos))
		{
			Btn_Mg_Set.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Application.LoadLevel("Store");
		}
		
	if(Btn_Mg_DS.GetScreenRect().Contains(Pos))
		{
			Btn_Mg_DS.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Application.LoadLevel("Store");
		}
	// Calls GameConfigs.mee.ShowMoreGames on the press, also without a page gate.
	if(Btn_Mg_SLC.GetScreenRect().Contains(Pos))
		{
			Sound_Button.audio.Play();
			GameConfigs.mee.ShowMoreGames();
			Debug.Log("Moregames");
		}
		// LevelCheck runs on the press, before the release closes the store.
		if(Btn_Home_Store.GetScreenRect().Contains(Pos)&&Is_StoreActive)
		{LevelCheck();
			Btn_Home_Store.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_Home_Store=true;
		}
		
		if(Btn_Arcade_SM.GetScreenRect().Contains(Pos)&&Is_ModeActive)
		{
			Btn_Arcade_SM.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_Arcade_SM=true;
		}
		if(Btn_Missions_SM.GetScreenRect().Contains(Pos)&&Is_ModeActive)
		{
			Btn_Missions_SM.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_Missions_SM=true;
		}
		if(Btn_Home_SM.GetScreenRect().Contains(Pos)&&Is_ModeActive)
		{
			Btn_Home_SM.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_Home_SM=true;
		}
		
		
		
		// The theme-select buttons carry no page gate; the hit test alone decides.
		if(Btn_City_ST.GetScreenRect().Contains(Pos))
		{
			Btn_City_ST.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_City_ST=true;
		}
		if(Btn_Forest_ST.GetScreenRect().Contains(Pos))
		{
			Btn_Forest_ST.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_Forest_ST=true;
		}
		if(Btn_Home_ST.GetScreenRect().Contains(Pos))
		{
			Btn_Home_ST.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Sound_Button.audio.Play();
			Is_Btn_Home_ST=true;
		}
		
		if(Btn_Arrow1_ST.GetScreenRect().Contains(Pos))
		{
			Sound_Button.audio.Play();
			Is_Btn_Arrow1_ST=true;
		}
		if(Btn_Arrow2_ST.GetScreenRect().Contains(Pos))
		{
			Sound_Button.audio.Play();
			Is_Btn_Arrow2_ST=true;
		}
	 // A city level button responds only if its index is below the cached UnLckLevelCount. For
	 // example, a count of 3 accepts indexes 0 to 2 and stores Current1Level as 1 to 3, one-based.
	 // Picking a level closes the level screen and opens dinosaur select, and SelectLevelCOut
	 // invokes DelayAtDinoSel 2 s later.
	 for(int i=0;i<25;i++)
			{
				if(Btn_LevelsC[i].guiTexture.GetScreenRect().Contains(Pos) && UnLckLevelCount>i)
				{
					// Counts toward the unlock-all threshold that Update checks.
					GameManagerNew.unLockCrocodileCount++;
					Sound_Button.audio.Play();
					
					print("This is level Button Down");
					PlayerPrefs.SetInt(MyGameprefs.Current1Level,(i+1));
					GameManagerNew.Instance.btnClick=UiPage.DinosaurSelectionPage;    DinoSelIn();  SelectLevelCOut();
				}
			}
	// Same handling for the forest buttons, using UnLckLevelCount2 and Current2Level.
	for(int i=0;i<10;i++)
			{
				if(Btn_Levels[i].guiTexture.GetScreenRect().Contains(Pos) && UnLckLevelCount2>i)
				{
					Sound_Button.audio.Play();
					print("This is level Button Down");
					PlayerPrefs.SetInt(MyGameprefs.Current2Level,(i+1));
					GameManagerNew.Instance.btnClick=UiPage.DinosaurSelectionPage;    DinoSelIn();  SelectLevelOut();
				}
			}
		if(Btn_Home_SL.GetScreenRect().Contains(Pos))
		{
			Sound_Button.audio.Play();
			Is_Btn_Home_SL=true;
			Btn_Home_SL.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
		}
		// Sets forest progress straight to 10, hides this button and repaints the textures, so all
		// ten forest levels open at once.
		if(Btn_UnlockLevelsF.GetScreenRect().Contains(Pos))
		{
			Sound_Button.audio.Play();
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2,10);
			Btn_UnlockLevelsF.guiTexture.enabled=false;
			print("ALl LevelUnlock Btn Forest ");LevelCheck();
		}
		if(Btn_Home_SLC.GetScreenRect().Contains(Pos))
		{
			Sound_Button.audio.Play();
			Is_Btn_Home_SLC=true;
			Btn_Home_SLC.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
		}
		// The city counterpart only plays the click sound.
		if(Btn_UnlockLevelsC.GetScreenRect().Contains(Pos))
		{
			Sound_Button.audio.Play();
		}
		// Hides the lock and price text on the press, so they do not stay on screen while the
		// dinosaur screen leaves on release.
		if(Btn_Home_DS.GetScreenRect().Contains(Pos))
			{
				Sound_Button.audio.Play();
				Is_Btn_Home_DS=true;
				Btn_Home_DS.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			 _lockSymbol.guiTexture.enabled=false;
			 DinoScore.guiText.text=string.Empty;
			}
		
		 // DinoCount stays within 0 to 7: Next stops at 7 and Back stops at 0, and each step
		 // redraws through DinoSelection. For example, Next from 6 gives 7 and dims Next.
		 if( Btn_Next.GetScreenRect().Contains(Pos))
			{
				Sound_Button.audio.Play();
				if(DinoCount<7)
				{
				DinoCount++;
				DinoSelection();
				}
			}
	 	// Plays the click sound and logs.
	 	if(Btn_UnlockDinos.GetScreenRect().Contains(Pos))
			{
				Sound_Button.audio.Play();
			 	print("Unlock All Dinosaur Btn");
			}
			
		if(Btn_Back.GetScreenRect().Contains(Pos))
			{
				Sound_Button.audio.Play();
				if(DinoCount>0)
				{
				DinoCount--;
				DinoSelection();
				}
			}
				 // The pick only counts after DelayAtDinoSel has set isDinoPickArmed. Dino1 is always
				 // selectable. Dino2 to Dino9 need their UnLckDino pref to be the string "true".
				 // SelectedDino is stored 1-based, and CheckTheme then loads the game straight
				 // away.
				 if(Physics.Raycast(ray,out hit,10000f)&&isDinoPickArmed==true)
					{
						if(hit.transform.tag=="Dino1")
						{
							Sound_Button.audio.Play();
							PlayerPrefs.SetInt(MyGameprefs.SelectedDino,1);
							CheckTheme();
						}
						else if(hit.transform.tag=="Dino2"&&PlayerPrefs.GetString(MyGameprefs.UnLckDino2)=="true")
						{
							Sound_Button.audio.Play();
							PlayerPrefs.SetInt(MyGameprefs.SelectedDino,2);
							CheckTheme();
						}
						else if(hit.transform.tag=="Dino3"&&PlayerPrefs.GetString(MyGameprefs.UnLckDino3)=="true")
						{
							Sound_Button.audio.Play();
							PlayerPrefs.SetInt(MyGameprefs.SelectedDino,3);
							CheckTheme();
						}
						else if(hit.transform.tag=="Dino4"&&PlayerPrefs.GetString(MyGameprefs.UnLckDino4)=="true")
						{
							Sound_Button.audio.Play();
							PlayerPrefs.SetInt(MyGameprefs.SelectedDino,4);
							CheckTheme();
						}
						else if(hit.transform.tag=="Dino5"&&PlayerPrefs.GetString(MyGameprefs.UnLckDino5)=="true")
						{
							Sound_Button.audio.Play();
							PlayerPrefs.SetInt(MyGameprefs.SelectedDino,5);
							CheckTheme();
						}
						else if(hit.transform.tag=="Dino6"&&PlayerPrefs.GetString(MyGameprefs.UnLckDino6)=="true")
						{
							Sound_Button.audio.Play();
							PlayerPrefs.SetInt(MyGameprefs.SelectedDino,6);
							CheckTheme();
						}
						else if(hit.transform.tag=="Dino7"&&PlayerPrefs.GetString(MyGameprefs.UnLckDino7)=="true")
						{
							Sound_Button.audio.Play();
							PlayerPrefs.SetInt(MyGameprefs.SelectedDino,7);
							CheckTheme();
						}
						else if(hit.transform.tag=="Dino8"&&PlayerPrefs.GetString(MyGameprefs.UnLckDino8)=="true")
						{
							Sound_Button.audio.Play();
							PlayerPrefs.SetInt(MyGameprefs.SelectedDino,8);
							CheckTheme();
						}
						else if(hit.transform.tag=="Dino9"&&PlayerPrefs.GetString(MyGameprefs.UnLckDino9)=="true")
						{
							Sound_Button.audio.Play();
							PlayerPrefs.SetInt(MyGameprefs.SelectedDino,9);
							CheckTheme();
						}
					}
	}
	/// <summary>
	/// Theme 1 loads City_Theme, and every other value, including forest's 2 and the default 0,
	/// loads Forest_Final. The scene name is passed through the static Loading_RS.levelName before
	/// the Loading scene loads.
	/// </summary>
	void CheckTheme()
	{
		if(PlayerPrefs.GetInt(MyGameprefs.GameTheme)==1)
		{
						Loading_RS.levelName="City_Theme";Application.LoadLevel("Loading");
		}
		else
		{
						Loading_RS.levelName="Forest_Final";Application.LoadLevel("Loading");
		}
		
		
		
	}
	/// <summary>
	/// Release phase. Each gated action needs the release inside the same button whose flag the
	/// press set, so dragging off a button before release cancels it. Afterwards each button's
	/// colour returns to alpha 0.5 and its flag is cleared, whether or not it fired.
	/// </summary>
	void ButtonEventUp(Vector2 Pos)
	{
		if(Btn_Play.GetScreenRect().Contains(Pos)&&Is_Btn_Play&&Is_MenuActive)
		{
			// The mode-screen animators start 0.5 s after the screen begins sliding in.
			GameManagerNew.Instance.btnClick=UiPage.ModeSelectionPage;    MenuOut();    SelectModeIN();Invoke("SMBtnsAnimIn",0.5f);
		}
		if(Btn_Set.GetScreenRect().Contains(Pos)&&Is_Btn_Set&&Is_MenuActive)
		{
			MenuOut();
			SetIn();
		}
		if(Btn_Store.GetScreenRect().Contains(Pos)&&Is_Btn_Store&&Is_MenuActive)
		{
			MenuOut();
			// StoreIn calls MenuOut again itself.
			StoreIn();
		}
		Btn_Play.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Play=false;
		Btn_Set.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Set=false;
		Btn_Store.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Store=false;
		
		if(Btn_Home_Set.GetScreenRect().Contains(Pos)&&Is_Btn_Home_Set)
		{	
		MenuIn();
		SetOut();
		}
		Btn_Home_Set.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Home_Set=false;
		
		if(Btn_Home_Store.GetScreenRect().Contains(Pos)&&Is_Btn_Home_Store)
		{
			MenuIn();  Invoke("MenuBtnsAnimIn",0.5f);
			StoreOut();
		}
		Btn_Home_Store.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Home_Store=false;
		
		
		if(Btn_Arcade_SM.GetScreenRect().Contains(Pos)&&Is_Btn_Arcade_SM)
		{Is_ComeFromArcade=true;
			GameManagerNew.Instance.btnClick=UiPage.ThemeSelectionPage;
			PlayerPrefs.SetInt(MyGameprefs.GameMode,1);
		SelectModeOut();         	SelectThemeIN();  Invoke("STBtnsAnimIn",0.5f);
		}
		if(Btn_Missions_SM.GetScreenRect().Contains(Pos)&&Is_Btn_Missions_SM)
		{
			GameManagerNew.Instance.btnClick=UiPage.ThemeSelectionPage;
			PlayerPrefs.SetInt(MyGameprefs.GameMode,2);
		SelectModeOut();         	SelectThemeIN();  Invoke("STBtnsAnimIn",0.5f);
		}
		if(Btn_Home_SM.GetScreenRect().Contains(Pos)&&Is_Btn_Home_SM)
		{
			GameManagerNew.Instance.btnClick=UiPage.MenuPage;
			SelectModeOut();        	 MenuIn();Invoke("MenuBtnsAnimIn",0.5f);
		}
		Btn_Arcade_SM.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Arcade_SM=false;
		
		Btn_Missions_SM.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Missions_SM=false;
		
		Btn_Home_SM.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Home_SM=false;
		
		// City theme writes GameTheme 1. In Arcade (GameMode 1) it goes straight to dinosaur
		// select; otherwise it opens city level select.
		if(Btn_City_ST.GetScreenRect().Contains(Pos)&&Is_Btn_City_ST)
		{
			city=true;PlayerPrefs.SetInt(MyGameprefs.GameTheme,1);
		if(PlayerPrefs.GetInt(MyGameprefs.GameMode)==1)
			{GameManagerNew.unLockCrocodileCount++;
				// btnClick is set before SelectThemeOUT, so the DelayAtDinoSel call inside it sees
				// the dinosaur page and arms picking.
				GameManagerNew.Instance.btnClick=UiPage.DinosaurSelectionPage;SelectThemeOUT();STBtnsAnimOut();
				DinoSelIn();
			}
		else
			{GameManagerNew.unLockLevelCount++;
				// In Missions, btnClick names level select before SelectThemeOUT runs, so any
				// DelayAtDinoSel call it makes leaves picking disarmed.
				GameManagerNew.Instance.btnClick=UiPage.LevelSelectionPage;SelectLevelCIn();SelectThemeOUT();STBtnsAnimOut();
			}
		}
		// Forest mirrors city, with GameTheme 2 and the forest level screen.
		if(Btn_Forest_ST.GetScreenRect().Contains(Pos)&&Is_Btn_Forest_ST)
		{
			forest=true;
			PlayerPrefs.SetInt(MyGameprefs.GameTheme,2);
			if(PlayerPrefs.GetInt(MyGameprefs.GameMode)==1)
			{GameManagerNew.unLockCrocodileCount++;
				GameManagerNew.Instance.btnClick=UiPage.DinosaurSelectionPage;SelectThemeOUT();STBtnsAnimOut();
				DinoSelIn();
			}
		else
			{GameManagerNew.unLockLevelCount++;
				GameManagerNew.Instance.btnClick=UiPage.LevelSelectionPage;SelectLevelIn();SelectThemeOUT();STBtnsAnimOut();
			}
		}
		if(Btn_Mg_ST.GetScreenRect().Contains(Pos))
		{
			Debug.Log("MoreGames");
		}
		if(Btn_Home_ST.GetScreenRect().Contains(Pos)&&Is_Btn_Home_ST)
		{
			Is_ComeFromArcade=false;
			print("home is pressed");
			GameManagerNew.Instance.btnClick=UiPage.ModeSelectionPage;
								 SelectThemeOUT();SelectModeIN(); Invoke("SMBtnsAnimIn",0.5f);
		}
		
		// Arrow1 dims itself, undims Arrow2 and fades the city panel out and the forest panel in.
		// The city button slides off to x 1.5 while the forest button slides to (0.3, 0.26) after
		// 0.25 s. It acts on the release position alone.
		if(Btn_Arrow1_ST.GetScreenRect().Contains(Pos))
		{
			Btn_Arrow1_ST.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			Btn_Arrow2_ST.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
			
		iTween.FadeTo(Panel_City_ST.gameObject,iTween.Hash("alpha",0,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Panel_Forest_ST.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
			
			Panel_City_ST.gameObject.SetActive(false);
			Panel_Forest_ST.gameObject.SetActive(true);
		iTween.MoveTo(Btn_City_ST.gameObject,iTween.Hash("x",1.5f,"time",0.25f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Forest_ST.gameObject,iTween.Hash("x",0.3f,"y",0.26f,"time",0.25f,"islocal",true,"delay",0.25f,"easetype",iTween.EaseType.linear));	
		
		}
		// Arrow2 reverses that swap and brings the city panel and button back.
		if(Btn_Arrow2_ST.GetScreenRect().Contains(Pos))
		{
			Btn_Arrow1_ST.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
			Btn_Arrow2_ST.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			
		iTween.FadeTo(Panel_City_ST.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Panel_Forest_ST.gameObject,iTween.Hash("alpha",0,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
			
			Panel_City_ST.gameObject.SetActive(true);
			Panel_Forest_ST.gameObject.SetActive(false);
		iTween.MoveTo(Btn_City_ST.gameObject,iTween.Hash("x",0.3f,"y",0.26f,"time",0.25f,"islocal",true,"delay",0.25f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Forest_ST.gameObject,iTween.Hash("x",1.5f,"time",0.25f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
			
		}
		
		Is_Btn_Arrow1_ST=false;		Is_Btn_Arrow2_ST=false;
		Btn_Home_ST.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Home_ST=false;
		Btn_Forest_ST.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Forest_ST=false;
		Btn_City_ST.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_City_ST=false;
		// Home on a level screen returns to theme select; unlike the back key, it leaves the
		// forest and city flags as they are.
		if(Btn_Home_SL.GetScreenRect().Contains(Pos)&&Is_Btn_Home_SL)
		{
			GameManagerNew.Instance.btnClick=UiPage.ThemeSelectionPage;
			SelectThemeIN();    SelectLevelOut();
		}
		Btn_Home_SL.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Home_SL=false;
	
		if(Btn_Home_SLC.GetScreenRect().Contains(Pos)&&Is_Btn_Home_SLC)
		{
			GameManagerNew.Instance.btnClick=UiPage.ThemeSelectionPage;
			SelectThemeIN();    SelectLevelCOut();
		}
		Is_Btn_Home_SLC=false;
		Btn_Home_SLC.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
		
		// Home on dinosaur select disarms picking through DinoSelOut and returns to theme select.
		if(Btn_Home_DS.GetScreenRect().Contains(Pos)&&Is_Btn_Home_DS)
		{
			DinoSelOut();
		GameManagerNew.Instance.btnClick=UiPage.ThemeSelectionPage;
				SelectThemeIN();
		}
		Is_Btn_Home_DS=false;
		Btn_Home_DS.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
	}
	
	/// <summary>
	/// Shows the menu: opens its gate, activates Play and Set and snaps the settings widgets off
	/// through SetOutSpeed. It then tweens the title and buttons in, with the buttons fading up
	/// from alpha 0 after 0.55 s.
	/// </summary>
	void MenuIn()
	{
		Is_MenuActive=true;
		Btn_Play.gameObject.SetActive(true);
		Btn_Set.gameObject.SetActive(true);
		SetOutSpeed();
		iTween.FadeTo(Ttl_Panel.gameObject,iTween.Hash("alpha",0.5f,"time",0.01f,"delay",0,"easetype",iTween.EaseType.linear));
	    iTween.MoveTo(Ttl_Sim.gameObject,iTween.Hash("x",0.12f,"y",0.55f,"time",1f,"islocal",true,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.FadeFrom(Btn_Play.gameObject,iTween.Hash("alpha",0,"time",1.5f,"delay",0.55f,"easetype",iTween.EaseType.linear));
		iTween.FadeFrom(Btn_Set.gameObject,iTween.Hash("alpha",0,"time",1.5f,"delay",0.55f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Play.gameObject,iTween.Hash("x",0.71f,"y",0.25f,"time",1f,"islocal",true,"delay",0.4f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Set.gameObject,iTween.Hash("x",0.71f,"y",0.1f,"time",1f,"islocal",true,"delay",0.4f,"easetype",iTween.EaseType.linear));
	// MenuAd only logs, one second after MenuIn.
	Invoke("MenuAd",1);
	}
	
	/// <summary>
	/// Slides and fades the title and buttons away, then closes the menu gate and deactivates Play
	/// and Set.
	/// </summary>
	void MenuOut()
	{
		iTween.MoveTo(Ttl_Sim.gameObject,iTween.Hash("y",3f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Play.gameObject,iTween.Hash("x",1.5f,"y",0.25f,"time",0.2f,"islocal",true,"delay",0.05f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Set.gameObject,iTween.Hash("x",1.5f,"y",0.1f,"time",0.2f,"islocal",true,"delay",0.05f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Play.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0.05f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Set.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0.05f,"easetype",iTween.EaseType.linear));
		
		Is_MenuActive=false;
		Btn_Play.gameObject.SetActive(false);
		Btn_Set.gameObject.SetActive(false);
	}
	
	void MenuAd()
	{
		Debug.Log("Menu Ad");
	}
	/// <summary>
	/// Sets the Animator integer PlayCount to 1 here and to 2 in MenuBtnsAnimOut; the animator
	/// controller decides what each value plays. It is called through Invoke by name, so the string
	/// has to match the method name.
	/// </summary>
	void MenuBtnsAnimIn()
	{
		Btn_Play.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
		Btn_Set.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
	}
	void MenuBtnsAnimOut()
	{
		Btn_Play.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
		Btn_Set.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
	}
	
	
	/// <summary>
	/// Opens settings: activates its three buttons, opens Is_SettActive and tweens the title, logo,
	/// promo and buttons into place, with the buttons fading in from 0.55 s.
	/// </summary>
	void SetIn()
	{
		Btn_Sound.gameObject.SetActive(true);
		Btn_Mg_Set.gameObject.SetActive(true);
		Btn_Home_Set.gameObject.SetActive(true);
		Is_SettActive=true;
		
		iTween.MoveTo(Ttl_Set.gameObject,iTween.Hash("x",0.37f,"y",0.62f,"z", 5,"time",0.5f,"islocal",true,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Logo.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.75f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(Logo.gameObject,iTween.Hash("x",0,"y",0,"time",0.5f,"delay",0.75f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Promo.gameObject,iTween.Hash("alpha",1.0f,"time",0.5f,"islocal",true,"delay",0.1f,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Sound.gameObject,iTween.Hash("alpha",1f,"time",1.5f,"delay",0.55f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Mg_Set.gameObject,iTween.Hash("alpha",1f,"time",1.5f,"delay",0.55f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Home_Set.gameObject,iTween.Hash("alpha",1f,"time",1.5f,"delay",0.55f,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Btn_Sound.gameObject,iTween.Hash("x",0.36f,"y",0.42f,"z", 3,"time",1f,"islocal",true,"delay",0.4f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_Set.gameObject,iTween.Hash("x",0.36f,"y",0.25f,"z", 5,"time",1f,"islocal",true,"delay",0.4f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_Set.gameObject,iTween.Hash("x",0.36f,"y",0.09f,"z", 5,"time",1f,"islocal",true,"delay",0.4f,"easetype",iTween.EaseType.linear));
	}
	/// <summary>
	/// Animated exit from settings: fades the widgets and slides them to the sides, then
	/// deactivates the three buttons and closes the gate.
	/// </summary>
	void SetOut()
	{
		iTween.FadeTo(Btn_Promo.gameObject,iTween.Hash("alpha",0f,"time",0.001f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Ttl_Set.gameObject,iTween.Hash("y",1.5f,"time",1f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Logo.gameObject,iTween.Hash("alpha",0,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Sound.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0.05f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Mg_Set.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0.05f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Home_Set.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0.05f,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Btn_Sound.gameObject,iTween.Hash("x",-0.46f,"y",0.42f,"z", 3,"time",0.5f,"islocal",true,"delay",0.04f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_Set.gameObject,iTween.Hash("x",1.24f,"y",0.25f,"z", 5,"time",0.5f,"islocal",true,"delay",0.04f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_Set.gameObject,iTween.Hash("x",-0.46f,"y",0.09f,"z", 5,"time",0.5f,"islocal",true,"delay",0.04f,"easetype",iTween.EaseType.linear));
		Btn_Sound.gameObject.SetActive(false);
		Btn_Mg_Set.gameObject.SetActive(false);
		Btn_Home_Set.gameObject.SetActive(false);
		Is_SettActive=false;
	}
	
	/// <summary>
	/// Reaches the same hidden state as SetOut but with zero-length tweens, so settings vanish at
	/// once. MenuIn and the retry path use it to clear settings before another screen shows.
	/// </summary>
	void SetOutSpeed()
	{
		Is_SettActive=false;
		
		Btn_Sound.gameObject.SetActive(false);
		Btn_Mg_Set.gameObject.SetActive(false);
		Btn_Home_Set.gameObject.SetActive(false);
		
		iTween.FadeTo(Btn_Promo.gameObject,iTween.Hash("alpha",0f,"time",0.001f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Ttl_Set.gameObject,iTween.Hash("y",1.5f,"time",1f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Logo.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Sound.gameObject,iTween.Hash("alpha",0f,"time",0f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Mg_Set.gameObject,iTween.Hash("alpha",0f,"time",0f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Home_Set.gameObject,iTween.Hash("alpha",0f,"time",0f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Sound.gameObject,iTween.Hash("x",-0.46f,"y",0.33f,"z", 3,"time",0f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_Set.gameObject,iTween.Hash("x",1.24f,"y",0.21f,"z", 5,"time",0f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_Set.gameObject,iTween.Hash("x",-0.46f,"y",0.09f,"z", 5,"time",0f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
	}
	/// <summary>
	/// SetBtnsAnimIn and SetBtnsAnimOut set PlayCount to 1 or 2 on the settings buttons' animators.
	/// </summary>
	void SetBtnsAnimIn()
	{
		Btn_Sound.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
		Btn_Mg_Set.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
		Btn_Home_Set.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
	}
	void SetBtnsAnimOut()
	{
		Btn_Sound.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
		Btn_Mg_Set.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
		Btn_Home_Set.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
	}
	
	/// <summary>
	/// Opens the store: hides the menu, opens Is_StoreActive and raises Ttl_Panel to alpha 1. The
	/// store pieces are staggered: panels pop in with a spring ease at 0.5 s, then the home,
	/// restore and more-games buttons at 0.75 s.
	/// </summary>
	void StoreIn()
	{
		MenuOut();
		Is_StoreActive=true;
		
		iTween.FadeTo(Ttl_Panel.gameObject,iTween.Hash("alpha",1,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Panel_Store.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Ttl_Store.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Ttl_Store.gameObject,iTween.Hash("x",0.425f,"y",0.85f,"time",0.5f,"delay",0.1f,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(Panel1_Store.gameObject,iTween.Hash("x",0,"y",0,"time",0.5f,"delay",0.5f,"easetype",iTween.EaseType.spring));
		iTween.ScaleTo(Panel2_Store.gameObject,iTween.Hash("x",0,"y",0,"time",0.5f,"delay",0.5f,"easetype",iTween.EaseType.spring));
		iTween.ScaleTo(Panel3_Store.gameObject,iTween.Hash("x",0,"y",0,"time",0.5f,"delay",0.5f,"easetype",iTween.EaseType.spring));
		iTween.FadeTo(Panel1_Store.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.5f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Panel2_Store.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.5f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Panel3_Store.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.5f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Buy1_Store.gameObject,iTween.Hash("x",0.08f,"y",0.21f,"time",0.5f,"islocal",true,"delay",0.5f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Buy2_Store.gameObject,iTween.Hash("x",0.4f,"y",0.21f,"time",0.5f,"islocal",true,"delay",0.5f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Buy3_Store.gameObject,iTween.Hash("x",0.72f,"y",0.21f,"time",0.5f,"islocal",true,"delay",0.5f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_Store.gameObject,iTween.Hash("x",0.71f,"y",0.067f,"time",0.5f,"islocal",true,"delay",0.75f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_Store.gameObject,iTween.Hash("x",0.08f,"y",0.067f,"time",0.5f,"islocal",true,"delay",0.75f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(restore.gameObject,iTween.Hash("x",0.41f,"y",0.067f,"time",0.5f,"islocal",true,"delay",0.75f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Ttl_Sim.gameObject,iTween.Hash("x",0.24f,"time",1f,"islocal",true,"delay",0.1f,"easetype",iTween.EaseType.linear));
	}
	/// <summary>
	/// Fades the store panels, parks the buttons off screen, then closes Is_StoreActive.
	/// </summary>
	void StoreOut()
	{
		iTween.FadeTo(Panel_Store.gameObject,iTween.Hash("alpha",0,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Ttl_Store.gameObject,iTween.Hash("y",1f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Panel1_Store.gameObject,iTween.Hash("alpha",0,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Panel2_Store.gameObject,iTween.Hash("alpha",0,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Panel3_Store.gameObject,iTween.Hash("alpha",0,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Buy1_Store.gameObject,iTween.Hash("y",-1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Buy2_Store.gameObject,iTween.Hash("y",-1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Buy3_Store.gameObject,iTween.Hash("y",-1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_Store.gameObject,iTween.Hash("x",1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_Store.gameObject,iTween.Hash("x",-1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(restore.gameObject,iTween.Hash("x",1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		Is_StoreActive=false;
	}
	
	/// <summary>
	/// Opens mode select and its gate; Missions starts sliding in 0.1 s after Arcade.
	/// </summary>
	void SelectModeIN()
	{
		Is_ModeActive=true;
		iTween.FadeTo(Btn_Promo.gameObject,iTween.Hash("alpha",1.0f,"time",0.5f,"islocal",true,"delay",0.1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Ttl_SM.gameObject,iTween.Hash("x",0.27f,"y",0.68f,"time",0.5f,"islocal",true,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Arcade_SM.gameObject,iTween.Hash("x",0.36f,"y",0.28f,"time",0.75f,"islocal",true,"delay",0.4f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Missions_SM.gameObject,iTween.Hash("x",0.36f,"y",0.48f,"time",0.75f,"islocal",true,"delay",0.5f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_SM.gameObject,iTween.Hash("x",0.36f,"y",0.1f,"z", 3,"time",0.75f,"islocal",true,"delay",0.4f,"easetype",iTween.EaseType.linear));
	}
	void SMBtnsAnimIn()
	{
		Btn_Home_SM.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
		Btn_MG_SM.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
	}
	void SelectModeOut()
	{
		iTween.MoveTo(Ttl_SM.gameObject,iTween.Hash("y",1.27f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Arcade_SM.gameObject,iTween.Hash("x",-1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Missions_SM.gameObject,iTween.Hash("x",1.50f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_SM.gameObject,iTween.Hash("x",-1.0f,"y",0.1f,"z", 3,"time",0.5f,"islocal",true,"delay",0.1f,"easetype",iTween.EaseType.linear));
		// The animator reset is deferred through Invoke with zero delay instead of called
		// directly.
		Invoke("SMBtnsAnimOut",0);
		Is_ModeActive=false;
	}
	void SMBtnsAnimOut()
	{
		Btn_Home_SM.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
		Btn_MG_SM.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
	}
	/// <summary>
	/// The theme screen always opens on city: the city button slides in, forest is parked at x 1.5,
	/// and the arrow alphas (0.5 and 0.2) match the city-showing state that Arrow2 produces.
	/// </summary>
	void SelectThemeIN()
	{
		iTween.MoveTo(Ttl_ST.gameObject,iTween.Hash("x",0.13f,"y",0.78f,"time",0.5f,"islocal",true,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_City_ST.gameObject,iTween.Hash("x",0.3f,"y",0.26f,"time",0.5f,"islocal",true,"delay",0.6f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Forest_ST.gameObject,iTween.Hash("x",1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Arrow1_ST.gameObject,iTween.Hash("x",0.78f,"time",0.5f,"islocal",true,"delay",0.5f,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Arrow1_ST.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Arrow2_ST.gameObject,iTween.Hash("x",0.12f,"time",0.5f,"islocal",true,"delay",0.5f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Arrow2_ST.gameObject,iTween.Hash("alpha",0.2f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_ST.gameObject,iTween.Hash("x",0.04f,"y",0.05f,"z", 3,"time",0.75f,"islocal",true,"delay",0.4f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_MG_ST.gameObject,iTween.Hash("x",0.7f,"y",0.05f,"z", 3,"time",0.75f,"islocal",true,"delay",0.5f,"easetype",iTween.EaseType.linear));
	}
	/// <summary>
	/// Invoked by name from several places, so its name must stay in step with those strings.
	/// </summary>
	void STBtnsAnimIn()
	{
		
	}
	void STBtnsAnimOut()
	{
		
	}
	
	/// <summary>
	/// Closes theme select. When Arcade led here it calls DelayAtDinoSel, which arms picking only
	/// if btnClick already names the dinosaur page.
	/// </summary>
	void SelectThemeOUT()
	{
		iTween.MoveTo(Ttl_ST.gameObject,iTween.Hash("y",1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_City_ST.gameObject,iTween.Hash("x",1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Forest_ST.gameObject,iTween.Hash("x",1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Arrow1_ST.gameObject,iTween.Hash("x",1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Arrow1_ST.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Arrow2_ST.gameObject,iTween.Hash("x",1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Btn_Arrow2_ST.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_ST.gameObject,iTween.Hash("x",-1f,"y",0.085f,"z", 3,"time",0.75f,"islocal",true,"delay",0.15f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_MG_ST.gameObject,iTween.Hash("x",1f,"y",0.22f,"z", 3,"time",0.75f,"islocal",true,"delay",0.15f,"easetype",iTween.EaseType.linear));
			if(Is_ComeFromArcade)
			{DelayAtDinoSel();}
	}
	
	/// <summary>
	/// Opens forest level select. The unlock-all button is hidden when forest progress is 10 and
	/// moved to y 0.02 otherwise. ActiveScroll raises LevelScroll's flag 0.5 s in, when the level
	/// path jumps into place.
	/// </summary>
	void SelectLevelIn()
	{
		if(PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2)==10)
		{
			Btn_UnlockLevelsF.guiTexture.enabled=false;
		}else{
		iTween.MoveTo(Btn_UnlockLevelsF.gameObject,iTween.Hash("y",0.02f,"time",0.5f,"islocal",true,"delay",0.7f,"easetype",iTween.EaseType.linear));
		}
		iTween.MoveTo(Ttl_Sim.gameObject,iTween.Hash("x",0.24f,"time",1f,"islocal",true,"delay",0.1f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Ttl_Panel.gameObject,iTween.Hash("alpha",0f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Ttl_SL.gameObject,iTween.Hash("x",0.29f,"y",0.65f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Ttl_SL.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(Panel_SL.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",0.4f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel1_SL.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",0.4f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel2_SL.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",0.4f,"easetype",iTween.EaseType.linear));
		
		// A time of 0 makes this a jump rather than a slide, delayed by 0.5 s.
		iTween.MoveTo(PathnLevelObj.gameObject,iTween.Hash("x",0,"time",0f,"islocal",true,"delay",0.5f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_SL.gameObject,iTween.Hash("x",0.73f,"time",0.5f,"islocal",true,"delay",0.7f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_SL.gameObject,iTween.Hash("x",0.05f,"time",0.5f,"islocal",true,"delay",0.7f,"easetype",iTween.EaseType.linear));
		
		print("forest di...........select level");
		Invoke("ActiveScroll",0.5f);
	}
	/// <summary>
	/// Sets Is_LevelSel on LevelScroll's static instance; DeActiveScroll clears it.
	/// </summary>
	void ActiveScroll()
	{
		LevelScroll.myScript.Is_LevelSel=true;
	}
	/// <summary>
	/// Closes forest level select, lowers LevelScroll's flag after 0.2 s and runs DelayAtDinoSel
	/// after 2 s, so picking arms only if dinosaur select is the page by then.
	/// </summary>
	void SelectLevelOut()
	{		
		if(PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2)==10)
		{
			Btn_UnlockLevelsF.guiTexture.enabled=false;
		}else{
		iTween.MoveTo(Btn_UnlockLevelsF.gameObject,iTween.Hash("y",-1.0f,"time",0.5f,"islocal",true,"delay",0.25f,"easetype",iTween.EaseType.linear));
		}
		
		iTween.MoveTo(Ttl_Sim.gameObject,iTween.Hash("x",0.05f,"time",1f,"islocal",true,"delay",0f,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(Ttl_SL.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(Panel_SL.gameObject,iTween.Hash("alpha",0f,"time",1.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel1_SL.gameObject,iTween.Hash("alpha",0f,"time",1.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel2_SL.gameObject,iTween.Hash("alpha",0f,"time",1.5f,"delay",0,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(PathnLevelObj.gameObject,iTween.Hash("x",1.5f,"time",0f,"islocal",true,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_SL.gameObject,iTween.Hash("x",1.5f,"time",0.5f,"islocal",true,"delay",0.25f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_SL.gameObject,iTween.Hash("x",-1.5f,"time",0.5f,"islocal",true,"delay",0.25f,"easetype",iTween.EaseType.linear));
		Invoke("DeActiveScroll",0.2f);
		Invoke("DelayAtDinoSel",2);
	}
	void DeActiveScroll()
	{
		print("casey");
		LevelScroll.myScript.Is_LevelSel=false;
	}
	
	//=============city-forest-movement
	void SelectLevelCIn()
	{
		// City level select mirrors the forest one, using the 25-level limit, the _SLC widgets and
		// LevelScroll2.
		if(PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1)==25)
		{
			Btn_UnlockLevelsC.guiTexture.enabled=false;
		}else{
		iTween.MoveTo(Btn_UnlockLevelsC.gameObject,iTween.Hash("y",0.02f,"time",0.5f,"islocal",true,"delay",0.7f,"easetype",iTween.EaseType.linear));
		}
		iTween.MoveTo(Ttl_Sim.gameObject,iTween.Hash("x",0.24f,"time",1f,"islocal",true,"delay",0.1f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Ttl_Panel.gameObject,iTween.Hash("alpha",0f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		
		
		iTween.FadeTo(Ttl_SLC.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",0.2f,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(Panel_SLC.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",0.4f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel1_SLC.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",0.4f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel2_SLC.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",0.4f,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(PathnLevelObj2.gameObject,iTween.Hash("x",0,"time",0f,"islocal",true,"delay",0.5f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_SLC.gameObject,iTween.Hash("x",0.73f,"time",0.5f,"islocal",true,"delay",0.7f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_SLC.gameObject,iTween.Hash("x",0.05f,"time",0.5f,"islocal",true,"delay",0.7f,"easetype",iTween.EaseType.linear));
	Invoke("ActiveScroll2",0.5f);
	}
	void ActiveScroll2()
	{
		LevelScroll2.myScript.Is_LevelSel2=true;
	}
	/// <summary>
	/// Closes city level select. DeActiveScroll2 is invoked with no delay, and DelayAtDinoSel runs
	/// after 2 s as on the forest side.
	/// </summary>
	void SelectLevelCOut()
	{	if(PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1)==25)
		{
			Btn_UnlockLevelsC.guiTexture.enabled=false;
		}else{
		iTween.MoveTo(Btn_UnlockLevelsC.gameObject,iTween.Hash("y",-1.0f,"time",0.5f,"islocal",true,"delay",0.25f,"easetype",iTween.EaseType.linear));
		}
		iTween.MoveTo(Ttl_Sim.gameObject,iTween.Hash("x",0.05f,"time",1f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Ttl_Panel.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(Ttl_SLC.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(Panel_SLC.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel1_SLC.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel2_SLC.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(PathnLevelObj2.gameObject,iTween.Hash("x",1.5f,"time",0f,"islocal",true,"delay",0.2f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_SLC.gameObject,iTween.Hash("x",1.5f,"time",0.5f,"islocal",true,"delay",0.25f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_SLC.gameObject,iTween.Hash("x",-1.5f,"time",0.5f,"islocal",true,"delay",0.25f,"easetype",iTween.EaseType.linear));
	Invoke("DeActiveScroll2",0);
	Invoke("DelayAtDinoSel",2);
		print("asdads");
	}
	void DeActiveScroll2()
	{
		LevelScroll2.myScript.Is_LevelSel2=false;
	}
	/// <summary>
	/// Arms dinosaur picking. Until this runs, the raycast in ButtonEventDown ignores dinosaur
	/// taps. It is invoked 2 s after a level screen closes, and when the theme screen closes after
	/// Arcade was chosen. This stops the tap that closed the previous screen from also picking a
	/// dinosaur. It arms only while dinosaur select is the page shown, and DinoSelOut disarms it.
	/// </summary>
	void DelayAtDinoSel()
	{
		isDinoPickArmed=GameManagerNew.Instance.btnClick==UiPage.DinosaurSelectionPage;
	}
	bool isDinoPickArmed;
	/// <summary>
	/// Opens dinosaur select: hides the promo and title panel, shows the saved score and tweens the
	/// title, arrows, score label and home and more-games buttons in at 1 s. Arming the pick is
	/// left to DelayAtDinoSel.
	/// </summary>
	void DinoSelIn()
	{
		
		Btn_Promo.gameObject.SetActive(false);
		Ttl_Panel.gameObject.SetActive(false);
		print("its done");
		// All eight strings must read exactly "true" for the unlock-all button to be hidden. Any
		// other value keeps it, including the empty string GetString returns for a missing key.
		if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino3)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino4)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino5)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino6)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino7)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino8)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino9)=="true")
		{
			Btn_UnlockDinos.gameObject.SetActive(false);
		}else{
		iTween.MoveTo(Btn_UnlockDinos.gameObject,iTween.Hash("x",0.8f,"time",0.5f,"islocal",true,"delay",1,"easetype",iTween.EaseType.linear));}
		TotalScore.text=""+PlayerPrefs.GetInt(MyGameprefs.TotalScore);
		Is_MoveToDs=true;
		iTween.MoveTo(Ttl_DinioSel.gameObject,iTween.Hash("x",0.1f,"y",0.78f,"time",0.5f,"islocal",true,"delay",0.1f,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(DinoDetails[0].gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.3f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Next.gameObject,iTween.Hash("x",0.85f,"y",0.40f,"time",0.5f,"islocal",true,"delay",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Back.gameObject,iTween.Hash("x",0,"y",0.40f,"time",0.5f,"islocal",true,"delay",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Label_Score.gameObject,iTween.Hash("x",0.75f,"y",0.75f,"time",0.5f,"islocal",true,"delay",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(TotalScore.gameObject,iTween.Hash("x",0.85f,"y",0.805f,"time",0.5f,"islocal",true,"delay",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_DS.gameObject,iTween.Hash("x",0.65f,"y",0.03f,"time",0.5f,"islocal",true,"delay",1f,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_DS.gameObject,iTween.Hash("x",0.08f,"y",0.03f,"time",0.5f,"islocal",true,"delay",1f,"easetype",iTween.EaseType.linear));
		Invoke("DSBtnsAnimIn",0.5f);
	}
	
	void DSBtnsAnimIn()
	{
		Btn_Home_DS.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
		Btn_Mg_DS.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
	}
	/// <summary>
	/// Reverses DinoSelIn. It disarms picking first, so a tap during the exit tweens cannot choose
	/// a dinosaur.
	/// </summary>
	void DinoSelOut()
	{
		isDinoPickArmed=false;
		if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino3)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino4)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino5)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino6)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino7)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino8)=="true"
			&&PlayerPrefs.GetString(MyGameprefs.UnLckDino9)=="true")
		{
			Btn_UnlockDinos.gameObject.SetActive(false);
		}else{
		iTween.MoveTo(Btn_UnlockDinos.gameObject,iTween.Hash("x",1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));}
		Btn_Promo.gameObject.SetActive(true);
	Ttl_Panel.gameObject.SetActive(true);
	
		iTween.MoveTo(Ttl_DinioSel.gameObject,iTween.Hash("y",1.5f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		// Fades DinoDetails 0 to 7, so the array needs eight entries.
		for(int i=0;i<=7;i++)
		{
		iTween.FadeTo(DinoDetails[i].gameObject,iTween.Hash("alpha",0,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
		}
		iTween.MoveTo(Btn_Next.gameObject,iTween.Hash("x",1.50f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Back.gameObject,iTween.Hash("x",-1.50f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Label_Score.gameObject,iTween.Hash("x",-0.50f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(TotalScore.gameObject,iTween.Hash("x",-0.50f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_DS.gameObject,iTween.Hash("x",-0.50f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Mg_DS.gameObject,iTween.Hash("x",-0.50f,"time",0.5f,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		 Invoke("DSBtnsAnimOut",0.25f);
	}
	void DSBtnsAnimOut()
	{
		Btn_Home_DS.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
		Btn_Mg_DS.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
	}
	/// <summary>
	/// Press flag for the dinosaur-select Home button, set in ButtonEventDown and cleared on
	/// release.
	/// </summary>
	public bool Is_Btn_Home_DS;
	/// <summary>
	/// Index of the dinosaur in view, 0 to 7, changed by Next and Back. DinoCount n corresponds to
	/// tag Dino(n+1) and to pref UnLckDino(n+1).
	/// </summary>
	int DinoCount;
	/// <summary>
	/// Shows Dinosaurs[DinoCount] and its details, hides the rest, dims Next at 7 and Back at 0,
	/// then sets the lock and price for that index. For example, DinoCount 3 with UnLckDino4
	/// "false" shows the lock and "Score : 4500". Index 0 never shows a lock.
	/// </summary>
	void DinoSelection()
	{
		for(int i=0;i<=7;i++)
		{
			if(i==DinoCount)
			{
				Dinosaurs[DinoCount].gameObject.SetActive(true);
				iTween.FadeTo(DinoDetails[i].gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.3f,"easetype",iTween.EaseType.linear));

		 	
			}
			else
			{
				Dinosaurs[i].gameObject.SetActive(false);
				iTween.FadeTo(DinoDetails[i].gameObject,iTween.Hash("alpha",0,"time",0.5f,"delay",0.3f,"easetype",iTween.EaseType.linear));
				
			}
			// The arrow tints are rewritten on every pass of the loop, and each pass gives the
			// same result.
			if(DinoCount==7)
			{
				Btn_Next.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			}
			else
			{
				Btn_Next.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
			}
			if(DinoCount==0)
			{
				Btn_Back.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			}
			else
			{
				Btn_Back.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
			}
		}
		// The prices shown here match what Update deducts for the same DinoCount.
		if(DinoCount==0)
				{
				_lockSymbol.guiTexture.enabled=false; DinoScore.guiText.text=string.Empty;
				}
		if(DinoCount==1)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score : 1000";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==2)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino3)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score : 2500";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==3)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino4)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score : 4500";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==4)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino5)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score : 6000";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==5)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino6)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score : 7500";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==6)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino7)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score : 9000";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==7)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino8)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score : 12000";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
	}
	/// <summary>
	/// Same as DinoSelection but without the detail fades, and with the price text in the "Score
	/// 'N' to Unlock" form; Home on settings calls it.
	/// </summary>
	void DinoSelection1()
	{
		for(int i=0;i<=7;i++)
		{
			if(i==DinoCount)
			{
				Dinosaurs[DinoCount].gameObject.SetActive(true);
		 	
			}
			else
			{
				Dinosaurs[i].gameObject.SetActive(false);
				
			}
			if(DinoCount==7)
			{
				Btn_Next.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			}
			else
			{
				Btn_Next.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
			}
			if(DinoCount==0)
			{
				Btn_Back.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.2f);
			}
			else
			{
				Btn_Back.guiTexture.color=new Color(0.5f,0.5f,0.5f,0.5f);
			}
		}
		if(DinoCount==0)
				{
				_lockSymbol.guiTexture.enabled=false; DinoScore.guiText.text=string.Empty;
				}
		if(DinoCount==1)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score '1000' to Unlock";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==2)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino3)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score '2500' to Unlock";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==3)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino4)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score '4500' to Unlock";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==4)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino5)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score '6000' to Unlock";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==5)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino6)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score to '7500' to Unlock";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==6)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino7)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score to '9000' to Unlock";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
		if(DinoCount==7)
				{
					if(PlayerPrefs.GetString(MyGameprefs.UnLckDino8)=="false")
						{
							_lockSymbol.guiTexture.enabled=true;DinoScore.guiText.text="Score '12000' to Unlock";
						}
					else
						{
							_lockSymbol.guiTexture.enabled=false;DinoScore.guiText.text=string.Empty;
						}
				}
	}
}
