/*
 * Drives the in-game HUD (PlayArea) and the separate pausemenu script on a theme scene: the
 * mission panel, pausing by button or Escape, level complete, level fail, times up and the popups'
 * buttons. Tests build the scene with Hud, then tap spots or call PlayArea's entry points and
 * check time scale, button alpha, saved values, printed sounds and URLs, and the scene left
 * loaded. Waits such as Run(1.1f) let the menus' tweens finish before alpha or time scale is read.
 */
using UnityEngine;
using Xunit;

public class HudTests : GameTest
{
	/// <summary>A theme's scene with its HUD, mission panel and dinosaur, after the game's start.</summary>
	static PlayArea Hud(string scene = "City_Theme")
	{
		// Statics keep their values within a test, so a second Hud, as in the retry and home
		// tests, finds GameConfigs.mee set and reloads the scene without rerunning the start.
		if (!GameConfigs.mee)
			StartGame();
		Host.Load(scene);
		Host.Add<GameTimerHandler>();
		// A nonzero start, so later checks for speed 0 show that level complete or fail stopped
		// the dinosaur.
		Host.Add<dinomove>("Dino").speed = 4;
		// Any other scene gets the forest scripts.
		if (scene == "City_Theme")
		{
			Host.Add<CityTaskScript>("MissionsTask");
			Host.Add<DinoController>("Dino");
			Host.Add<DinoCollider>("Dino");
		}
		else
		{
			Host.Add<ForestTaskScript>("MissionsTask");
			Host.Add<DinoCtrl_F>("Dino");
			Host.Add<DinoCollider_F>("Dino");
		}
		var hud = Host.Add<PlayArea>();
		Host.Frame();
		return hud;
	}

	static void Pause()
	{
		Tap("Panel_Task");
		Tap("Btn_Pause");
		Host.Run(1);
	}

	[Fact]
	public void TheMissionPanelShowsTheTargetCountAndStartsPlay()
	{
		var hud = Hud();
		CityTaskScript.myScript.TargetCount = 5;
		CityTaskScript.myScript.TargetCountDone = 2;
		// Done 2 of target 5 shows as 2 / 5 once a frame has run.
		Host.Frame();
		Assert.Equal("2 / 5", hud.Text_TargetCount.text);
		Tap("Panel_Task");
		Assert.True(hud.Is_GameStarted);
		// After the tap, MissionsTask moves away and rests at y 1.5 within 0.6 s.
		Host.Run(0.6f);
		Assert.Equal(1.5f, Host.Find("MissionsTask").transform.position.y);
	}

	[Fact]
	public void PauseStopsTimeWithThePauseMenuShownAndResumeOrEscapeGoOn()
	{
		Hud();
		Tap("Panel_Task");
		// Escape pauses like the button: after 1.1 s time is stopped and Btn_Pause has faded to 0;
		// a second Escape resumes and brings it back to 0.5.
		Host.Key(KeyCode.Escape);
		Host.Run(1.1f);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, Alpha("Btn_Pause"));
		Host.Key(KeyCode.Escape);
		Host.Run(1.1f);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0.5f, Alpha("Btn_Pause"));

		Tap("Btn_Pause");
		Host.Run(1);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0.5f, Alpha("Btn_Resume"));
		Tap("Btn_Resume");
		// Resume sets time running at once, before its button has faded out.
		Assert.Equal(1, Time.timeScale);
		Host.Run(1);
		Assert.Equal(0, Alpha("Btn_Resume"));

		Tap("Btn_Pause");
		Host.Run(1.1f);
		Host.Key(KeyCode.Escape);
		Host.Run(1.1f);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0, Alpha("Btn_Resume"));

		// Two Escapes half a second apart end with play running.
		Host.Key(KeyCode.Escape);
		Host.Run(0.5f);
		Host.Key(KeyCode.Escape);
		Host.Run(1);
		Assert.Equal(1, Time.timeScale);
		Tap("Btn_Pause");
		Host.Run(1.1f);
		Tap("Btn_Pause");
		Tap("Btn_Resume");
		Host.Run(1.1f);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void PauseWaitsForPlayAndItsButtonsAreIgnoredWhileHidden()
	{
		Hud();
		// Before Panel_Task starts play, Btn_Pause does nothing.
		Tap("Btn_Pause");
		Host.Run(1);
		Assert.Equal(1, Time.timeScale);
		Pause();
		Tap("Btn_Resume");
		Host.Run(1);
		// With the pause menu hidden again, Retry, Home and more games act on nothing: the scene
		// stays and no URL opens.
		Tap("Btn_Retry");
		Tap("Btn_Home");
		Tap("Btn_Mg");
		Assert.Equal("City_Theme", Application.loadedLevelName);
		Assert.DoesNotContain("OpenURL", Output);
	}

	[Fact]
	public void ThePauseMenusRetryReloadsThroughLoadingAndMoreGamesOpensTheStore()
	{
		Hud();
		Pause();
		Tap("Btn_Mg");
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Pelleno+Software+Solutions", Output);
		// Retry restores time scale 1 and goes through Loading with Loading_RS.levelName set to
		// City_Theme.
		Tap("Btn_Retry");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("City_Theme", Loading_RS.levelName);
		Assert.Equal("Loading", Application.loadedLevelName);

		Hud();
		Pause();
		Tap("Btn_Home");
		Assert.True(HelpPopUp._popUpshown);
		Assert.Equal("Menu", Loading_RS.levelName);
	}

	[Fact]
	public void LevelCompleteIdlesTheDinosaurUnlocksTheNextLevelAndShowsWin()
	{
		// Level 3 of 3 unlocked: completing it raises the count to 4.
		PlayerPrefs.SetInt(MyGameprefs.Current1Level, 3);
		PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, 3);
		var hud = Hud();
		DinoCollider.myScript.Text_ScoreInGame.text = "120";
		hud.LevelCompleteIn();
		Assert.Equal(0, Host.Find("Dino").GetComponent<dinomove>().speed);
		Assert.Contains("Sound_LevelComp plays", Output);
		// The unlock and the Win scene come between 1.9 s and 2.1 s after LevelCompleteIn.
		Host.Run(1.9f);
		Assert.Equal(3, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
		Host.Run(0.2f);
		Assert.Equal(4, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
		Assert.Equal("Win", Application.loadedLevelName);
		Assert.Equal("120", hud.Text_Score_Lc.text);
	}

	[Fact]
	public void ReplayingAnEarlierLevelKeepsTheUnlockCountInBothThemes()
	{
		// Each tuple pairs a theme's scene with its current-level and unlock keys; level 2 of 5
		// unlocked must leave 5, unlike level 3 of 3 above.
		foreach (var (scene, level, unlocked) in new[] { ("City_Theme", MyGameprefs.Current1Level, MyGameprefs.UnLckLevels1), ("Forest_Final", MyGameprefs.Current2Level, MyGameprefs.UnLckLevels2) })
		{
			PlayerPrefs.SetInt(level, 2);
			PlayerPrefs.SetInt(unlocked, 5);
			Hud(scene).LevelCompleteIn();
			Host.Run(2.1f);
			Assert.Equal("Win", Application.loadedLevelName);
			Assert.Equal(5, PlayerPrefs.GetInt(unlocked));
		}
	}

	[Fact]
	public void LevelFailShowsFailAndTimesUpShowsItsPanel()
	{
		var hud = Hud("Forest_Final");
		var dino = Host.Find("Dino").GetComponent<dinomove>();
		DinoCollider_F.myScript.Text_ScoreInGame.text = "80";
		hud.TimesUpIn();
		Host.Run(1);
		Assert.Contains("Sound_TimeUp plays", Output);
		Assert.Equal("80", hud.Text_Score_Lc.text);
		// After 1 s the times-up title rests at (0.4, 0.82, 0), in the stub's three-decimal
		// format.
		Assert.Equal("(0.4, 0.82, 0)", hud.Ttl_TimesUp.transform.position.ToString());

		hud.LevelFailIn();
		// Unlike level complete, fail stops the dinosaur and loads Fail within one frame.
		Host.Frame();
		Assert.Contains("Sound_LevelFail plays", Output);
		Assert.Equal(0, dino.speed);
		Assert.Equal("Fail", Application.loadedLevelName);
	}

	[Fact]
	public void ThePopupsRetryAndHomeAndRateUs()
	{
		Hud();
		Tap("Btn_RateUs");
		Assert.Contains("OpenURL http://TelneTo.com", Output);
		// Retry on the fail popup sets MenuScript.retryBtnPress and loads Menu directly, not
		// through Loading.
		Tap("Btn_Retry_LF");
		Assert.True(MenuScript.retryBtnPress);
		Assert.Equal("Menu", Application.loadedLevelName);

		MenuScript.retryBtnPress = false;
		PlayerPrefs.SetInt(MyGameprefs.Current1Level, 3);
		Hud();
		// Retry on the complete popup moves the current level on: 3 becomes 4.
		Tap("Btn_Retry_Lc");
		Assert.True(MenuScript.retryBtnPress);
		Assert.Equal(4, PlayerPrefs.GetInt(MyGameprefs.Current1Level));

		foreach (var home in new[] { "Btn_Home_LF", "Btn_Home_Lc" })
		{
			Hud();
			Tap(home);
			Assert.Equal("Menu", Loading_RS.levelName);
			Assert.Equal("Loading", Application.loadedLevelName);
		}
	}

	[Fact]
	public void APressThatStartsOffAButtonDoesNotActOnRelease()
	{
		Hud();
		// The press starts at pixel (1, 1), then slides onto Btn_Retry_LF and lifts there, which
		// must not count as a tap.
		Host.Press(new Vector2(1, 1));
		Host.Frame();
		Host.Move(Host.SpotOf(Host.Find("Btn_Retry_LF")));
		Host.Frame();
		Host.Release();
		Host.Frame();
		Assert.False(MenuScript.retryBtnPress);
		Assert.Equal("City_Theme", Application.loadedLevelName);
	}

	[Fact]
	public void PauseMenuPausesResumesAndLeaves()
	{
		Host.Load("City_Theme");
		var pause = Host.Add<pausemenu>();
		Host.Frame();
		Assert.False(pause.ResumeMenuParent.activeSelf);
		pause.OnButtonClick("Pause");
		Assert.Equal(0, Time.timeScale);
		Assert.True(pause.ResumeMenuParent.activeSelf);
		Assert.False(pause.Pausemenu.activeSelf);
		pause.OnButtonClick("Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.True(pause.Pausemenu.activeSelf);
		// Escape toggles pause on each frame it is read.
		Host.Key(KeyCode.Escape);
		Host.Frame();
		Assert.Equal(0, Time.timeScale);
		Host.Key(KeyCode.Escape);
		Host.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.False(pause.ResumeMenuParent.activeSelf);

		// No frame runs between these calls, so the scene stays; the printed lines, carriage
		// returns stripped, show PlayAgain reloads City_Theme and Home prints its message before
		// loading MenuNew.
		pause.OnButtonClick("PlayAgain");
		pause.OnButtonClick("Home");
		Assert.EndsWith("LoadLevel City_Theme\nplay btn Clicked\nLoadLevel MenuNew\n", Output.Replace("\r", ""));
	}
}
