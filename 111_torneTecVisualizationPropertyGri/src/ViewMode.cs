namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the available view modes of the property grid. 
  /// </summary>
  public enum ViewMode
  {
    /// <summary>
    /// Show only entries defined as quick access items. Only available in case
    /// an extra tool bar component is availiable.
    /// </summary>
    QuickAccessOnly = 0,

    /// <summary>
    /// Only shows complex top level entries.
    /// </summary>
    TopLevelOnly = 1,

    /// <summary>
    /// All entries of the property grid will be expanded.
    /// </summary>
    ExpandAll = 2,

    /// <summary>
    /// All entries of the property grid will be collapsed.
    /// </summary>
    CollapseAll = 3
  }
}
