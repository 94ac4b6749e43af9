/*
 * Owns an AdMob banner and interstitial on its own. Start picks the bottom position, creates and
 * loads both ads, and only then attaches logging handlers, since subscribing needs both objects to
 * exist. ShowInterstitial shows a loaded interstitial and at once requests the next one.
 * SetBannerPosition maps an integer to a position and rebuilds the banner there. The handlers only
 * print.
 */
using UnityEngine;

public class AdMobManager : MonoBehaviour {
private GoogleMobileAds.Api.BannerView bannerView;
private GoogleMobileAds.Api.InterstitialAd interstitial;
/// <summary>
/// Stored so that RequestBanner can rebuild the banner at the most recently chosen position.
/// </summary>
private GoogleMobileAds.Api.AdPosition bannerPosition;

	// Use this for initialization
	void Start ()
	{
		// create default banner position
		bannerPosition = GoogleMobileAds.Api.AdPosition.Bottom;
		
		// Create a banner and interstitial ad.
		RequestBanner();
		RequestInterstitial();
		
		// Register for ad events.
		RegisterAdMobEvents ();
	}
	
	void RequestBanner ()
	{
		// Real Banner id
		string AdUnitId = "YOUR_ADMOB_BANNER_UNIT_ID";
		
		// The previous view is destroyed before the field is reassigned, so the earlier native
		// banner does not stay behind when SetBannerPosition rebuilds it.
		if ( bannerView != null )
		{
			bannerView.Destroy();
		}
		// AdSize.Banner is the fixed standard banner size.
		bannerView = new GoogleMobileAds.Api.BannerView(AdUnitId, GoogleMobileAds.Api.AdSize.Banner, bannerPosition);
		
		Debug.Log ( "Bannerview : " + bannerView );
		
		// Load a banner ad
		bannerView.LoadAd(new GoogleMobileAds.Api.AdRequest.Builder().Build());
	}
	
	void RequestInterstitial ()
	{
		string AdUnitId = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
		
		// create a new interstitial
		interstitial = new GoogleMobileAds.Api.InterstitialAd(AdUnitId);
		
		Debug.Log ( "Interstitial: " + interstitial );
		
		// Load an interstitial ad
		interstitial.LoadAd(new GoogleMobileAds.Api.AdRequest.Builder().Build());
	}
	
	// Show interstial ad
	public void ShowInterstitial ()
	{
		// When no ad is loaded yet this only logs. The method returns nothing, so callers cannot
		// tell whether an ad appeared.
		if ( interstitial.IsLoaded () )
		{
			interstitial.Show ();
			// A shown interstitial is spent, so load the next one.
			interstitial.LoadAd ( new GoogleMobileAds.Api.AdRequest.Builder().Build() );
		}
		else
		{
			Debug.Log ( "Interstitial is not loaded yet.");
		}
	}
	
	//Show banner ad
	public void ShowBanner ()
	{
		bannerView.Show ();
	}
	
	// Hides the banner ad.
	public void StopBannerAds ()
	{
		bannerView.Hide ();
	}
	
	// Set the position of the banner position.
	// reset the and re-request a Banner ad.
	public void SetBannerPosition( int pos )
	{
		// Values 0 to 5 map to the six positions. Any other value keeps the current position, so
		// SetBannerPosition(9) still rebuilds the banner where it was. The numbering differs from
		// the enum's own order: 0 here means Bottom, while AdPosition value 0 is Top. An int
		// therefore cannot simply be cast to AdPosition in place of this switch.
		switch ( pos )
		{
		case 0:
			bannerPosition = GoogleMobileAds.Api.AdPosition.Bottom;
			break;
		case 1:
			bannerPosition = GoogleMobileAds.Api.AdPosition.BottomLeft;
			break;
		case 2:
			bannerPosition = GoogleMobileAds.Api.AdPosition.BottomRight;
			break;
		case 3:
			bannerPosition = GoogleMobileAds.Api.AdPosition.Top;
			break;
		case 4:
			bannerPosition = GoogleMobileAds.Api.AdPosition.TopLeft;
			break;
		case 5:
			bannerPosition = GoogleMobileAds.Api.AdPosition.TopRight;
			break;
		default:
			Debug.Log ( "Default position is set." );
			break;
		}
		
		// The banner is rebuilt rather than moved: a new view is created at bannerPosition and
		// loaded, then shown at once.
		RequestBanner ();
		bannerView.Show();
	}

	//======= AD EVENTS ========//
	
	// register for ad events.
	private void RegisterAdMobEvents ()
	{
		// Add some events to Banner.
		bannerView.AdLoaded += HandleAdLoaded;
		// The failure handlers take AdFailedToLoadEventArgs so that they can log the error
		// message.
		bannerView.AdFailedToLoad += HandleAdFailedToLoad;
		bannerView.AdOpened += HandleAdOpened;
		bannerView.AdClosing += HandleAdClosing;
		bannerView.AdClosed += HandleAdClosed;
		bannerView.AdLeftApplication += HandleAdLeftApplication;	
		
		// Add some events to Interstitial.
		interstitial.AdLoaded += HandleInterstitialLoaded;
		interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
		interstitial.AdOpened += HandleInterstitialOpened;
		interstitial.AdClosing += HandleInterstitialClosing;
		interstitial.AdClosed += HandleInterstitialClosed;
		interstitial.AdLeftApplication += HandleInterstitialLeftApplication;	
	}
	
	public void HandleAdLoaded(object sender, System.EventArgs args)
	{
		print("HandleAdLoaded event received.");
	}
	
	public void HandleAdFailedToLoad(object sender, GoogleMobileAds.Api.AdFailedToLoadEventArgs args)
	{
		print("HandleFailedToReceiveAd event received with message: " + args.Message);
	}
	
	public void HandleAdOpened(object sender, System.EventArgs args)
	{
		print("HandleAdOpened event received");
	}
	
	/// <summary>
	/// This handler and HandleInterstitialClosing are private, unlike the others, but still work as
	/// event subscribers because they are attached from inside the class.
	/// </summary>
	void HandleAdClosing(object sender, System.EventArgs args)
	{
		print("HandleAdClosing event received");
	}
	
	public void HandleAdClosed(object sender, System.EventArgs args)
	{
		print("HandleAdClosed event received");
	}
	
	public void HandleAdLeftApplication(object sender, System.EventArgs args)
	{
		print("HandleAdLeftApplication event received");
	}
	
	// Interstitial events
	
	public void HandleInterstitialLoaded(object sender, System.EventArgs args)
	{
		print("HandleInterstitialLoaded event received.");
	}
	
	public void HandleInterstitialFailedToLoad(object sender, GoogleMobileAds.Api.AdFailedToLoadEventArgs args)
	{
		print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
	}
	
	public void HandleInterstitialOpened(object sender, System.EventArgs args)
	{
		print("HandleInterstitialOpened event received");
	}
	
	void HandleInterstitialClosing(object sender, System.EventArgs args)
	{
		print("HandleInterstitialClosing event received");
	}
	
	public void HandleInterstitialClosed(object sender, System.EventArgs args)
	{
		print("HandleInterstitialClosed event received");
	}
	
	public void HandleInterstitialLeftApplication(object sender, System.EventArgs args)
	{
		print("HandleInterstitialLeftApplication event received");
	}

}
