namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// The content of the button that is only in edit mode.
  /// </summary>
  public enum OwnerDrawButtonCellAlignment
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
