using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Provides the standard editing control interface. Only objects
  /// which are used as <see cref="Control"/> and implement this interface
  /// will be used as edit controls by PropertyGrid.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IGridCellEditingControlProvider
  {
    /// <summary>
    /// Sets a direct reference to the underlying property.
    /// </summary>
    IPropertyHolder PropertyHolder
    {
      // Set by the grid before editing starts, so WriteValue and ResetValue have a target.
      get;
      set;
    }

    /// <summary>
    /// Called when the editing ends and the value should be updated.
    /// </summary>
    void WriteValue();

    /// <summary>
    /// Called when the editing ends and no value should be set. 
    /// </summary>
    void ResetValue();

    /// <summary>
    /// Sets the focus to the edit control.
    /// </summary>
    void FocusEditControl();

    /// <summary>
    /// Provides access to the container instance which contains this
    /// control.
    /// </summary>
    IPropertyGridContainer PropertyGridContainer
    {
      // Lets the control end its own editing through RemoveControl.
      get;
      set;
    }
  }
}
