/*
 * API option for one internal triggering point, which it identifies through a get-only reference
 * object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalTriggeringPointPolicy : 
        IAutosarObject, IBswApiOptions, IHasVariationPoint
        		{
				IBswInternalTriggeringPointObjectRef BswInternalTriggeringPointRef
			{
				get;
			}
					}
}
