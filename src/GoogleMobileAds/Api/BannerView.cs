/*
 * Wraps a platform banner client: the constructor makes an AdClient with this view as its listener
 * and creates the banner at once, and LoadAd, Show, Hide and Destroy pass straight to that client.
 * The client reports back through the explicit IAdListener methods, each of which raises the
 * matching public event with this view as sender.
 */
using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
  /// <summary>
  /// A banner at a fixed size and position, drawn by the platform client, which raises its events
  /// through IAdListener.
  /// </summary>
  public class BannerView : IAdListener
  {
    private readonly IGoogleMobileAdsBannerClient client;

    public event EventHandler<EventArgs> AdLoaded;
    public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
    public event EventHandler<EventArgs> AdOpened;
    public event EventHandler<EventArgs> AdClosing;
    public event EventHandler<EventArgs> AdClosed;
    public event EventHandler<EventArgs> AdLeftApplication;

    public BannerView (string adUnitId, AdSize adSize, AdPosition position)
    {
      client = new AdClient (this);
      client.CreateBannerView (adUnitId, adSize, position);
    }

    public void LoadAd (AdRequest request)
    {
      client.LoadAd (request);
    }

    public void Show ()
    {
      client.ShowBannerView ();
    }

    public void Hide ()
    {
      client.HideBannerView ();
    }

    public void Destroy ()
    {
      client.DestroyBannerView ();
    }

    /// <summary>
    /// Explicit implementation keeps these calls off the view's public members; with no subscriber,
    /// the null-conditional call does nothing.
    /// </summary>
    void IAdListener.FireAdLoaded ()
    {
      AdLoaded?.Invoke (this, EventArgs.Empty);
    }

    void IAdListener.FireAdFailedToLoad (string message)
    {
      // The client's text becomes the Message of a new args object, so a handler can log why the
      // load failed.
      AdFailedToLoad?.Invoke (this, new AdFailedToLoadEventArgs { Message = message });
    }

    void IAdListener.FireAdOpened ()
    {
      AdOpened?.Invoke (this, EventArgs.Empty);
    }

    void IAdListener.FireAdClosing ()
    {
      AdClosing?.Invoke (this, EventArgs.Empty);
    }

    void IAdListener.FireAdClosed ()
    {
      AdClosed?.Invoke (this, EventArgs.Empty);
    }

    void IAdListener.FireAdLeftApplication ()
    {
      AdLeftApplication?.Invoke (this, EventArgs.Empty);
    }
  }
}
