/*
 * Pairs one get-only domain reference with a variation point.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeDomainRefConditional: IAutosarObject, IHasVariationPoint
	{
		IGlobalTimeDomainObjectRef GlobalTimeDomainRef { get; } 
	}
}
