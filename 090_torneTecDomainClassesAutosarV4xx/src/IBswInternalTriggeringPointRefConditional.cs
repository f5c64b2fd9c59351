/*
 * Triggering-point reference wrapped with variation-point support; the reference itself is held as
 * a get-only object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalTriggeringPointRefConditional : 
        IAutosarObject, IHasVariationPoint
        		{
				IBswInternalTriggeringPointObjectRef BswInternalTriggeringPointRef
			{
				get;
			}
					}
}
