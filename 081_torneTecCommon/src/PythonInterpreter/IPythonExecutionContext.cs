/*
 * Declares the COM contract for one isolated Python namespace. A caller sets global variables,
 * runs code that reports success along with an error text, and subscribes to exception events.
 * When done, the caller deletes the context.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter {
	[System.Runtime.InteropServices.ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Description("Interface to execute Python code in its own namespace.")]
	public interface IPythonExecutionContext {
		[Description("Defines a global variable in the execution context namespace.")]
		void SetVariable(string name, object value);

		[Description("Executes the Python code of the context.")]
		bool ExecuteCode(string code, out string errorText);

		[Description("Clears the Python namespace and deletes resources associated with the execution context.")]
		void Delete();

		/// <summary>
		/// The returned int is the cookie that UnadviseEvents later takes to detach this same
		/// subscriber.
		/// </summary>
		[Description("Attach event interface to receive events from this execution context.")]
		int AdviseEvents(IPythonExecutionContextEvents contextEvents);

		[Description("Detach event interface from this execution context.")]
		void UnadviseEvents(int cookie);
	}
}
