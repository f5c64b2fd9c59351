/*
 * Shows the wait cursor for COM callers, with counting for nested begin and end calls.
 * WaitCursorManager keeps the count. Each WaitCursor token begins when it is created and ends once
 * when it is disposed. The earlier cursor comes back only after every Begin has been matched by an
 * End.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Input;

using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.WaitCursor;

namespace torneTec.Common.Windows.Frame.Views
{
  /// <summary>
  /// Returns object that actually provides the wait cursor method to ComAutomation interface.
  /// </summary>
  [ComVisible(true)]
  [ComDefaultInterface(typeof(IDSWaitCursor))]
  sealed class WaitCursor : IDSWaitCursor, IDisposable
  {
    private IDSWaitCursorManager cursorManager;

    internal WaitCursor(IDSWaitCursorManager cursorManager)
    {
      Guard.NotNull(cursorManager, "cursorManager");

      this.cursorManager = cursorManager;
      cursorManager.Begin();
    }

    void IDSWaitCursor.Restore()
    {
      cursorManager?.Restore();
    }

    /// <summary>
    /// Clearing the field before End makes a second Dispose do nothing and turns later Restore
    /// calls into no-ops.
    /// </summary>
    public void Dispose()
    {
      var manager = cursorManager;
      if (manager != null)
      {
        cursorManager = null;
        manager.End();
      }
    }
  }

  /// <summary>
  /// Converts the COM wait cursor interface to the WPF API calls for setting the cursor.
  /// </summary>
  [ComVisible(true)]
  [ComDefaultInterface(typeof(IDSWaitCursorManager))]
  public class WaitCursorManager : IDSWaitCursorManager
  {
    private int beginCount;
    private Cursor previousCursor = null;

    #region IDSWaitCursor
    public void Begin()
    {
      // Only the first of nested Begins saves the current override cursor. For example, Begin,
      // Begin, End leaves the count at 1 and the wait cursor showing; the next End restores the
      // saved cursor.
      if (System.Threading.Interlocked.Increment(ref beginCount) == 1)
      {
        previousCursor = Mouse.OverrideCursor;
        Mouse.OverrideCursor = Cursors.Wait;
      }
    }

    public void End()
    {
      if (System.Threading.Interlocked.Decrement(ref beginCount) == 0)
      {
        Mouse.OverrideCursor = previousCursor;
      }
    }

    /// <summary>
    /// Reapplies the wait cursor while any Begin is unmatched; with a count of zero it does
    /// nothing.
    /// </summary>
    public void Restore()
    {
      if (beginCount != 0)
      {
        Mouse.OverrideCursor = Cursors.Wait;
      }
    }
    #endregion

    #region IDSWaitCursorManager
    /// <summary>
    /// The returned token has already called Begin, so the caller must dispose it to balance the
    /// count.
    /// </summary>
    public IDSWaitCursor Cursor()
    {
      return new WaitCursor(this);
    }
    #endregion
  }
}
