using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter {
  /// <summary>
  /// Interface for the PythonCodeEditor.
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1501")]
  [Description("Represents a modal dialog to edit Python code.")]
  [ComVisible(true)]

  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPythonExecutionEditor {

    /// <summary>
    /// Shows this execution dialog.
    /// </summary>
    /// <param name="context">Context expression which will be evaluated on python commands.</param>
    /// <param name="code">Reference to the python code to read and to write the code of the editor to.</param>
    /// <returns>True on OK, false on cancel</returns>
    [Description("Runs a dialog box that contains a editor to edit python code.")]
    bool ShowDialog(IPythonExecutionEditorContext context, ref string code);

    /// <summary>
    /// Shows this execution dialog.
    /// </summary>
    /// <param name="context">Context expression which will be evaluated on python commands.</param>
    /// <param name="code">Reference to the python code to read and to write the code of the editor to.</param>
    /// <param name="windowHandle">Window pointer for windows messages.</param>
    /// <returns>True on OK, false on cancel</returns>
    [Description("Runs a dialog box that contains a editor to edit python code.")]
    bool ShowDialog(IPythonExecutionEditorContext context, ref string code, IntPtr windowHandle);

    /// <summary>
    /// Gets or sets the HelpID.
    /// </summary>
    [Description("Gets or sets the HelpID.")]
    [SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
    int HelpId { [Description("Gets the HelpID.")] get; set; }

  }
}
