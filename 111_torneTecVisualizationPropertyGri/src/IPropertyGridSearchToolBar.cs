using torneTec.Visualization;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Implemented by the common ToolbarControl. 
  /// </summary>
  public interface IPropertyGridSearchToolBar : ISearchToolBar
  {
    /// <summary>
    /// Allows access to the SearchCriterion property.
    /// </summary>
    SearchCriterionType SearchCriterion
    {
      // Selects what the search bar matches: name, value, both, colors or fonts.
      get;
      set;
    }
  }
}
