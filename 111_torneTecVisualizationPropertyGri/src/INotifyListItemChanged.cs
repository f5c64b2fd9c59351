using System;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// This interface is implemented by classes which are notifiable on list
  /// item change events.
  /// </summary>
  public interface INotifyListItemChanged
  {
    /// <summary>
    /// Event that is triggered when an item of the list instance has changed e.g. used
    /// for lists.
    /// </summary>
    event EventHandler ListItemChanged;
  }
}
