namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Implemented by the common ToolbarControl. 
  /// </summary>
  public interface IPropertyGridCommonToolBar
  {
    /// <summary>
    /// Allows access to the <see cref="ViewMode"/> property.
    /// </summary>
    ViewMode ViewMode
    {
      // Shared view mode set on the tool bar.
      get;
      set;
    }
  }
}
