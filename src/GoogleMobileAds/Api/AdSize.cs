namespace GoogleMobileAds.Api
{
  /// <summary>
  /// The size of a banner: the standard one, or a smart banner as wide as the screen.
  /// </summary>
  public class AdSize
  {
    public static readonly AdSize Banner = new AdSize ("Banner");
    public static readonly AdSize SmartBanner = new AdSize ("SmartBanner");

    private readonly string name;

    private AdSize (string name)
    {
      this.name = name;
    }

    public override string ToString ()
    {
      return name;
    }
  }
}
