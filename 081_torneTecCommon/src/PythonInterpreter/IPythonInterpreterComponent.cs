/*
 * Declares the COM entry point of a Python interpreter component. It exposes an automation object,
 * injects named external objects, wires in a script project manager, opens or attaches script
 * files, and runs a script with a working root and arguments.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPythonInterpreterComponent {
    object AutomationObject { [return:MarshalAs(UnmanagedType.IDispatch)] get; }
    void AddExternalObject(string name, [MarshalAs(UnmanagedType.IDispatch)] object value);
    void SetScriptProjectManager(IPythonScriptProjectManager manager);
    bool OpenScript(string fileName);
    bool OpenScripts(IEnumerable<string> fileNames);
    bool TryAttachScriptItem(IPythonScriptProjectItem item, string fileName);
    bool RunScript(string scriptPath, string workingRoot, string arguments);

  }
}
