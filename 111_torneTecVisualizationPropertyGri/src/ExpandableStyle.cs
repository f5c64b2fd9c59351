namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Specifies the expand style of a property.
  /// </summary>
  public enum ExpandableStyle
  {
    /// <summary>
    /// Automatically decides expand style.
    /// </summary>
    Automatic = 0,

    /// <summary>
    /// Don't support hierarchical properties
    /// </summary>
    Flat = 1,

    /// <summary>
    /// Supports hierarchical properties
    /// </summary>
    Hierarchical = 2,

    // Names the grid uses: Smart hides the group header when it is alone in its category, Always
    // always flattens it, Never always shows it.
    Smart = Automatic,
    Always = Flat,
    Never = Hierarchical
  }
}
