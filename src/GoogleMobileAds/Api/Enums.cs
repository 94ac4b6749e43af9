namespace GoogleMobileAds.Api
{
  /// <summary>
  /// Position in which to place the ad.
  /// </summary>
  public enum AdPosition
  {
    /// <summary>
    /// Position on the top.
    /// </summary>
    Top,

    /// <summary>
    /// Position on the bottom.
    /// </summary>
    Bottom,

    /// <summary>
    /// Position on the top left.
    /// </summary>
    TopLeft,

    /// <summary>
    /// Position on the top right.
    /// </summary>
    TopRight,

    /// <summary>
    /// Position on the bottom left. 
    /// </summary>
    BottomLeft,

    /// <summary>
    /// Position on the bottom right. 
    /// </summary>
    BottomRight
  }
  
  /// <summary>
  /// Implicit values 0 to 2, with Unknown first.
  /// </summary>
  public enum Gender {
    Unknown,
    Male,
    Female
  }

}
