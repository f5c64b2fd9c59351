using System;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// This interface is implemented by classes which are notifiable on list
  /// changed events.
  /// </summary>
  public interface INotifyListChanged
  {
    /// <summary>
    /// Raised when the underlying list items change.
    /// </summary>
    event EventHandler ListChanged;
  }
}
