namespace GoogleMobileAds.Api
{
  /// <summary>
  /// Interface which the in-app purchase handler of an interstitial ad implements.
  /// </summary>
  public interface IInAppPurchaseHandler
  {
    /// <summary>
    /// Triggers when in-app purchase ends.
    /// </summary>
    /// <param name="result">The purchase result.</param>
    void OnInAppPurchaseFinished (IInAppPurchaseResult result);

    /// <summary>
    /// Checks whether given purchase is valid or not.
    /// </summary>
    /// <param name="sku">ID of purchased product.</param>
    // Return true for valid purchase, or false to ignore.
    bool IsValidPurchase (string sku);

    /// <summary>
    /// Gets the android public key.
    /// </summary>
    /// <value>The android public key.</value>
    string AndroidPublicKey { get; }
  }

  /// <summary>
  /// IIn app purchase result interface.
  /// </summary>
  public interface IInAppPurchaseResult
  {
    /// <summary>
    /// Finish current purchase process.
    /// </summary>
    void FinishPurchase ();

    /// <summary>
    /// Gets the product ID related with purchase.
    /// </summary>
    /// <value>The product ID.</value>
    /// <returns>The product ID.</returns>
    string ProductId { get; }
  }
}
