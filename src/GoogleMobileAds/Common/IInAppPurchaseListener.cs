/*
 * Receives purchase results and answers whether a purchased product id should count as valid.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
  interface IInAppPurchaseListener
  {
    void FireOnInAppPurchaseFinished (IInAppPurchaseResult result);
    bool FireIsValidPurchase (string sku);
  }
}
