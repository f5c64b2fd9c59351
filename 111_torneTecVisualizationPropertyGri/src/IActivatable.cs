namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Implemented to indicate activatable items and to add the ability
  /// to access the active state (also read in XGrid).
  /// </summary>
  public interface IActivatable
  {
    /// <summary>
    /// If implemented it must raise the <see cref="ActiveStateChanged"/> event.
    /// </summary>
    event ActiveStateChangedEventHandler ActiveStateChanged;

    /// <summary>
    /// Returns whether the item is active or not.
    /// </summary>
    bool IsActive { get; set; }

    /// <summary>
    /// Whether active state can be set or not.
    /// </summary>
    bool IsActiveStateAccessible { get; }
  }

}
