/*
 * Drives the menu level through the host's text commands and checks the printed output. Each test
 * starts level 0 and waits so the stub ad client can answer its loads on a later frame. It then
 * clicks ad methods or calls them directly and looks for their log lines.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class AdTests
{
	[Fact]
	public void AdManagerShowsEachAdItHas()
	{
		Game.Start(0);
		// Waiting 0.1 runs five frames, enough for the queued load answers to fire.
		Assert.Contains("HandleAdLoaded event received.", Game.Run("wait 0.1"));
		var ads = Game.Object("Admanager").GetComponent<AdManager>();
		Assert.True(ads.showUnityAds());
		Assert.True(ads.showChartboostAds());
		// The Chartboost stub spends a cached interstitial when it is shown, so a second call
		// straight after is expected to fail.
		Assert.False(ads.showChartboostAds());
		Assert.Contains("AdMob banner SmartBanner shown at Top", Game.Run("click Admanager ShowAdMobBanner"));
		Assert.Contains("Interstitial Ad Closed", Game.Run("click Admanager ShowAdMobInterstitial"));
		// A shown interstitial is spent, and a new load answers only on a later frame, so the next
		// line waits before showing again.
		Assert.Contains("Admob Interstitial is not loaded yet.", Game.Run("click Admanager ShowAdMobInterstitial"));
		Assert.Contains("Interstitial Ad Closed", Game.Run("wait 0.1", "click Admanager ShowAdMobInterstitial"));
	}

	[Fact]
	public void AdMobManagerMovesTheBannerByCode()
	{
		Game.Start(0);
		Assert.Contains("Interstitial is not loaded yet.", Game.Run("wait 0.02", "click AdMob ShowInterstitial"));
		string[] positions = { "Bottom", "BottomLeft", "BottomRight", "Top", "TopLeft", "TopRight" };
		for (int code = 0; code < positions.Length; code++)
			Assert.Contains("shown at " + positions[code] + "\n", Game.Run("click AdMob SetBannerPosition " + code));
		// A code outside 0 to 5 should log the default message and still show the banner at
		// TopRight.
		var output = Game.Run("click AdMob SetBannerPosition 9");
		Assert.Contains("Default position is set.", output);
		Assert.Contains("shown at TopRight\n", output);
		Assert.Contains("HandleInterstitialClosed event received", Game.Run("wait 0.1", "click AdMob ShowInterstitial"));
		Assert.Contains("HandleInterstitialClosed event received", Game.Run("wait 0.1", "click AdMob ShowInterstitial"));
	}

	[Fact]
	public void FailedLoadHandsItsMessageToTheHandler()
	{
		Game.Start(0);
		// The empty ad unit id makes the stub client fail the load on the next frame.
		var interstitial = new InterstitialAd("");
		interstitial.AdFailedToLoad += Game.Object("AdMob").GetComponent<AdMobManager>().HandleInterstitialFailedToLoad;
		interstitial.LoadAd(new AdRequest.Builder().Build());
		Assert.Contains("HandleInterstitialFailedToLoad event received with message: No ad unit id was given.", Game.Run("wait 0.1"));
		// After a failed load, nothing is loaded.
		Assert.False(interstitial.IsLoaded());
	}
}
