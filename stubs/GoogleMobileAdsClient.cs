// Stand-in for the native Google Mobile Ads platform client, which can't be had here: it answers a
// load on a later frame, as the network would, and prints the ads it shows.
using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
	internal class AdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
	{
		readonly IAdListener listener;
		string adUnitId;
		AdSize size;
		AdPosition position;
		bool loaded;

		public AdClient(IAdListener listener)
		{
			this.listener = listener;
		}

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			size = adSize;
			this.position = position;
		}

		public void CreateInterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		// An ad unit id that is not empty loads; an empty one fails.
		public void LoadAd(AdRequest request)
		{
			Engine.nextFrame.Add(() =>
			{
				if (string.IsNullOrEmpty(adUnitId))
				{
					listener.FireAdFailedToLoad("No ad unit id was given.");
					return;
				}
				loaded = true;
				listener.FireAdLoaded();
			});
		}

		public void ShowBannerView()
		{
			Debug.Log("AdMob banner " + size + " shown at " + position);
		}

		public void HideBannerView()
		{
			Debug.Log("AdMob banner " + size + " hidden at " + position);
		}

		public void DestroyBannerView()
		{
			Debug.Log("AdMob banner " + size + " destroyed at " + position);
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		// A loaded interstitial shows once and is then spent.
		public void ShowInterstitial()
		{
			if (!loaded)
				return;
			loaded = false;
			Debug.Log("AdMob interstitial shown");
			listener.FireAdOpened();
			listener.FireAdClosing();
			listener.FireAdClosed();
		}

		public void DestroyInterstitial()
		{
			loaded = false;
		}

		// Nothing here sells anything; as on iOS, this does nothing.
		public void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey)
		{
		}
	}
}
