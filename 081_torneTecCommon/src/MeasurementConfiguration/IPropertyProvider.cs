/*
 * Declares a single getter that returns an untyped property object.
 */
namespace torneTec.Common.MeasurementConfiguration
{
	public interface IPropertyProvider
	{
		object PropertyObject
		{
			get;
		}
	}
}
