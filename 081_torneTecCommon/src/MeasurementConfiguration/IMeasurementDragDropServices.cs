/*
 * Declares a test for whether a clipboard object is supported, and a call that returns its
 * IMeasurementDataObject.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
    [ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasurementDragDropServices
	{
		bool SupportsClipboardObject(object clipboardObject);
		IMeasurementDataObject GetMeasurementDataObject(object clipboardObject);
	}
}
