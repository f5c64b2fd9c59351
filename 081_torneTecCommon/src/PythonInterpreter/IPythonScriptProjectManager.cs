/*
 * Lets a project manager map a script file that is being opened to its project item.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPythonScriptProjectManager {
    IPythonScriptProjectItem OnOpenPythonScript(string fileName);
  }
}
