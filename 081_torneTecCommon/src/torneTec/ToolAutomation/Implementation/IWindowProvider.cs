/*
 * Declares a COM lookup that maps an integer window handle to a window object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.ToolAutomation.Implementation
{
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  [SuppressMessage("torneTec.Analysis", "d0041:Type must derive from object", Justification = "Matlab does not support marshaling of derived com types")]
  public interface IWindowProvider
  {
    /// <summary>
    /// The result is marshaled as a plain IUnknown pointer, so a COM caller must query it for the
    /// interface it needs.
    /// </summary>
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object GetWindow(int windowHandle);
  }
}
