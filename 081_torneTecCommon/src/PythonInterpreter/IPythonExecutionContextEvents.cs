/*
 * Outgoing event interface through which an execution context reports Python exceptions, passing
 * the stack trace as text.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter {
	/// <summary>
	/// This interface is dispatch-only, so calls are matched by DispId rather than by vtable slot.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(true)]
	[Description("Events which may occur while Python code is executed by an execution context.")]
	public interface IPythonExecutionContextEvents {
		[DispId(1)]
		[Description("A Python exception occurred.")]
		void ExceptionOccurred(string stackTrace);
	}
}
