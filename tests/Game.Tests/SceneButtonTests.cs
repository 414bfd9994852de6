/*
 * Checks that menu, selection and fail buttons load the right scenes, most of them through the
 * Loading scene with Loading_RS.levelName set to the target, and that lock screens follow the
 * saved unlock counts. Buttons are driven by Tap, by a press and release at an object's screen
 * spot, or by calling their methods directly, and the results are read from the loaded scene name,
 * PlayerPrefs and the LoadLevel lines in Output.
 */
using UnityEngine;
using Xunit;

public class SceneButtonTests : GameTest
{
	[Fact]
	public void MenuPageSeedsItsDefaultsFadesInAndLoadsEachButtonsScene()
	{
		// Each pass reloads MenuPage and adds fresh components, so all three buttons are checked
		// from the same starting state.
		foreach (var (button, scene) in new[] { ("PlayBtn", "SelectCharacter"), ("SettingsBtn", "SettingsPage"), ("storeBtn", "Store") })
		{
			Host.Load("MenuPage");
			Host.Add<SoundManager>();
			Host.Add<menuPageScript>();
			Host.Run(0.1f);
			// Start-up seeds the defaults: player 1 unlocked, player 10 locked, no keys.
			Assert.Equal("true", PlayerPrefs.GetString(GameEnums.player1));
			Assert.Equal("false", PlayerPrefs.GetString(GameEnums.player10));
			Assert.Equal(0, PlayerPrefs.GetInt(GameEnums.keysPrefs));
			// The title starts transparent and is fully opaque 5 s in (0.1 s plus 4.9 s).
			Assert.Equal(0, Host.Find("title").renderer.material.color.a);
			Host.Run(4.9f);
			Assert.Equal(1, Host.Find("title").renderer.material.color.a);

			Host.Press(Host.SpotOf(Host.Find(button)));
			Host.Frame();
			// Pressing alone dims the button to alpha 0.6 and plays the button sound.
			Assert.Equal(0.6f, Host.Find(button).renderer.material.color.a);
			Assert.Contains("SoundManager plays buttonSound", Output);
			Host.Release();
			// The scene is still MenuPage 0.4 s after release and has switched by 0.6 s;
			// SettingsPage opens directly, while the other two go through Loading with levelName
			// set.
			Host.Run(0.4f);
			Assert.Equal("MenuPage", Application.loadedLevelName);
			Host.Run(0.2f);
			Assert.Equal(scene == "SettingsPage" ? scene : "Loading", Application.loadedLevelName);
			if (scene != "SettingsPage")
				Assert.Equal(scene, Loading_RS.levelName);
		}
	}

	[Fact]
	public void SimpleMenuButtonsLoadTheirScenes()
	{
		var menu = Host.Add<menuscript>();
		menu.Play();
		Assert.Equal("SelectCharacter", Loading_RS.levelName);
		menu.Retry();
		Assert.Equal("gameWorking", Loading_RS.levelName);
		menu.Settings();
		menu.Store();
		menu.More();
		Host.Add<storebtnaction>().Home();
		Assert.Equal("MenuPage", Loading_RS.levelName);
		var fail = Host.Add<failbtnaction>();
		fail.Retry();
		Assert.Equal("gameWorking", Loading_RS.levelName);
		fail.Home();
		Assert.Equal("MenuPage", Loading_RS.levelName);
		var scene = Host.Add<failscene>();
		scene.Home();
		scene.More();
		// Ten lines in order: Play and Retry go through Loading, Settings and Store load directly,
		// More prints a line, then storebtnaction's Home and both failbtnaction buttons go through
		// Loading, and failscene's Home loads Menu directly while its More prints in lower case.
		Assert.Equal("LoadLevel Loading\nLoadLevel Loading\nLoadLevel SettingsPage\nLoadLevel Store\nMore...\n"
			+ "LoadLevel Loading\nLoadLevel Loading\nLoadLevel Loading\nLoadLevel Menu\nmore...\n", Output.Replace("\r", ""));
	}

	[Fact]
	public void OnBtnClickButtonsLoadTheirScenes()
	{
		StartGame();
		// Each button object is added just before its own tap, and these buttons load their scene
		// directly rather than through Loading.
		foreach (var (button, scene) in new[] { ("Play", "DinoSelection"), ("Settings", "Settings"), ("Store", "Store"), ("Home", "MenuNew"), ("Next", "LevelSelection") })
		{
			Host.Add<OnBtnClick>(button);
			Tap(button);
			Assert.Equal(scene, Application.loadedLevelName);
		}
		Host.Add<OnBtnClick>("More");
		// More opens a store page in the browser rather than loading a scene.
		Tap("More");
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Pelleno+Software+Solutions", Output);
	}

	[Fact]
	public void TheDinosaurArrowsStepTheStripAndAnUnlockedDinosaurGoesToLevelSelection()
	{
		// Only dinosaur 2 is saved as unlocked, so lock2 hides and lock3 stays.
		PlayerPrefs.SetString(MyGameprefs.UnLckDino2, "true");
		Host.Place("Dino", Vector3.zero);
		foreach (var button in new[] { "R_Arrow", "L_Arrpw", "01_RaptorMesh", "02_ParasaurolophusHurt", "03_TriceraTops" })
			Host.Add<OnBtnClick>(button);
		var locks = Host.Add<Dinolocks>();
		Host.Frame();
		Assert.False(locks.lock2.activeSelf);
		Assert.True(locks.lock3.activeSelf);

		// Two R_Arrow steps leave the strip at x 30 and one L_Arrpw step brings it to 15, so each
		// step moves it 15 units.
		Go("R_Arrow", "R_Arrow");
		Assert.Equal(30, Host.Find("Dino").transform.position.x);
		Go("L_Arrpw");
		Assert.Equal(15, Host.Find("Dino").transform.position.x);

		// A locked dinosaur stores no selection; the unlocked one saves index 2 and loads Loading
		// with LevelSelection as the target.
		Tap("03_TriceraTops");
		Assert.False(PlayerPrefs.HasKey(MyGameprefs.SelectedDino));
		Tap("02_ParasaurolophusHurt");
		Assert.Equal(2, PlayerPrefs.GetInt(MyGameprefs.SelectedDino));
		Assert.Equal("LevelSelection", Loading_RS.levelName);
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void TheLevelArrowsStepTheStripAndAnUnlockedLevelLoadsTheCity()
	{
		PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, 14);
		Host.Place("Levels", Vector3.zero);
		foreach (var button in new[] { "Rarrow", "Larrow", "Level14", "Level15" })
			Host.Add<OnBtnClick>(button);
		// From 0, two Rarrow steps and one Larrow step end at -20, a net single Rarrow step of
		// -20.
		Go("Rarrow", "Rarrow", "Larrow");
		Assert.Equal(-20, Host.Find("Levels").transform.position.x);

		// Level 15 lies above the 14 saved levels and stores nothing; level 14 saves theme 1 and
		// level 14, then loads City_Theme through Loading.
		Tap("Level15");
		Assert.False(PlayerPrefs.HasKey(MyGameprefs.Current1Level));
		Tap("Level14");
		Assert.Contains("14", Output);
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.GameTheme));
		Assert.Equal(14, PlayerPrefs.GetInt(MyGameprefs.Current1Level));
		Assert.Equal("City_Theme", Loading_RS.levelName);
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void TheLockListsHideTheLocksOfUnlockedLevelsAndKeepProgress()
	{
		// With 12 levels unlocked, Lock12 must hide and Lock13 stay, and the lock check must leave
		// the total score of 700 untouched.
		PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, 12);
		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 700);
		foreach (var name in new[] { "Lock11", "Lock12", "Lock13" })
			Host.Place(name);
		Host.Add<LevelLocks1>();
		Host.Frame();
		Assert.False(Host.Find("Lock12").activeSelf);
		Assert.True(Host.Find("Lock13").activeSelf);
		Assert.Equal(700, PlayerPrefs.GetInt(MyGameprefs.TotalScore));

		var locks = Host.Add<CheckLevelLocks>();
		Host.Frame();
		Assert.False(locks.Lock2.activeSelf);
		Assert.True(locks.Lock13.activeSelf);
	}

	[Fact]
	public void LoadingOpensTheNamedSceneWhileItsWheelTurnsAndCountsDots()
	{
		Loading_RS.levelName = "City_Theme";
		Host.Load("Loading");
		var rotater = Host.Add<loadRotater>();
		// The dots count from one to three and wrap: one at start, three after 1.6 s, back to one
		// 0.5 s later.
		Assert.Equal("Loading.", rotater.loadingTxt.text);
		Host.Run(1.6f);
		Assert.Equal("Loading...", rotater.loadingTxt.text);
		// By 1.6 s the wheel's z angle is expected at -144, three times 48 degrees, to three
		// decimal places.
		Assert.Equal(-3 * 48, rotater.transform.localEulerAngles.z, 3);
		Host.Run(0.5f);
		Assert.Equal("Loading.", rotater.loadingTxt.text);

		// Loading_RS opens the saved levelName, City_Theme, after one frame.
		Host.Add<Loading_RS>();
		Host.Frame();
		Assert.Equal("City_Theme", Application.loadedLevelName);
	}
}
