namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Sinks implementing this interface will be nofified when a property of the object
  /// changes.
  /// </summary>
  public interface INotifyObjectChanged
  {
    /// <summary>
    /// This event will be raised when a property value has changed.
    /// </summary>
    event ObjectChangedEventHandler ObjectChanged;
  }
}
