/*
 * Declares what measurement data management offers. It lists and edits trigger rules, deactivates
 * a rule, and gets raster providers for recorded files. It creates recorder services, hands out
 * automation objects for rules, signals and event buffers, and starts or stops all recorders
 * together.
 */
using System.Runtime.InteropServices;
using torneTec.Common.DataTypes;

namespace torneTec.Common.MeasurementConfiguration
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasureDataManagementAccess
	{
		string[] AvailableTriggerRules { get; }
		string EditHostTriggerRule(string hostTriggerRule);

		/// <summary>
		/// The Ask* flag sits beside the plain setting, both settable.
		/// </summary>
		bool RemoveUnusedSignalsFromConfiguration { get; set; }

		bool AskRemoveUnusedSignalsFromConfiguration { get; set; }

		IRasterProvider GetRasterProviderRecorded(string fileName, string platformName, string variableName);

        void DeactivateTriggerRule(string ruleName);

		IRecorderService CreateRecorderService(IRecorder recorder);

        object RootAutomationInterface
		{
			get;
		}

		object GetTriggerRuleForAutomation(string ruleName);

        object GetSignalForAutomation(string platform, string raster, string variable);

        object GetDataEventBuffersForAutomation(IRecorder recorder);

		/// <summary>
		/// Both last-file getters return a path string and have no setter.
		/// </summary>
		string LastCreatedFileForSaveDisplayedData
		{
			get;
		}
		string LastCreatedFileForSaveFlightRecorderData
		{
			get;
		}

		/// <summary>
		/// Only StartAllRecordersNow gives overwrite a default of false; the other three calls
		/// require it explicitly.
		/// </summary>
		void StartAllRecordersNow(bool overwrite=false);
		void StartAllRecordersTriggered(bool overwrite);
		void InvokeAllRecorderStartTriggers();
		void StopAllRecordersNow(bool overwrite);
	}
}
