using System.Runtime.InteropServices;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Interface for communication between data objects and
  /// the corresponding property grid objects to implement
  /// property changed notifications for tree expansions inthe grid.
  /// </summary>
  [ComVisible(false)]
  public interface IXGridPropertyNotifyChanged
  {
    /// <summary>
    /// Start of the change (only the root value is passed to the grid).
    /// </summary>
    void PropertyChangeStart();

    /// <summary>
    /// Stop of the property change.
    /// </summary>
    void PropertyChangeStop();

    /// <summary>
    /// Alerts the grid that the value of a property has changed
    /// and allows the grid to refresh the corresponding cell item
    /// (propertyPath "root" will refresh all cells).
    /// </summary>
    /// <param name="obj">The object which has changed.</param>
    /// <param name="propertyPath">The path of the property within the object.</param>
    void PropertyChanged(object obj, string propertyPath);
  }
}
