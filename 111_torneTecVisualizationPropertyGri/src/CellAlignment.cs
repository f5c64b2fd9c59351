namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// The value cells alignment mode.
  /// </summary>
  public enum CellAlignment
  {
    /// <summary>
    /// Allign the contained text from the left side.
    /// </summary>
    Left = 0,

    /// <summary>
    /// Allign the contained text centered.
    /// </summary>
    Center = 1,

    /// <summary>
    /// Allign the contained text right.
    /// </summary>
    Right = 2
  }
}
