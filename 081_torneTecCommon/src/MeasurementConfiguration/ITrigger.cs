using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// This interface provides the properties and methods of the trigger instances 
	/// in the trigger collection of a measurement.
	/// </summary>
	/// <remarks>
	/// Triggers represent expressions that may cause a feedback to the measurement from business logic in automation or remote sources (e.g. Recording, Visualization, Automation, etc.).
	/// </remarks>
	[
	ComVisible(true), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ITrigger
	{
		/// <summary>
		/// Gets or sets a value in seconds representing a time span between the internal trigger occurrence time and 
		/// the time the user interface is informed about the trigger event.
		/// </summary>
		/// <remarks>
		/// In practice this means that a trigger may be fired at 0.1 s with a positive trigger delay of 0.01 s thus
		/// the user interface is informed at 0.11 s.
		/// </remarks>
		double Delay { get; set; }

		/// <summary>
		/// Gets the name of the trigger.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets occurrence times of the trigger recorded during the last MC stop. 
		/// If the recorded time span history is exceeded the array is empty.
		/// </summary>
		double[] TriggerOccurrences { get; }
				
		/// <summary>
		/// Gets or sets a value indicating whether the trigger is enabled.
		/// </summary>
		bool Enabled { get; set; }
	}

	/// <summary>
	/// This interface provides COM events caused by the internal trigger object to FF.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ITriggerComEvents
	{
		/// <summary>
		/// Occurs when the internal trigger object fired and the user interface is informed about this fact.
		/// </summary>
		/// <param name="timestamp">Time stamp of the user interface informing event.</param>
		/// <remarks>
		/// The time stamp is calculated by the internal trigger object. Therefore its time base refers to the 
		///	time measurement of the realtime application. It is valid only while capturing is in progress. 
		///	Therefore the time stamp will be reset after each trigger stop.
		/// </remarks>
		void TriggerOccurred(double timestamp);
	}
}
