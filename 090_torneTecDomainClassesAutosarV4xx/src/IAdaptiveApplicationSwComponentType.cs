/*
 * Declares an adaptive application software component type, adding a collection of internal
 * behaviors to the ISwComponentType contract.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAdaptiveApplicationSwComponentType : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, ISwComponentType, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, GalroDorPackage_Element {
        
        /// <summary>
        /// Has no setter, so behaviors are added or removed through the returned collection.
        /// </summary>
        IAdaptiveSwcInternalBehaviorCollection InternalBehaviors {
            get;
        }
    }
}
