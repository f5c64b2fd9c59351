namespace torneTec.Visualization.PropertyGrid.ContextMenu
{
  /// <summary>
  /// Used by classes which want to support the custom context menu support
  /// within the property grid component.
  /// </summary>
  public interface ISupportsCustomContextMenu
  {
    /// <summary>
    /// Returns the menu items which should be appended (i.e. not
    /// replace) the exisitng menu items.
    /// <para>
    /// If the return value is <see langword="null"/> then no menu
    /// items will be added.
    /// </para>
    /// </summary>
    /// <param name="propertyName">Name of the property/node for which the context menu
    /// should be returned.</param>
    /// <returns>Menu items.</returns>
    ICustomContextMenuItems GetContextMenuItems(string propertyName);
  }
}
