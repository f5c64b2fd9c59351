using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	///	This interface provides the properties, methodes and events of a 
	///	Raster with the possibility of triggered measurements. 
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ITriggeredRaster: IRaster
	{
		#region Properties
		/// <summary>
		/// Gets or sets the start trigger of the Raster.
		/// </summary>
		ITrigger StartTrigger { get; set; }

		/// <summary>
		/// Gets or sets the stop trigger of the Raster.
		/// </summary>
		ITrigger StopTrigger { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the multi capture history of 
		/// sampled data is enabled.
		/// </summary>
		bool MultiCaptureHistoryEnabled {get; set;}

		/// <summary>
		/// Gets or sets a value indicating whether the Autorepeat has to be done. 
		/// </summary>
		bool AutoRepeatEnabled { get; set; }

		/// <summary>
		/// Gets or sets a value indicating the Behavior of Autorepeat. 
		/// </summary>
		AutoRepeatBehaviorType AutoRepeatBehavior { get; set; }
		#endregion

		#region CaptureStateProperties
		/// <summary>
		/// Gets a value indicating the capture state of the raster. 
		/// </summary>
		CaptureState CaptureState { get; }

		/// <summary>
		/// Gets a value indicting if the raster waits for a start trigger or
		/// a stop trigger.
		/// </summary>
		bool CaptureActive { get; }

		/// <summary>
		/// Gets a value indicating if a remote trigger defines the start trigger.
		/// </summary>
		bool IsStartTriggerRemote { get; }

		/// <summary>
		/// Gets a value indicating if a remote trigger defines the stop trigger.
		/// </summary>
		bool IsStopTriggerRemote { get; }

		/// <summary>
		/// Gets a value indicating if at least one remote trigger is assigned
		/// to this raster.
		/// </summary>
		bool IsRemoteTriggered { get; }
		#endregion

		#region Methods
		/// <summary>
		///	Starts the capture of measured signals propagated by the raster. 
		/// </summary>
		void StartCapture();

		/// <summary>
		/// Stops the capture of measured signals.
		/// </summary>
		void StopCapture();

		/// <summary>
		///	Adds a new additional raster port in the I/O dialog 
		/// </summary>
		/// <param name="name">Name of the additional raster</param>
		/// <returns>Instance of the added additional raster</returns>
		IAdditionalRaster AddAdditionalRaster(string name);
		#endregion
	}
}
