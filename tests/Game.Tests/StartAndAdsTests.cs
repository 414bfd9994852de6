/*
 * Checks GameConfigs start-up and ads: first launch is saved and ads are requested at once, the
 * menu loads only after half a second, and ShowAd shows the ready AdMob interstitial first and a
 * Unity ad on the next call unless NoAdsBuy is set.
 */
using Prime31;
using UnityEngine;
using Xunit;

public class StartAndAdsTests : GameTest
{
	[Fact]
	public void StartSavesTheFirstLaunchAsksForAnAdAndLoadsTheMenuAfterHalfASecond()
	{
		Host.Add<GameConfigs>();
		Host.Add<UnityAdsExample>("GameConfigs");
		Host.Run(0.4f);
		Assert.Equal(1, PlayerPrefs.GetInt("isFirstTimeLaunch"));
		Assert.Contains("AdMob: interstitial requested", Output);
		Assert.Contains("Unity Ads: initialised", Output);
		// Nothing loads by 0.4 s; by 1 s MenuNew is loaded and the GameConfigs object still exists
		// after the scene change.
		Assert.DoesNotContain("LoadLevel", Output);

		Host.Run(0.6f);
		Assert.Equal("MenuNew", Application.loadedLevelName);
		Assert.True(Host.Find("GameConfigs"));
	}

	[Fact]
	public void ShowAdShowsTheReadyInterstitialThenAUnityAd()
	{
		var configs = StartGame();
		configs.ShowAd();
		Assert.Contains("AdMob: interstitial shown", Output);
		Assert.DoesNotContain("Unity Ads: an ad was shown", Output);
		configs.ShowAd();
		Assert.Contains("Unity Ads: an ad was shown", Output);

		configs.ShowMoreGames();
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Pelleno+Software+Solutions", Output);
	}

	[Fact]
	public void NoAdsBoughtSkipsEveryAd()
	{
		// Set before StartGame so the flag is already saved when the configs start.
		PlayerPrefs.SetInt("NoAdsBuy", 1);
		var configs = StartGame();
		configs.ShowAd();
		Assert.DoesNotContain("AdMob", Output);
		Assert.DoesNotContain("Unity Ads: an ad", Output);
	}
}
