/*
 * Declares the main access point to a measurement configuration. It exposes its acquisition,
 * triggers and recorders in typed and automation forms, plus the events invoker and data
 * management it works with. It also covers serialization through IDSSerialize and starting and
 * stopping the measurement.
 */
using torneTec.Common.Serialization;
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasurementConfigurationAccess
	{

		IAcquisition Acquisition
		{
			get;
		}
		IDurationTriggers DurationTriggers
		{
			get;
		}
		ISampleCountTriggers SampleCountTriggers
		{
			get;
		}
		object AutomationDurationTriggers
		{
			get;
		}
		object AutomationSampleCountTriggers
		{
			get;
		}
		object AutomationRecorders
		{
			get;
		}
		IRecorders Recorders
		{
			get;
		}


		/// <summary>
		/// Both properties are settable, so another component can be attached after construction.
		/// </summary>
		IMeasureDataManagementEventsInvoker EventsInvoker
		{
			get;set;
		}

		IMeasureDataManagementAccess MeasureDataManagementAccess
		{
			get;set;
		}

		void ConnectToOtherComponents();

		void Terminate();
		/// <summary>
		/// Serialize and Deserialize take the same IDSSerialize stream type.
		/// </summary>
		void Serialize(IDSSerialize stream);
		void Deserialize(IDSSerialize stream);

		int StartMeasurement();
		int StopMeasurement();

		void NotifyHostTriggerRuleNameChanged(string oldName, string newName);
	}
}
