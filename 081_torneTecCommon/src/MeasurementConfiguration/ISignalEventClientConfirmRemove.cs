/*
 * Declares a client flag saying whether removing its signal requires confirmation.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISignalEventClientConfirmRemove
	{
		bool RemoveSignalRequiresConfirmation
		{
			get;
		}
	}
}
