/*
 * Typed reference to a module implementation: Dest selects the target subtype, and Target,
 * re-declared with `new`, narrows the inherited target to IBswImplementation.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswImplementationObjectRef : 
        IAutosarObject, IAutosarObjectRef, IRef
        		{
					BswImplementationSubtypesEnum Dest
			{
				get;
				set;
			}
						new IBswImplementation Target
			{
				get;
				set;
			}
		}
}
