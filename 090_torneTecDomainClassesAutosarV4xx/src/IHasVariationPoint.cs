/*
 * Gives an element a variation point, which can be assigned or built with CreateVariationPoint.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IHasVariationPoint
	{
		IVariationPoint VariationPoint{ get; set; } 

		IVariationPoint CreateVariationPoint();
	}
}
