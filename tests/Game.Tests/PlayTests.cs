/*
 * Exercises gameplay scripts through the shared GameTest host: each test adds components to named
 * objects, drives them with trigger messages, taps, presses and timed runs, then checks
 * PlayerPrefs, static flags, object state and the text gathered in Output. Enter stands in for
 * trigger contact by looking up the trigger object by name and sending it OnTriggerEnter with the
 * other object's collider. Order matters throughout: components are added before Host.Frame or
 * Host.Run so they have started, and Output is compared as an ordered log.
 */
using UnityEngine;
using Xunit;

public class PlayTests : GameTest
{
	/// <summary>
	/// Passes the Collider rather than the GameObject, because OnTriggerEnter receivers take a
	/// Collider argument.
	/// </summary>
	static void Enter(string trigger, GameObject other) { Host.Find(trigger).SendMessage("OnTriggerEnter", other.GetComponent<Collider>()); }

	[Fact]
	public void AKeyOrMagnetTakenByTheDinosaurCountsAndPlaysThePowerSound()
	{
		Host.Add<characterSoundManager>();
		Host.Add<KeyBoosterScript>("Key");
		Host.Add<magnetBoosterScript>("Magnet");
		// Rock keeps its default tag and serves as the control; only the object tagged Zombie
		// counts as the dinosaur for these pickups.
		var rock = Host.Place("Rock");
		var dino = Host.Place("Dino");
		dino.tag = "Zombie";
		// One frame lets the added components start before any trigger is sent.
		Host.Frame();
		Enter("Key", rock);
		Enter("Magnet", rock);
		// Contact by the rock must leave the key in the scene and the magnet off.
		Assert.True(Host.Find("Key").activeSelf);
		Assert.False(PlayerScript.magnetEnabled);

		Enter("Key", dino);
		Assert.Equal(1, PlayerPrefs.GetInt(GameEnums.keysPrefs));
		Assert.False(Host.Find("Key").activeSelf);
		Enter("Magnet", dino);
		Assert.True(PlayerScript.magnetEnabled);
		// Splitting on the log text gives one more piece than there are matches, so 2 means the
		// key and the magnet each played the power sound once.
		Assert.Equal(2, Output.Split("characterSoundManager plays power").Length - 1);
		// Pins the magnet's duration between 19.9 and 20.1 seconds: still on after 19.9 s, off
		// once 0.2 s more has passed.
		Host.Run(19.9f);
		Assert.True(PlayerScript.magnetEnabled);
		Host.Run(0.2f);
		Assert.False(PlayerScript.magnetEnabled);
	}

	[Fact]
	public void TheSoundScriptsPlayTheirClipsAndTheDogsBarkThreeTimesASecondApart()
	{
		var character = Host.Add<characterSoundManager>();
		Host.Add<coinSoundScript>();
		Host.Add<SoundManager>();
		Host.Add<dogsBarkingSound>();
		Host.Frame();
		character.jumpSound();
		coinSoundScript.mee.coinSound();
		SoundManager.mee.playButtonSound();
		// At 0.9 s the second bark has not played; after 1.2 s more (2.1 s in all) the second and
		// third have, which fixes the spacing near one second.
		Host.Run(0.9f);
		Assert.DoesNotContain("barkSoind2", Output);
		Host.Run(1.2f);
		// The whole log must match in order: the first bark comes from start-up ahead of the three
		// direct calls, then the later barks follow. Carriage returns are stripped so the check
		// does not depend on line endings.
		Assert.Equal("dogsBarkingSound plays barkSoind1\ncharacterSoundManager plays jump\ncoinSoundScript plays coin\n"
			+ "SoundManager plays buttonSound\ndogsBarkingSound plays barkSoind2\ndogsBarkingSound plays barkSoind3\n", Output.Replace("\r", ""));
	}

	[Fact]
	public void TutorialTriggersHideEveryHintThenFadeTheirOwnInAndOut()
	{
		Host.Add<helpScript>("Tutorial");
		Host.Add<helpScript>("GreatHelpDone");
		var rock = Host.Place("Rock");
		var dino = Host.Place("Dino");
		dino.tag = "Zombie";
		// After 0.3 s every hint listed below must be fully transparent.
		Host.Run(0.3f);
		foreach (var hint in new[] { "tutorialHelp", "Awesome", "Great", "SwipeUp", "SwipeDown", "SwipeLeft", "SwipeRight", "TiltToDodge" })
			Assert.Equal(0, Alpha(hint));

		// The rock is not tagged Zombie, so the tutorial hint stays hidden.
		Enter("Tutorial", rock);
		Host.Run(0.5f);
		Assert.Equal(0, Alpha("tutorialHelp"));
		// The dinosaur fades the hint to full alpha within 0.5 s, and 1.5 s later it is back to
		// zero.
		Enter("Tutorial", dino);
		Host.Run(0.5f);
		Assert.Equal(1, Alpha("tutorialHelp"));
		Host.Run(1.5f);
		Assert.Equal(0, Alpha("tutorialHelp"));

		// The flag is raised first so the test can see the GreatHelpDone trigger clear it at once,
		// with no frame in between.
		ThemeGenerator.helpIsRunning = true;
		Enter("GreatHelpDone", dino);
		Assert.False(ThemeGenerator.helpIsRunning);
	}

	[Fact]
	public void TheMusicButtonSwitchesTheSoundAndItsPicture()
	{
		// With nothing saved, adding the button alone, before any frame, stores On and shows the
		// on sprite.
		var music = Host.Add<SoundOnOff>("Music_On");
		Assert.Equal("On", PlayerPrefs.GetString("Sound"));
		Assert.Equal("onTexture", music.GetComponent<SpriteRenderer>().sprite.name);
		// Each tap toggles: off stores Off, sets the listener volume to 0 and shows the off
		// sprite; the second tap brings the volume back to 1.
		Tap("Music_On");
		Assert.Equal("Off", PlayerPrefs.GetString("Sound"));
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal("OffTexture", music.GetComponent<SpriteRenderer>().sprite.name);
		Tap("Music_On");
		Assert.Equal(1, AudioListener.volume);
	}

	[Fact]
	public void TheSoundButtonSwitchesOnAPressAndReleaseOnItOnly()
	{
		var sound = Host.Add<Sound_RS>();
		Host.Frame();
		Assert.Equal("Sound_On_Texture", sound.guiTexture.texture.name);
		Tap("Sound_Btn");
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal("Sound_Off_Texture", sound.guiTexture.texture.name);

		// A press that starts away from the button and is released over it must not toggle, so the
		// volume stays 0.
		Host.Press(new Vector2(1, 1));
		Host.Frame();
		Host.Move(Host.SpotOf(Host.Find("Sound_Btn")));
		Host.Release();
		Host.Frame();
		Assert.Equal(0, AudioListener.volume);
		Tap("Sound_Btn");
		Assert.Equal(1, AudioListener.volume);

		// Switches off again, then reloads Settings with a fresh Sound_RS; the new instance must
		// come up showing the off state and texture.
		Tap("Sound_Btn");
		Host.Load("Settings");
		sound = Host.Add<Sound_RS>();
		Host.Frame();
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal("Sound_Off_Texture", sound.guiTexture.texture.name);
	}

	[Fact]
	public void TheLevelListDragsAndCoastsOnlyWhileSwitchedOn()
	{
		var scroll = Host.Add<LevelScroll>();
		scroll.SpeedScroll = 100;
		scroll.Maxlimit = 100;
		scroll.Minlimit = -100;
		scroll.Camera_Popup.gameObject.SetActive(false);
		var list = scroll.DragableObj.transform;
		var y = list.position.y;
		// Runs the same upward drag twice, first with Is_LevelSel false and then true; only the
		// second pass may lift the list more than 4 units above its start.
		for (int on = 0; on < 2; on++)
		{
			scroll.Is_LevelSel = on == 1;
			var start = Host.SpotOf(Host.Find("TouchTexture"));
			Host.Press(start);
			Host.Frame();
			for (int i = 1; i <= 5; i++)
			{
				// Five moves of 10 units each give a 50-unit drag in total.
				Host.Move(new Vector2(start.x, start.y + 10 * i));
				Host.Frame();
			}
			Host.Release();
			Host.Frame();
			Assert.Equal(on == 1, list.position.y > y + 4);
		}
		// After release the list keeps coasting: half a second later it must have risen more than
		// one further unit.
		var released = list.position.y;
		Host.Run(0.5f);
		Assert.True(list.position.y > released + 1);
	}

	[Fact]
	public void TheTaskArrowShowsAndHidesTheTaskPanel()
	{
		var task = Host.Add<TaskInGamePage>();
		// The first tap moves the panel to y 0.87 and shows the second arrow texture; the second
		// moves it back to 0.99 with the first texture, each within 0.7 s.
		Tap("g_Btn_Arrow");
		Host.Run(0.7f);
		Assert.Equal(new Vector3(0.3f, 0.87f, 0), task.transform.position);
		Assert.Equal("g_Arrow[1]", task.g_Btn_Arrow.guiTexture.texture.name);
		Tap("g_Btn_Arrow");
		Host.Run(0.7f);
		Assert.Equal(new Vector3(0.3f, 0.99f, 0), task.transform.position);
		Assert.Equal("g_Arrow[0]", task.g_Btn_Arrow.guiTexture.texture.name);
	}

	[Fact]
	public void ShareAndMoreGamesButtonsAnswerATap()
	{
		Host.Add<ShareButtons>();
		Host.Add<MoreGames>();
		// Each button writes one line to Output, in tap order.
		Tap("Btn_Twt");
		Tap("More");
		Assert.Equal("This is Btn_Twt\nMoreGames\n", Output.Replace("\r", ""));
	}
}
