using torneTec.Visualization;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Extended serch tool bar search item to implement search highlighting. You may
  /// want to derive from <see cref="PropertyNameAndValueSearchBarItem"/> to get this functionality.
  /// </summary>
  public interface ISearchBarSearchItemView : ISearchBarSearchItem
  {
    /// <summary>
    /// Color to use for search highlighting. Optional.
    /// </summary>
    System.Drawing.Color SearchHighlightColor
    {
      // Color used to mark items matched by the search.
      get;
    }
  }
}
