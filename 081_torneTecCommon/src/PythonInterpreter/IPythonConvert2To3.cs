using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter
{
	/// <summary>
	/// Interface to convert Python 2.7 files and code fragments to Python 3.6 using 2to3.
	/// </summary>
	/// <remarks>
	/// This only works on the machine where specific python 3.6 has been installed.<br />
	/// Code fragments combined with messages needs to be Unicode, otherwise the AccessViolation exception occurs.<br />
	/// </remarks>
	[
	ComVisible(true),
	Description("Interface to convert Python 2.7 files and code fragments to Python 3.6 using 2to3."),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IPythonConvert2To3
	{
		/// <summary> 
		/// Convert the Python 2.7 file to python 3.6 and write back the output to the file in UTF-8 coding.
		/// </summary>
		/// <param name="fileName">Python 2.7 file which needs to be converted, relative or full path.</param>
		/// <param name="messages">Message interface to give back warning and error messages.</param>
		/// <returns>Returns true, if file has successfully been converted, otherwise false.</returns>
		bool ConvertFile(string fileName, IPythonConvertMessages messages);

		/// <summary> 
		/// Convert the Python 2.7 parameter to python 3.6 and return the converted result.
		/// </summary>
		/// <param name="code">Python 2.7 code, which needs to be converted.</param>
		/// <param name="messages">Message interface to give back warning and error messages.</param>
		/// <returns>Returns the converted Python 3.6 code.</returns>
		string ConvertString(string code, IPythonConvertMessages messages);
	}
}
