using torneTec.Visualization.PropertyGrid;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// This interface may be implemented by list items to provide the UI with elements
  /// that allow removing items from the list.
  /// </summary>
  public interface IProvideRemove
  {
    /// <summary>
    /// Will be called when the item at the given index is to be removed.
    /// </summary>
    void Remove(int index);
  }

  /// <summary>
  /// Same as <see cref="IProvideRemove"/> but also provides <see cref="IsRemovePossible"/> event.
  /// </summary>
  public interface IProvideRemoveEx : IProvideRemove
  {
    /// <summary>
    /// Event will be called when the <see cref="IsRemovePossible"/> property value changes.
    /// </summary>
    event System.EventHandler RemoveStateChanged;

    /// <summary>
    /// In case a custom remove openation is necessary, this property can be used.
    /// </summary>
    bool IsRemovePossible
    {
      // The grid may use this to enable removal; RemoveStateChanged must be raised when it
      // changes.
      get;
    }
  }
}
