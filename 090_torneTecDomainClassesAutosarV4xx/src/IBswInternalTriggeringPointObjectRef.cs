/*
 * Typed reference to an internal triggering point; Dest names the target subtype, and the
 * re-declared Target narrows the inherited target type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalTriggeringPointObjectRef : 
        IAutosarObject, IAutosarObjectRef, IRef
        		{
					BswInternalTriggeringPointSubtypesEnum Dest
			{
				get;
				set;
			}
						new IBswInternalTriggeringPoint Target
			{
				get;
				set;
			}
		}
}
