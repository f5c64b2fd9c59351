/*
 * Extends ITrigger with its platform and raster, a settable condition string, variable mappings,
 * and a timeout given as a double with its own enable flag.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlatformTrigger:ITrigger
	{
		IRaster Raster 
		{ 
			get;
		}
		string Condition 
		{ 
			get; 
			set; 
		}
		IPlatformTriggerVariableMappings VariableMappings
		{
			get;
		}
		Double Timeout
		{
			get;
			set;
		}
		bool TimeoutEnabled
		{
			get;
			set;
		}

		bool UsesSimpleCondition
		{
			get;
		}
		IPlatform Platform
		{
			get;
		}
	}
}
