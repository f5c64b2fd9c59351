/*
 * Declares the acquisition settings a measurement exposes to COM. These cover its platforms,
 * polling raster flag, buffer size, overflow warning, the sort column and direction, and save
 * settings for the buffer, displayed data and flight recorder data. A measuring flag and a
 * configuration-finished event complete it.
 */
using System.Runtime.InteropServices;
using torneTec.Common.MeasurementConfiguration;

namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// InterfaceIsIUnknown exposes a vtable-only interface to COM, so clients bind early rather
	/// than through IDispatch.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAcquisition
	{
		IPlatforms Platforms
		{
			get;
		}
		/// <summary>
		/// Each Automation* getter sits beside a typed counterpart and returns plain object,
		/// leaving the runtime type to the implementer.
		/// </summary>
		object AutomationPlatforms
		{
			get;
		}

		bool PollingRasterEnabled
		{
			get;
			set;
		}

		double MeasurementBufferSize
		{
			get;
			set;
		}

		bool BufferOverflowWarningEnabled
		{
			get;
			set;
		}
		double BufferOverflowWarningTime
		{
			get;
			set;
		}

		bool IsMeasuring
		{
			get;
		}

		IRecorder BufferRecorder
		{
			get;
		}
        object AutomationSaveMeasurementBufferSettings
        {
            get;
        }

        IRecorderStorageInformation SaveDisplayedDataSettings
		{
			get;
		}

        object AutomationSaveDisplayedDataSettings
        {
            get;
        }

        IRecorderStorageInformation SaveFlightRecorderDataSettings
        {
            get;
        }

        object AutomationSaveFlightRecorderDataSettings
        {
            get;
        }

		int SortedColumn
		{
			get;
			set;
		}
		bool SortAscending
		{
			get;
			set;
		}

		/// <summary>
		/// Subscribers receive the platform object through ConfigurationFinishedEventHandler.
		/// </summary>
		event ConfigurationFinishedEventHandler ConfigurationFinished;
	}
}
