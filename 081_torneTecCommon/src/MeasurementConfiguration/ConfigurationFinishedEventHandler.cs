/*
 * Delegate for a configuration-finished event that passes the platform object itself.
 */
namespace torneTec.Common.MeasurementConfiguration
{
	public delegate void ConfigurationFinishedEventHandler(IPlatform platform);
}
