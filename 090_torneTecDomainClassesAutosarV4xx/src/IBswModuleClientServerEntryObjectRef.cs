/*
 * Typed reference to a client-server entry; Dest selects the target subtype, and the re-declared
 * Target narrows the inherited target type.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModuleClientServerEntryObjectRef : 
        IAutosarObject, IAutosarObjectRef, IRef
        		{
					BswModuleClientServerEntrySubtypesEnum Dest
			{
				get;
				set;
			}
						new IBswModuleClientServerEntry Target
			{
				get;
				set;
			}
		}
}
