/*
 * Declares a COM hook that executes a script file from a working root with an argument string.
 */
using System.Runtime.InteropServices;


namespace torneTec.Common.PythonInterpreter {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPythonScriptExecutionProvider {
    void Execute(string scriptPath, string workingRoot, string arguments);
  }
}
