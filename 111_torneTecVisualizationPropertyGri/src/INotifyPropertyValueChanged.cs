namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Used by objects that support on value changed events.
  /// </summary>
  public interface INotifyPropertyValueChanged
  {
    /// <summary>
    /// Context for the callback methods.
    /// </summary>
    INotifyPropertyValueChangedContext Context
    {
      // Holds the callbacks that get the changing and changed data for a property value.
      get;
    }
  }

  /// <summary>
  /// Context interface for notify callback methods used by <see cref="INotifyPropertyValueChanged"/>.
  /// </summary>
  public interface INotifyPropertyValueChangedContext
  {
    /// <summary>
    /// Called when a property value changed event has been received.
    /// </summary>
    void PropertyValueChanged(PropertyValueChangedData data);

    /// <summary>
    /// Called when a property value changing event has been received.
    /// </summary>
    void PropertyValueChanging(PropertyValueChangedData data);
  }
}
