namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the order of an image and its corresponding text.
  /// </summary>
  public enum ImageTextRelation
  {
    /// <summary>
    /// The image is shown in front of the text.
    /// </summary>
    ImageBeforeText = 0,

    /// <summary>
    /// The text is shown in front of the image.
    /// </summary>
    TextBeforeImage = 1
  }
}
