namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Interface which may be used to provide drop operations.
  /// <p>You must call SetData for each supported data format in your
  /// WndProvider.OnDataDrop implementation if the DragEnter or the DragOver process
  /// returns true (i.e. control supports drop target properties).</p>
  /// </summary>
  public interface ISimpleDropTarget
  {
    /// <summary>
    /// Holds the alowed windows clipboard/drag drop data string array which
    /// is used from the property grid to decide where and if the data may be dropped.
    /// </summary>
    string[] DataFormats
    {
      // Only data in one of these formats is accepted for a drop.
      get;
    }
  }
}
