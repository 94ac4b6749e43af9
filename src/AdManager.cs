/*
 * Sets up three ad networks once and offers calls that show their ads. Awake keeps the object
 * alive across scene loads, starts Unity Ads when the platform supports it, and asks Chartboost to
 * cache an interstitial. It then creates and loads an AdMob interstitial and a top smart banner,
 * and attaches AdMob event handlers to them. The show methods for Unity Ads, Chartboost and the
 * AdMob interstitial return true only when an ad was ready and shown, so callers can tell whether
 * anything appeared.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;
using ChartboostSDK;

public class AdManager : MonoBehaviour
{
	//ADMOB
	
	private InterstitialAd interstitial;
	private BannerView bannerView;

	// Use this for initialization
	void Awake()
	{
		// Keeps this object and its ad objects through Application.LoadLevel calls, so an ad
		// loaded here is still usable in later scenes.
		DontDestroyOnLoad (gameObject);
		// unity-ads
		if (Advertisement.isSupported)
			Advertisement.Initialize (GameData.Instance.unityAdID, false);  
		else
			Debug.Log("Platform not supported");

		//chartboost
		Chartboost.cacheInterstitial (CBLocation.Default);

		//ADMOB
		
		interstitial = new InterstitialAd(GameData.Instance.adMobId);
		interstitial.LoadAd(new AdRequest.Builder().Build());
		// The banner uses its own unit id, separate from the interstitial's, and is requested
		// right after creation.
		bannerView = new BannerView (GameData.Instance.adMobId_B,
		                             AdSize.SmartBanner,
		                             AdPosition.Top);

		bannerView.LoadAd(new AdRequest.Builder().Build());


		// Runs after both ad objects exist, because it subscribes to events on each; banner and
		// interstitial share the same static handlers.
		RegisterAdMobEvents ();

	}

	// Unity
	
	public bool showUnityAds()
	{
		if (Advertisement.IsReady())
		{
			ShowOptions options = new ShowOptions();
			// The callback only logs the show result; nothing else depends on it.
			options.resultCallback = result =>
			{
				Debug.Log(result.ToString());
			};
			Advertisement.Show(null, options);
			
			return true;
		}

		return false;
	}

	
	
	//chat boost
	
	public bool showChartboostAds()
	{
		// Shows an ad only when Chartboost reports a cached interstitial for the default location,
		// the same location cached in Awake.
		if (Chartboost.hasInterstitial (CBLocation.Default)) 
		{
			Chartboost.showInterstitial (CBLocation.Default);
			return true;
		} 

		return false;
	}

	// Admob

	private void RegisterAdMobEvents()
	{
		// Banner
		bannerView.AdLoaded += AdMobEventHandler.HandleAdLoaded;
		bannerView.AdFailedToLoad += AdMobEventHandler.HandleAdFailedToLoad;
		bannerView.AdOpened += AdMobEventHandler.HandleAdOpened;
		bannerView.AdClosing += AdMobEventHandler.HandleAdClosing;
		bannerView.AdClosed += AdMobEventHandler.HandleAdClosed;
		bannerView.AdLeftApplication += AdMobEventHandler.HandleAdLeftApplication;
		
		// Interstitial
		interstitial.AdLoaded += AdMobEventHandler.HandleAdLoaded;
		interstitial.AdFailedToLoad += AdMobEventHandler.HandleAdFailedToLoad;
		interstitial.AdOpened += AdMobEventHandler.HandleAdOpened;
		interstitial.AdClosing += AdMobEventHandler.HandleAdClosing;
		interstitial.AdClosed += AdMobEventHandler.HandleAdClosed;
		interstitial.AdLeftApplication += AdMobEventHandler.HandleAdLeftApplication;
	}
	
	public void ShowAdMobBanner()
	{
		bannerView.Show();
	}
	
	public bool ShowAdMobInterstitial()
	{
		// Returns false without showing anything when no interstitial is loaded. The interstitial
		// is first requested in Awake, and again after each show.
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
			interstitial.LoadAd(new AdRequest.Builder().Build());

			return true;
		} 
		else
		{
			print("Admob Interstitial is not loaded yet.");
		}

		return false;
	}

	// startapp 
	public void ShowStartAppAds()
	{	}

	// SuperSonic

	public void ShowSuperSonicAds()
	{
	}

	private void onModuleLoaded(string placement)
	{
		print ("Ad successfully loaded");
	}

	private void onModuleClosed(string placement)
	{
		print ("Ad closed by user");
	}

	private void onModuleFailed(string placement, string error, bool cached)
	{
		// The cached flag picks the message: true reports a failed cache, false a failed load.
		if (cached)
			print ("Ad failed to cache");
		else
			print ("Ad failed to load");
	}

	private void onModuleCached(string placement)
	{
		print ("Ad successfully cached");
	}

	private void onMediaFinished(bool viewCompleted)
	{
	}
}
