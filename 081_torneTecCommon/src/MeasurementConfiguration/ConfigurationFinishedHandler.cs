/*
 * Delegate for a configuration-finished event that carries only the platform's identifier string.
 */
namespace torneTec.Common.MeasurementConfiguration
{
	public delegate void ConfigurationFinishedHandler(string platformId);
}
