/*
 * Checks animated screens, alpha effects, moving scenery, button scaling and water tile callbacks
 * by running the host for set times and reading positions, scales, alphas and the Output log.
 * Position and Scale read an object's world position and x scale by name.
 */
using System;
using UnityEngine;
using Xunit;

public class ScreenTests : GameTest
{
	static Vector3 Position(string name) { return Host.Find(name).transform.position; }
	static float Scale(string name) { return Host.Find(name).transform.localScale.x; }

	[Fact]
	public void WinAndFailScreensAnimateTheirButtonsInAndShowAnAd()
	{
		StartGame();
		// Win and Fail share one shape: 0.15 s in, the title is at scale 0 and home sits at y -10;
		// by 1.35 s home is back where it started and the title at scale 1.
		foreach (var (scene, screen) in new[] { ("Win", typeof(winanim)), ("Fail", typeof(failanim)) })
		{
			Host.Load(scene);
			Host.Add(screen);
			var home = Position("home");
			Host.Run(0.15f);
			Assert.Equal(0, Scale("tittle"));
			Assert.Equal(-10, Position("home").y);
			Host.Run(1.2f);
			Assert.Equal(home, Position("home"));
			Assert.Equal(1, Scale("tittle"));
		}
		// Two screens each asked for an ad, so the log must hold both an AdMob interstitial and a
		// Unity ad.
		Assert.Contains("AdMob: interstitial shown", Output);
		Assert.Contains("Unity Ads: an ad was shown", Output);
	}

	[Fact]
	public void FailScenesRetryLoadsTheCityThroughLoadingOnlyWithALevelSaved()
	{
		Host.Add<failscene>("Retry");
		// With no level saved the tap loads nothing; once UnLckLevels1 is 1 it goes through
		// Loading to City_Theme.
		Tap("Retry");
		Assert.DoesNotContain("LoadLevel", Output);
		PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, 1);
		Tap("Retry");
		Assert.Equal("City_Theme", Loading_RS.levelName);
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void MenuAnimSeedsTheUnlockDefaultsSpringsItsTitleInAndShowsAnAd()
	{
		StartGame();
		// Dino 3 is set first to show that seeding keeps an existing value, while unset dinosaurs
		// get false and both level counts get 1.
		PlayerPrefs.SetString(MyGameprefs.UnLckDino3, "true");
		Host.Add<menuanim>();
		Host.Run(0.3f);
		Assert.Equal(0, Scale("tittle"));
		Assert.Equal("false", PlayerPrefs.GetString(MyGameprefs.UnLckDino2));
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.UnLckDino3));
		Assert.Equal("false", PlayerPrefs.GetString(MyGameprefs.UnLckDino9));
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2));
		// The ad appears after 0.3 s and by 1.3 s, when the title has also reached scale 1.
		Assert.DoesNotContain("AdMob: interstitial shown", Output);
		Host.Run(1);
		Assert.Contains("AdMob: interstitial shown", Output);
		Assert.Equal(1, Scale("tittle"));
	}

	[Fact]
	public void TheOtherScreensSpringTheirTitleAndButtonsIn()
	{
		// Each screen type is loaded into a scene named after the type; at 0.1 s the title is at
		// scale 0 and home below y 0, and by 3.1 s both are in place.
		foreach (var screen in new[] { typeof(settingsanim), typeof(storeanim), typeof(StoreAnimation), typeof(levelsanim) })
		{
			Host.Load(screen.Name);
			Host.Add(screen);
			var home = Position("home");
			Host.Run(0.1f);
			Assert.Equal(0, Scale("tittle"));
			Assert.True(Position("home").y < 0);
			Host.Run(3);
			Assert.Equal(1, Scale("tittle"));
			Assert.Equal(home, Position("home"));
		}
	}

	[Fact]
	public void ThePulseTheFadeOutAndTheClickFlashChangeAlphaOnTime()
	{
		var pulse = Host.Add<animateMe>().renderer.material;
		var black = Host.Add<blackAlpha>().renderer.material;
		var click = Host.Place("Button").renderer.material;
		menuPageScript.clickAnim(Host.Find("Button"), 0, 0);
		Host.Run(0.2f);
		// The click flash reads alpha 0.3 at 0.2 s and is back to 1 at 0.5 s, when blackAlpha has
		// faded to 0.
		Assert.Equal(0.3f, click.color.a, 3);
		Host.Run(0.3f);
		Assert.Equal(0, black.color.a);
		Assert.Equal(1, click.color.a);
		// The pulse is sampled at 0.5, 1.5, 2.1 and 3.1 s and must fall in 0.7 to 0.8, 0.7 to 0.8,
		// 0.95 to 1 and 0.5 to 0.55.
		Assert.InRange(pulse.color.a, 0.7f, 0.8f);
		Host.Run(1);
		Assert.InRange(pulse.color.a, 0.7f, 0.8f);
		Host.Run(0.6f);
		Assert.InRange(pulse.color.a, 0.95f, 1f);
		Host.Run(1);
		Assert.InRange(pulse.color.a, 0.5f, 0.55f);
	}

	[Fact]
	public void TheCameraDogsDinosaurAndPressedButtonMoveAndScale()
	{
		var cam = Host.Add<moveCam>();
		// The camera starts tilted so the test can see moveCam bring its angles back to zero.
		cam.transform.localEulerAngles = new Vector3(10, 20, 30);
		var dogs = Host.Add<MoveDogs>();
		var dino = Host.Add<dinomove>();
		dino.speed = 3;
		var x = dino.transform.position.x;
		Host.Add<ShareButtons>();
		var button = Host.Add<ButtonScalingAnimation>();
		var drawn = Host.Add<ButtonScalingAnimation>("Btn_Fb");
		Host.Run(1);
		// At speed 3 the dinosaur moves 3 units toward negative x in one second.
		Assert.Equal(x - 3, dino.transform.position.x, 3);
		Host.Run(2.6f);
		// At 3.6 s Dog2 is at z -180 and Dog1 still active; by 4.1 s Dog1 and the cave model are
		// hidden; by 5.3 s the camera sits at its end point with zero angles.
		Assert.Equal(-180, dogs.Dog2.transform.position.z);
		Assert.True(dogs.Dog1.activeSelf);
		Host.Run(0.5f);
		Assert.False(dogs.Dog1.activeSelf);
		Assert.False(dogs.caveModel.activeSelf);
		Host.Run(1.2f);
		Assert.Equal(new Vector3(-642.8395f, -0.9273872f, 91.64172f), cam.transform.position);
		Assert.Equal(Vector3.zero, cam.transform.localEulerAngles);

		// Within one frame a mouse press grows the plain button to 1.03 to 1.06 in x and the
		// Btn_Fb one only to 1.001 to 1.021 in y; both are back to scale one after 0.2 s.
		button.gameObject.SendMessage("OnMouseDown");
		drawn.gameObject.SendMessage("OnMouseDown");
		Host.Frame();
		Assert.InRange(button.transform.localScale.x, 1.03f, 1.06f);
		Assert.InRange(drawn.transform.localScale.y, 1.001f, 1.021f);
		Host.Run(0.2f);
		Assert.Equal(Vector3.one, button.transform.localScale);
		Assert.Equal(Vector3.one, drawn.transform.localScale);
	}

	[Fact]
	public void AWaterTileFindsItsReflectionAndWaterBaseAndTellsBothWhenDrawn()
	{
		// Tile is parented under Water, which carries both a PlanarReflection and a WaterBase;
		// Root has only a PlanarReflection and no parent.
		Host.Add<PlanarReflection>("Water");
		Host.Add<WaterBase>("Water");
		var tile = Host.Add<WaterTile>("Tile");
		tile.transform.parent = Host.Find("Water").transform;
		Host.Add<PlanarReflection>("Root");
		var root = Host.Add<WaterTile>("Root");
		Host.Frame();
		tile.gameObject.SendMessage("OnWillRenderObject");
		root.gameObject.SendMessage("OnWillRenderObject");
		// The tile under Water reports to both of Water's components, while the Root tile reports
		// only to its own PlanarReflection.
		Assert.Equal("PlanarReflection Water: tile Tile drawn\nWaterBase Water: tile Tile drawn\nPlanarReflection Root: tile Root drawn\n", Output.Replace("\r", ""));
	}
}
