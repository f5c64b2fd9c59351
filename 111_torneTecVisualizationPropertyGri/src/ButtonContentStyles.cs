namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// The content of the value cell that is selected.
  /// </summary>
  public enum ButtonContentStyles
  {
    /// <summary>
    /// Text display .... used as a default for collections.
    /// </summary>
    TextOnButton = 0,

    /// <summary>
    /// Image display .... usually used with enumeration properties that must display images (bitmaps).
    /// </summary>
    ImageOnButton = 1,

    /// <summary>
    /// Icon display.
    /// </summary>
    Icon = 2,

    /// <summary>
    /// A drop down list is shown that displays the current value and upon drop down all
    /// possible values and all behind the values corresponding icons.
    /// </summary>
    DropDown = 3,

    // No button content.
    None = 4
  }
}
