using System.Runtime.InteropServices;


namespace torneTec.Common.WaitCursor {
  /// <summary>
  /// COM clean manager for an internal specific wait cursor.
  /// Crating the wait cursor object changes the cursor to a public tool calibrated specific wait cursor.
  /// When the wait cursor object is deleted (out of scope) the corresponding cursor will be replaced again with the previously set cursor.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDSWaitCursorManager {

    /// <summary>
    /// Begins the calibrated wait cursor for all tools and the client.
    /// </summary>
    void Begin();

    /// <summary>
    /// Ends the calibrated wait cursor.
    /// </summary>
    void End();

    /// <summary>
    /// Changes to cursor after a progress status message should be done with this restore call.
    /// </summary>
    void Restore();

    /// <summary>
    /// Creates a wait cursor object that enables the manager (compare exception safety object handling in MFC (e.g CWaitCursor)).
    /// </summary>
    IDSWaitCursor Cursor();
  }
}
