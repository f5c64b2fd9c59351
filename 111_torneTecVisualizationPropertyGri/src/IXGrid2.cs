using System.Runtime.InteropServices;
using torneTec.Common.UndoService;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the interface provided by the grid / property grid control.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IXGrid2
  {
    /// <summary>
    /// Assigns new objects to the grid / property grid control.
    /// </summary>
    /// <returns>Objects to configure within the <see cref="PropertyGridControl"/>.</returns>
    object[] SelectedObjects
    {
      // Setting the array replaces the selection; getting returns the objects now shown.
      get;
      set;
    }

    /// <summary>
    /// Assigns a undo stack to the XGrid.
    /// </summary>
    IUndoStack UndoStack
    {
      // Undo actions for edits are added to this stack.
      get;
      set;
    }

    /// <summary>
    /// Returns the instance of PropertyGridSearchToolBar.
    /// </summary>
    IPropertyGridSearchToolBar SearchToolBar
    {
      // Gives access to the search bar, whose SearchCriterion can be set.
      get;
    }

    /// <summary>
    /// Returns the instance of PropertyGridCommonToolBar.
    /// </summary>
    IPropertyGridCommonToolBar CommonToolBar
    {
      get;
    }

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
      get;
      set;
    }
  }
}
