/*
 * Extends storage information with one settable flag for measurement timestamps.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRecorderStorageInformationExtended:IRecorderStorageInformation
	{
		bool MeasurementTimestampsEnabled
		{
			get;
			set;
		}
	}
}
