/*
 * Typed reference to an internal behavior; Dest selects the target subtype, and the re-declared
 * Target narrows the inherited target type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalBehaviorObjectRef : 
        IAutosarObject, IAutosarObjectRef, IRef
        		{
					BswInternalBehaviorSubtypesEnum Dest
			{
				get;
				set;
			}
						new IBswInternalBehavior Target
			{
				get;
				set;
			}
		}
}
