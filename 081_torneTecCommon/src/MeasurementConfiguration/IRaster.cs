using System;
using System.Runtime.InteropServices;
using torneTec.Common.DataTypes;

namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Name is the full identifier and ShortName only the compact label.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRaster
	{
		IPlatform Platform
		{
			get;
		}
			
		string Name 
		{ 
			get; 
		}

		string ShortName
		{
			get;
		}

		ISignals Signals
		{
			get;
		}

		/// <summary>
		/// MinimumSamplingPeriod may be smaller than this once databases are loaded.
		/// </summary>
		double SamplingPeriod
		{
			get;
		}
		RasterTypes Type 
		{ 
			get; 
		}
		/// <summary>
		/// Returns the minimum sampling period depending on all databases in the measurement.
		/// The return value is SamplingPeriod if no database was loaded.
		/// </summary>
		double MinimumSamplingPeriod
		{
			get;
		}
	}

}
