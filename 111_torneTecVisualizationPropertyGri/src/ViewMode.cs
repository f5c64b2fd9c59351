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
    CollapseAll = 3,

    // Names the grid and its tool bar use: the default view opens the quick access categories,
    // the categorized view shows the top level only, the simple view is collapsed.
    Default = QuickAccessOnly,
    AutoHide = QuickAccessOnly,
    Categorized = TopLevelOnly,
    ShowTopLevel = TopLevelOnly,
    Expanded = ExpandAll,
    Simple = CollapseAll,
    List = 4,
    Collections = 5,
    FlattenedCategorized = 6
  }
}
