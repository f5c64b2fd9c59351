/*
 * Declares a packageable ACL operation whose own member is a collection of references to further
 * ACL operations.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAclOperation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element {
        
        /// <summary>
        /// The references point to IAclOperation objects, the same type as this one; the property
        /// has no setter, so entries are edited in place.
        /// </summary>
        IAclOperationObjectRefCollection ImpliedOperationRefs {
            get;
        }
    }
}
