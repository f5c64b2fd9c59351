/*
 * Declares one mapping between a symbol name and a unique name, which can remove itself.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlatformTriggerVariableMapping
	{
		string SymbolName { get; set; }
		string UniqueName { get; set; }
		void Remove();
	}
}
