/*
 * Drives the main menu scene through its pages, mode, theme, level and dinosaur selection,
 * settings and store, and checks the page GameManagerNew.Instance.btnClick names, saved values,
 * the level buttons' textures and where Loading_RS is sent. Go waits 1.5 s after each tap, so
 * every step sees the page its tweens settled on. Dinosaurs are tagged by the test before being
 * tapped, and retryBtnPress set before Menu makes the menu open straight on dinosaur selection.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : GameTest
{
	static MenuScript Menu()
	{
		Host.Load("Menu");
		Host.Add<LevelScroll>();
		Host.Add<LevelScroll2>();
		var menu = Host.Add<MenuScript>();
		// Two seconds let the menu's opening finish before the first tap.
		Host.Run(2);
		return menu;
	}

	static UiPage Page { get { return GameManagerNew.Instance.btnClick; } }

	static string Texture(string name) { return Host.Find(name).guiTexture.texture.name; }

	[Fact]
	public void MissionsGoThroughTheCityLevelsToADinosaurAndTheCityScene()
	{
		Menu();
		Go("Btn_Play");
		Assert.Equal(UiPage.ModeSelectionPage, Page);
		Go("Btn_Missions_SM");
		// Missions is saved as game mode 2, City as theme 1.
		Assert.Equal(2, PlayerPrefs.GetInt(MyGameprefs.GameMode));
		Assert.Equal(UiPage.ThemeSelectionPage, Page);
		Go("Btn_City_ST");
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.GameTheme));
		Assert.Equal(UiPage.LevelSelectionPage, Page);
		Assert.Equal("UnLockedTexture[0]", Texture("Btn_LevelsC[0]"));
		Assert.Equal("LockedTexture[1]", Texture("Btn_LevelsC[1]"));
		Assert.Equal("LockedTexture[24]", Texture("Btn_LevelsC[24]"));

		Go("Btn_LevelsC[0]");
		// Level button index 0 saves level 1.
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.Current1Level));
		Assert.Equal(UiPage.DinosaurSelectionPage, Page);
		Host.Run(1);
		Host.Find("Dinosaurs[0]").tag = "Dino1";
		Tap("Dinosaurs[0]");
		// Picking the tagged Dino1 saves SelectedDino 1 and sends Loading on to City_Theme.
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.SelectedDino));
		Assert.Equal("City_Theme", Loading_RS.levelName);
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void TheArrowsSwapTheThemesAndForestLevelsOpenWithTheirUnlockButton()
	{
		Menu();
		Go("Btn_Play", "Btn_Missions_SM", "Btn_Arrow1_ST");
		Assert.False(Host.Find("Panel_City_ST").activeSelf);
		Assert.True(Host.Find("Panel_Forest_ST").activeSelf);
		Go("Btn_Forest_ST");
		Assert.Equal(2, PlayerPrefs.GetInt(MyGameprefs.GameTheme));
		Assert.Equal("UnLockedTexture_F[0]", Texture("Btn_Levels[0]"));
		Assert.Equal("LockedTexture_F[9]", Texture("Btn_Levels[9]"));
		Go("Btn_UnlockLevelsF");
		// The unlock count becomes 10 and button 9 turns unlocked.
		Assert.Equal(10, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2));
		Assert.Equal("UnLockedTexture_F[9]", Texture("Btn_Levels[9]"));
		Go("Btn_Levels[9]");
		Assert.Equal(10, PlayerPrefs.GetInt(MyGameprefs.Current2Level));
		Assert.Equal(UiPage.DinosaurSelectionPage, Page);
	}

	[Fact]
	public void ArcadeGoesFromThemeStraightToDinosaurSelect()
	{
		Menu();
		Go("Btn_Play", "Btn_Arcade_SM");
		// Arcade saves mode 1 and skips the level list: a theme opens dinosaur selection.
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.GameMode));
		Go("Btn_Arrow1_ST", "Btn_Forest_ST");
		Assert.Equal(UiPage.DinosaurSelectionPage, Page);
		Host.Find("Dinosaurs[0]").tag = "Dino1";
		Tap("Dinosaurs[0]");
		Assert.Equal("Forest_Final", Loading_RS.levelName);
	}

	[Fact]
	public void ALockedLevelOrDinosaurIsRefused()
	{
		Menu();
		Go("Btn_Play", "Btn_Missions_SM", "Btn_City_ST", "Btn_LevelsC[1]");
		Assert.Equal(UiPage.LevelSelectionPage, Page);
		// A locked level keeps the page and writes no current level; a locked Dino2 writes no
		// selection and keeps the Menu scene.
		Assert.False(PlayerPrefs.HasKey(MyGameprefs.Current1Level));
		Go("Btn_LevelsC[0]");
		Host.Run(1);
		Host.Find("Dinosaurs[1]").tag = "Dino2";
		Tap("Dinosaurs[1]");
		Assert.False(PlayerPrefs.HasKey(MyGameprefs.SelectedDino));
		Assert.Equal("Menu", Application.loadedLevelName);
		Host.Find("Dinosaurs[0]").tag = "Dino1";
		Tap("Dinosaurs[0]");
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.SelectedDino));
	}

	[Fact]
	public void TheBackKeyGoesUpOnePage()
	{
		var menu = Menu();
		Go("Btn_Play", "Btn_Missions_SM", "Btn_City_ST", "Btn_LevelsC[0]");
		// From dinosaur selection the back key skips the level list: theme, mode, main menu, and
		// at the main menu it stays.
		foreach (var page in new[] { UiPage.ThemeSelectionPage, UiPage.ModeSelectionPage, UiPage.MenuPage, UiPage.MenuPage })
		{
			Host.Key(KeyCode.Escape);
			Host.Frame();
			Assert.Equal(page, Page);
		}
		Assert.True(menu.Is_MenuActive);
	}

	[Fact]
	public void HomeOnDinosaurSelectOrALevelListOpensThemesWhereNoDinosaurIsPicked()
	{
		Menu();
		Go("Btn_Play", "Btn_Arcade_SM", "Btn_City_ST", "Btn_Home_DS");
		Assert.Equal(UiPage.ThemeSelectionPage, Page);
		// Home puts the theme buttons back at rest and moves the level path off x 0; a dinosaur
		// tapped then selects nothing.
		Assert.Equal("(0.3, 0.26, 0)", Host.Find("Btn_City_ST").transform.position.ToString());
		Assert.NotEqual(0, Host.Find("PathnLevelObj").transform.position.x);
		Host.Find("Dinosaurs[0]").tag = "Dino1";
		Tap("Dinosaurs[0]");
		Assert.Equal("Menu", Application.loadedLevelName);
		Go("Btn_Home_ST", "Btn_Missions_SM", "Btn_City_ST", "Btn_Home_SLC");
		Host.Run(1);
		Tap("Dinosaurs[0]");
		Assert.False(PlayerPrefs.HasKey(MyGameprefs.SelectedDino));
	}

	[Fact]
	public void SettingsAndStoreOpenAndHomeReturns()
	{
		var menu = Menu();
		Go("Btn_Set");
		Assert.True(menu.Is_SettActive);
		Assert.False(menu.Is_MenuActive);
		Go("Btn_Home_Set");
		Assert.False(menu.Is_SettActive);
		Assert.True(menu.Is_MenuActive);
		Go("Btn_Store");
		Assert.True(menu.Is_StoreActive);
		Go("Btn_Home_Store");
		Assert.False(menu.Is_StoreActive);
		Assert.True(menu.Is_MenuActive);
	}

	[Fact]
	public void RetryOpensDinosaurSelectAtOnce()
	{
		// With theme 1 saved, the flag makes the menu clear it and open dinosaur selection,
		// leading to City_Theme.
		MenuScript.retryBtnPress = true;
		PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
		var menu = Menu();
		Assert.False(MenuScript.retryBtnPress);
		Assert.False(menu.Is_MenuActive);
		Host.Find("Dinosaurs[0]").tag = "Dino1";
		Tap("Dinosaurs[0]");
		Assert.Equal("City_Theme", Loading_RS.levelName);
	}

	[Fact]
	public void ScoreAtTheShownPriceUnlocksTheDinosaur()
	{
		MenuScript.retryBtnPress = true;
		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 1500);
		var menu = Menu();
		Go("Btn_Next");
		// With 1500 points the second dinosaur costs 1000; unlocking leaves 500, saves true and
		// hides the lock, and a later tap takes nothing from a restored 1500.
		Assert.Equal("Score : 1000", menu.DinoScore.text);
		Go("_lockSymbol");
		Assert.Equal(500, PlayerPrefs.GetInt(MyGameprefs.TotalScore));
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.UnLckDino2));
		Assert.Equal("500", menu.TotalScore.text);
		Assert.False(menu._lockSymbol.enabled);
		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 1500);
		Go("_lockSymbol");
		Assert.Equal(1500, PlayerPrefs.GetInt(MyGameprefs.TotalScore));
	}

	[Fact]
	public void ScoreBelowThePriceUnlocksNothing()
	{
		MenuScript.retryBtnPress = true;
		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 999);
		Menu();
		Go("Btn_Next", "_lockSymbol");
		Assert.Equal(999, PlayerPrefs.GetInt(MyGameprefs.TotalScore));
		// The stub's GetString gives an empty string for a missing key, so false shows the game
		// wrote the locked state itself.
		Assert.Equal("false", PlayerPrefs.GetString(MyGameprefs.UnLckDino2));
	}
}
