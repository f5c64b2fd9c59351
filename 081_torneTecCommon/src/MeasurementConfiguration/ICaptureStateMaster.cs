/*
 * Declares how a master sets the capture state, using CaptureState, and a separate active flag.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICaptureStateMaster
	{
		void SetCaptureStateMaster(CaptureState captureState);
		void SetCaptureActiveMaster(bool active);
	}
}
