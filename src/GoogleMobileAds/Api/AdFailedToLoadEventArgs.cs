using System;

namespace GoogleMobileAds.Api
{
  /// <summary>
  /// Carries the reason an ad failed to load.
  /// </summary>
  public class AdFailedToLoadEventArgs : EventArgs
  {
    public string Message { get; set; }
  }
}
