using System.Drawing;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Provides container management functions available to some controls on the PropertyGrid.
  /// </summary>
  public interface IPropertyGridContainer
  {
    /// <summary>
    /// Returns the font of the parent property grid.
    /// </summary>
    Font Font { get; }

    /// <summary>
    /// Provides a mechanism for a control to remove itself from the PropertyGrid when it is no longer active.
    /// </summary>
    /// <param name="writeValue">Tell the grid to write current data value to the underlying property (true).</param>
    void RemoveControl(bool writeValue);

    /// <summary>
    /// Called by the edit control implementation when the value of a property has been changed.
    /// </summary>
    /// <param name="obj">The reflected object which is the new value of the property.</param>
    /// <param name="propertyName">Name of the property (i.e. the controller) for which the value has been changed.</param>
    void OnPropertyValueChanged(object obj, string propertyName);
  }
}
