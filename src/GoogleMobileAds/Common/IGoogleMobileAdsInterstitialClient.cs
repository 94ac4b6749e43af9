using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
  /// <summary>
  /// Platform interstitial operations. IsLoaded gates ShowInterstitial.
  /// </summary>
  internal interface IGoogleMobileAdsInterstitialClient
  {
    void CreateInterstitialAd (string adUnitId);
    void LoadAd (AdRequest request);
    bool IsLoaded ();
    void ShowInterstitial ();
    void DestroyInterstitial ();

    /// <summary>
    /// Sets the InAppPurchase listener and android public key in android. This enables the interstitial to
    /// listen in-app purchases. Call this before LoadAd for consuming IAP successfully.
    /// In iOS, this method does nothing.
    /// </summary>
    void SetInAppPurchaseParams (IInAppPurchaseListener listener, string androidPublicKey);
  }
}
