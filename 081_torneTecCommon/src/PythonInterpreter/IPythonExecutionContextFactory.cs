using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter {
  /// <summary>
  /// Defines the factory methods for python execution contexts.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Description("Interface to create Python execution contexts.")]
  public interface IPythonExecutionContextFactory {
    /// <summary>
    /// The name is spelled as shown; renaming changes the COM contract for existing callers.
    /// </summary>
    [Description("Creates a new Python execution context.")]
    IPythonExecutionContext CreatExecutionContext();
  }
}
