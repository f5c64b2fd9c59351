/*
 * Declares non-COM services over sets of origins or signals. The Ask* calls return a bool result
 * for the request. Alongside them sit checks on whether an origin fits a raster or platform, a
 * consumers tooltip for a signal, and selection of an origin in the variable browser.
 */
using System.Collections.Generic;

namespace torneTec.Common.MeasurementConfiguration
{
	public interface IMeasurementConfigurationServicesInternal
	{
		bool AskCreateSignals(IEnumerable<ISignalOrigin> origins, IRaster raster, bool allowMultiRaster);
		bool AskRemoveSignals(IEnumerable<ISignal> signals);
		bool AskActivateVariables(IEnumerable<ISignalOrigin> origins);

		bool AskDeactivateVariables(IEnumerable<ISignalOrigin> origins);
		bool IsValidRaster(ISignalOrigin origin, IRaster raster);
		string GetConsumersToolTip(ISignal signal);
		void SelectInVariableBrowser(ISignalOrigin origin);
		bool IsPlatformSupported(ISignalOrigin origin, IPlatform platform);
	}
}
