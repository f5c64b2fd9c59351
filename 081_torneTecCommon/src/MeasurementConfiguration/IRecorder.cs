/*
 * Declares a recorder: its name and signals, and starting or stopping now or by trigger. Buffer
 * events are fired toward clients identified by an int id. Settings cover storage, start and stop
 * conditions, file writing, timestamps and audio cues. Recorded flags per origin and self-removal
 * complete the contract.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
    [ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRecorder
	{
		string Name
		{
			get;
			set;
		}
		ISignals Signals
		{
			get;
		}
		object AutomationObject
		{
			get;
		}
		/// <summary>
		/// Both fire calls pass the buffer as plain object alongside the client id.
		/// </summary>
		void FireResultReady(int clientID, 
			object buffer);
		void FireBufferOverflow(int clientID,
			object buffer);
		void SendEventSourceDeleting();
		void SendEventSourceClosing();
		void SendNameChanged();
		void AddSignal(ISignal signal);
		void RemoveSignal(ISignal signal);
		void RemoveAllSignals();

		/// <summary>
		/// These return bool, while the matching IRecorderService calls return int.
		/// </summary>
		bool StartNow(bool overwrite=false);
		bool StartTriggered(bool overwrite=false);
		bool InvokeStartTrigger();
		bool StopNow(bool overwrite=false);
		IRecorderService RecorderService
		{
			get;
		}
		IRecorderStorageInformation StorageInformation
		{
			get;
		}
		IRecorderStartCondition StartCondition
		{
			get;
		}
		IRecorderStopCondition StopCondition
		{
			get;
		}
		bool AutomaticSignalConfigurationEnabled
		{
			get;
			set;
		}
		bool WriteToFileEnabled
		{
			get;
			set;
		}
		bool MeasurementTimestampsEnabled
		{
			get;
			set;
		}
		bool IsActive
		{
			get;
			set;
		}
		bool StartAudioSignalEnabled
		{
			get;
			set;
		}
		bool StopAudioSignalEnabled
		{
			get;
			set;
		}

		bool IsTemporary
		{
			get;
			set;
		}
		/// <summary>
		/// Getter only, unlike the other enable flags here.
		/// </summary>
		bool SaveMeasurementBufferEnabled
		{
			get;
		}
		string[] FilesToBeOverwritten
		{
			get;
		}

		void SetOriginRecorded(
			ISignalOrigin origin, bool recorded);

		bool GetOriginRecorded(
			ISignalOrigin origin);

		
		void Remove();
	}
}
