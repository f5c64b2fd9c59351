using System.Runtime.InteropServices;
using torneTec.Common.UndoService;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the interface provided by the grid / property grid control.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IXGrid
  {
    /// <summary>
    /// Assigns a new object to the grid / property grid control.
    /// </summary>
    /// <param name="obj">Object to configure within the <see cref="PropertyGridControl"/>.</param>
    /// <param name="undoStack">Stack to add undo actions.</param>
    void SetSelectedObject(object obj, IUndoStack undoStack);

    /// <summary>
    /// Assigns new objects to the grid / property grid control.
    /// </summary>
    /// <param name="objs">Objects to configure within the <see cref="PropertyGridControl"/>.</param>
    /// <param name="undoStack">Stack to add undo actions.</param>
    void SetSelectedObjects(object[] objs, IUndoStack undoStack);

    /// <summary>
    /// Returns the HWND for windows messaging.
    /// </summary>
    /// <returns>HWND.</returns>
    long GetHWND();

    /// <summary>
    /// This will bring the property grid window to top.
    /// </summary>
    void BringToFront();

    /// <summary>
    /// Confirms all currently entered values and ends edit mode.
    /// </summary>
    void ConfirmValues();

    /// <summary>
    /// Resets all currently entered values and ends edit mode.
    /// </summary>
    void ResetValues();

    /// <summary>
    /// Refreshs the displayed data.
    /// </summary>
    void Refresh();

    /// <summary>
    /// Expands all nodes in the property grid.
    /// </summary>
    void ExpandAll();

    /// <summary>
    /// Collapses all nodes in the property grid.
    /// </summary>
    /// <param name="ignoreCategries">If true nodes that represent
    /// categories (TopLevelToggles) will not be collapsed.</param>
    void CollapseAll(bool ignoreCategries);

    /// <summary>
    /// Sets readonly mode.
    /// </summary>
    bool IsReadOnly
    {
      // Covers the whole grid, not single properties.
      get;
      set;
    }
  }
}
