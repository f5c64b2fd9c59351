using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterProvider
	{
		IRasters AvailableRasters
		{
			get;
		}
		/// <summary>
		/// In case the represented variable is a host variable the result should be 
		/// the same as AvailableRasters, because all rasters are "used".
		/// </summary>
		IRasters UsedRasters
		{
			get;
		}

		IRaster DefaultRaster
		{
			get;
		}
		string PlatformName
		{
			get;
		}
		string VariableName
		{
			get;
		}
	}
}
