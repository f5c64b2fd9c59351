/*
 * Declares a packageable set that owns mode declaration mappings; the collection is get-only, so
 * mappings are added through its AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeDeclarationMappingSet : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IAtpClassifier, IAtpType, GalroDorPackage_Element
    {

        IModeDeclarationMappingCollection ModeDeclarationMappings{ get;}

    }
}
