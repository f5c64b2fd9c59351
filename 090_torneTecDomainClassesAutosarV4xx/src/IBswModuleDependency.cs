/*
 * Identifiable dependency on a target module, given both as a string id and as conditional
 * description references. Required entries, expected callbacks and service items are get-only
 * collections, so they are filled in place.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModuleDependency : 
        IAutosarObject, IIdentifiable, IHasVariationPoint
        		{
							string TargetModuleId
			{
				get;
				set;
			}
			
				IBswModuleDescriptionRefConditionalCollection TargetModuleRefs
			{
				get;
			}
					IBswModuleEntryRefConditionalCollection RequiredEntrys
			{
				get;
			}
					IBswModuleEntryRefConditionalCollection ExpectedCallbacks
			{
				get;
			}
					IBswModuleDependency_ServiceItemsCollection ServiceItems
			{
				get;
			}
					}
}
