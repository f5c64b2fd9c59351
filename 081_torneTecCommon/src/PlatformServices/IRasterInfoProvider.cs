using System;
using System.Runtime.InteropServices;
namespace torneTec.Common.PlatformServices
{
	/// <summary>
	/// Sampling Rate (raster) information for a RTLib application connected to controller instance.
	/// </summary>
	[
	ComVisible(true), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IRasterInfo
	{
		/// <summary>
		/// Gets the name of an available raster.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the sampling period of the raster in seconds. It may be zero if the Raster is asynchronous.
		/// </summary>
		double SamplingPeriod { get; }
	}
	
	/// <summary>
	/// Interface for raster information providers. Access to IRasterInfoProvider is given by QueryInterface.
	/// </summary>
	[
	Guid("B1D8B80E-FCC0-4c5a-B120-86404BCDD2C4"), 
	ComVisible(true), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IRasterInfoProvider
	{
		/// <summary>
		/// Retrieves all available rasters for specified platform. 
		/// </summary>
		/// <param name="platformName">Platform name describing the query subject.</param>
		/// <returns>Array of IRasterInfo instances.</returns>
		[return: MarshalAs(UnmanagedType.SafeArray)]
		IRasterInfo[] GetRasterInfosForPlatform(string platformName);
	}

}
