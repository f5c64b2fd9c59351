/*
 * COM object returned by IDSWaitCursorManager.Cursor, exposing a single Restore call.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace torneTec.Common.WaitCursor {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]

  /// <summary> wait cursor interface </summary>
  public interface IDSWaitCursor {
    void Restore();
  }
}
