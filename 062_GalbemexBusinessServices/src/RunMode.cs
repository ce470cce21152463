namespace Galbemex.BusinessServices
{
  /// <summary>
  /// Values are implicit from 0, so Normal is 0 and is the default. Inserting a member renumbers
  /// the later ones.
  /// </summary>
  public enum RunMode
  {
    /// <summary>
    /// Just run the program normally
    /// </summary>
    Normal,
    /// <summary>
    /// Create the necessary sites
    /// </summary>
    Install,
    /// <summary>
    /// Create and update the necessary sites
    /// </summary>
    Upgrade,
    /// <summary>
    /// Show the internal business model in some way (probably in a developer-specific program only)
    /// </summary>
    GetModel,
  }
}
