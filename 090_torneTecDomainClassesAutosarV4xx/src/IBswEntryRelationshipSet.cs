/*
 * Packageable, identifiable element that groups entry relationships; the collection property is
 * get-only, so entries are added to the returned collection rather than by replacing it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswEntryRelationshipSet : 
        IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
        		{
				IBswEntryRelationshipCollection BswEntryRelationships
			{
				get;
			}
					}
}
