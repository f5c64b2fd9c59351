using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter {
  /// <summary>
  /// Supplies the editor with the code template and an execution callback, so the dialog itself
  /// never owns an interpreter.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Description("Provides method to execude python code. Used by the the IPythonExecutionEditor.")]
  public interface IPythonExecutionEditorContext {

    /// <summary>
    /// Create a new python code snippet.
    /// </summary>
    /// <returns>Returns a new python code snippet.</returns>
    [Description("Create a new python code snippet.")]
    string CreateNew();

    /// <summary>
    /// Execute python code.
    /// </summary>
    /// <param name="code">The code to be exectuted.</param>
    /// <param name="errorText">Error text detscribing the occurred error.</param>
    /// <returns>True on success, false on execution error.</returns>
    [Description("Execute python code.")]
    bool ExecuteCode(string code, out string errorText);

  }
}
