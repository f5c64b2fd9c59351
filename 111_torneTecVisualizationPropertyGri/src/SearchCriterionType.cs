namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the search criterion the property grid is able to find within
  /// the displayed data set.
  /// </summary>
  public enum SearchCriterionType
  {
    /// <summary>
    /// Searches the name of the cell.
    /// </summary>
    Name = 0,

    /// <summary>
    /// Searches the value of the cell.
    /// </summary>
    Value = 1,
    
    /// <summary>
    /// Searches both the name and the value of the cell.
    /// </summary>
    NameAndValue = 2,

    /// <summary>
    /// Searches for System.Drawing.Color elements.
    /// </summary>
    Colors = 3,

    /// <summary>
    /// Searches for System.Drawing.Font elements.
    /// </summary>
    Fonts = 4,

    // Names the grid's search tool bar uses.
    PropertyName = Name,
    PropertyValue = Value,
    All = NameAndValue
  }
}
