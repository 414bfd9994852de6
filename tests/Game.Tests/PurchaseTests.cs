/*
 * Checks the in-app purchase flow through AndroidInApps and the OnBtnClick store buttons: a
 * product unlocks its content only when its id is in GoogleIAB.bought, and owned products are
 * restored as soon as AndroidInApps starts.
 */
using Prime31;
using UnityEngine;
using Xunit;

public class PurchaseTests : GameTest
{
	/// <summary>
	/// Product ids as the Output log names them; Dinos and Levels are also matched against the
	/// purchase lines written by the menu.
	/// </summary>
	const string NoAds = "com.pelleno.jurassicdino.noads", Dinos = "com.pelleno.jurassicdino.unlockdinos",
		Levels = "com.pelleno.jurassicdino.unlocklevels", All = "com.pelleno.jurassicdino.unlockall";

	/// <summary>
	/// Adds AndroidInApps and one OnBtnClick per store button, then runs a frame so all have
	/// started before any tap.
	/// </summary>
	static void StoreButtons()
	{
		Host.Add<AndroidInApps>();
		foreach (var button in new[] { "Noads", "UnlockLevels", "UnlockDinos", "UnlockAll" })
			Host.Add<OnBtnClick>(button);
		Host.Frame();
	}

	[Fact]
	public void AnUnpaidPurchaseUnlocksNothingAndAsksTheInventoryAgain()
	{
		StoreButtons();
		foreach (var button in new[] { "Noads", "UnlockLevels", "UnlockDinos", "UnlockAll" })
			Tap(button);
		foreach (var product in new[] { NoAds, Levels, Dinos, All })
			Assert.Contains("purchase of " + product + " not paid", Output);
		// With four unpaid taps, the log must hold exactly five inventory requests.
		Assert.Equal(5, Output.Split("inventory asked").Length - 1);
		Assert.False(PlayerPrefs.HasKey("NoAdsBuy"));
		Assert.False(PlayerPrefs.HasKey(MyGameprefs.UnLckLevels1));
		Assert.False(PlayerPrefs.HasKey(MyGameprefs.UnLckDino2));
	}

	[Fact]
	public void EachBoughtProductUnlocksItsOwn()
	{
		GoogleIAB.bought.UnionWith(new[] { NoAds, Dinos, Levels, All });
		StoreButtons();
		// Clears whatever start-up restored from the bought set, so each tap's unlocks are checked
		// on their own.
		PlayerPrefs.DeleteAll();
		Tap("UnlockLevels");
		// Unlocking levels stores 20 as the level count and leaves dinosaurs locked.
		Assert.Equal(20, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
		Assert.False(PlayerPrefs.HasKey(MyGameprefs.UnLckDino2));
		Tap("UnlockDinos");
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.UnLckDino2));
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.UnLckDino9));

		PlayerPrefs.DeleteAll();
		Tap("UnlockAll");
		Assert.Equal(20, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.UnLckDino5));

		// After Noads, a fresh game start must skip ads, so no AdMob line appears.
		Tap("Noads");
		var configs = StartGame();
		configs.ShowAd();
		Assert.DoesNotContain("AdMob", Output);
	}

	[Fact]
	public void BoughtProductsComeBackAtStart()
	{
		GoogleIAB.bought.UnionWith(new[] { NoAds, Dinos, Levels });
		Host.Add<AndroidInApps>();
		Host.Frame();
		// No tap is needed: starting AndroidInApps alone restores the three owned products.
		Assert.Equal(1, PlayerPrefs.GetInt("NoAdsBuy"));
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.UnLckDino8));
		Assert.Equal(20, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
	}

	[Fact]
	public void MoreThanTwoThemeOrLevelTapsOfferTheUnlocksOnce()
	{
		Host.Load("Menu");
		Host.Add<MenuScript>();
		// Counts of 3 exceed two taps; after 0.5 s each unlock must have been offered once (one
		// match splits into two pieces), the level count reset to 0 and dinosaur 2 left locked,
		// since nothing was paid.
		GameManagerNew.unLockCrocodileCount = 3;
		GameManagerNew.unLockLevelCount = 3;
		Host.Run(0.5f);
		Assert.Equal(2, Output.Split("purchase of " + Dinos).Length);
		Assert.Equal(2, Output.Split("purchase of " + Levels).Length);
		Assert.Equal(0, GameManagerNew.unLockLevelCount);
		Assert.Equal("false", PlayerPrefs.GetString(MyGameprefs.UnLckDino2));
	}
}
