/*
 * Declares a drag source that hands out an untyped data object.
 */
namespace torneTec.Common.MeasurementConfiguration
{
	public interface IDragSupport
	{
		object DataObject
		{
			get;
		}
	}
}
