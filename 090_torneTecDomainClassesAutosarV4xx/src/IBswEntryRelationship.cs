/*
 * Describes a relationship between two module entries, each held as a get-only reference object,
 * plus a relationship type that is settable together with a separate Has flag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswEntryRelationship : 
        IAutosarObject
        		{
					IBswModuleEntryObjectRef FromRef
			{
				get;
			}
				IBswModuleEntryObjectRef ToRef
			{
				get;
			}
					BswEntryRelationshipEnum BswEntryRelationshipType
			{
				get;
				set;
			}
			bool HasBswEntryRelationshipType
			{
				get;
				set;
			}
			
				}
}
