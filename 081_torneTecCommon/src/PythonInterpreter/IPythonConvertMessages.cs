using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter
{
	/// <summary> 
	/// Interface to log messages occurring when converting Python code.
	/// </summary>
	[
	ComVisible(true),
	Description("Interface to log messages occurring when converting Python code."),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IPythonConvertMessages
	{
		/// <summary>
		/// The method gets called in case an error occurs during conversion.
		/// </summary>
		/// <param name="text">Text for the error message.</param>
		void Error(string text);

		/// <summary>
		/// The method gets called in case a warning occurs during conversion.
		/// </summary>
		/// <param name="text">Text for the warning message.</param>
		void Warning(string text);
	}
}
