namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Lists which want to offer sorting and configuration must implement this interface.
  /// This interface also inherits from <see cref="IPropertyGridSortableList"/> and
  /// <see cref="IPropertyGridBaseList"/>.
  /// </summary>
  public interface IConfigurableSortableList : IPropertyGridSortableList, IPropertyGridBaseList
  {
    /// <summary>
    /// Tells whether the move down operation is currently enabled or not.
    /// </summary>
    bool MoveDownEnabled { get; }

    /// <summary>
    /// Tells whether the move up operation is currently enabled or not.
    /// </summary>
    bool MoveUpEnabled { get; }
  }
}
