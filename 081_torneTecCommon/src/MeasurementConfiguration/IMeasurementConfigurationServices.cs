using System;
using System.Runtime.InteropServices;
using torneTec.Common.Core;

namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Services, which can be provided to other software
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasurementConfigurationServices
	{
		/// <summary>
		/// returns an matching signal or a new signal, if there was not yet the requrested signal
		/// </summary>
		ISignal GetSignal(string platform, string raster, string variable);
		
		/// <summary>
		/// returns an matching signal, if there was not yet the requested signal, null will be returned
		/// </summary>
		ISignal FindSignal(string platform, string raster, string variable);

		/// <summary>
		/// retrieves the complete signals collection
		/// </summary>
		ISignals GetAllSignals();

        /// <summary>
        /// Rasters are resolved for a live variable; the Recorded variant reads them from a file.
        /// </summary>
        IRasterProvider GetRasterProvider(string platformName, string variableName);

        IRasterProvider GetRasterProviderRecorded(string fileName, string platformName, string variableName);

		/// <summary>
		/// Get an object by a uniqueKey. Please note that the provided functionality is not of the IDispatch interface.
		/// </summary>
		IUniqueKey GetMeasurementConfigurationObject(UInt64 uniqueKey);

		/// <summary>
		/// request to add to add the provided origins to a new trigger group
		/// </summary>
		bool AskActivateTriggerOrigins(ISignalOrigin[] orgins);

		/// <summary>
		/// Origins are single variables that can be turned on or off independently of any signal.
		/// </summary>
		void ActivateOrigin(ISignalOrigin origin);
		void DeactivateOrigin(ISignalOrigin origin);

		void RemoveSignal(ISignal signal);
		void RemoveAllSignals();

		/// <summary>
		/// Both arguments are ref: on success the platform and unique names are rewritten to their
		/// MP form, and false leaves them unusable.
		/// </summary>
		bool TranslateToMPPath(ref string platformName, ref string uniqueName);

		/// <summary>
		/// May prompt the user, so avoid calling it from non-interactive paths.
		/// </summary>
		void AskRestartMeasuring();
	}
}
