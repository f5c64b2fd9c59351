/*
 * Declares a COM query for search paths collected from extensions.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.XILAPIServices {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IXILAPISearchPathService {
    /// <summary>
    /// The string array is marshaled to COM callers as a SAFEARRAY.
    /// </summary>
    [return: MarshalAs(UnmanagedType.SafeArray)]
    string[] GetSearchPathesFromExtensions();
  }
}
