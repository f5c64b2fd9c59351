using System.Runtime.InteropServices;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Events for the edit control
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IGridCellEditingControlProvider2 : IGridCellEditingControlProvider
  {
    /// <summary>
    /// Tells the IGridCellEditingControlProvider that the cell is removed.
    /// </summary>
    void RemoveEditControl();
  }
}
