/*
 * Declares a required port prototype, an identifiable, variation-aware port that adds a read-only
 * collection of required com specs to IPortPrototype.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractRequiredPortPrototype : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPortPrototype, IAtpBlueprintable, IAtpFeature, IAtpPrototype, IHasVariationPoint {
        
        /// <summary>
        /// Has no setter, so com specs are managed through the returned collection rather than by
        /// assigning a new one.
        /// </summary>
        IAbstractRequiredPortPrototype_RequiredComSpecsCollection RequiredComSpecs {
            get;
        }
    }
}
