/*
 * Declares one read-only flag for whether rasters are relevant.
 */
namespace torneTec.Common.MeasurementConfiguration
{
	public interface IPlatformVisualization
	{
		bool RastersRelevant
		{
			get;
		}
	}
}
