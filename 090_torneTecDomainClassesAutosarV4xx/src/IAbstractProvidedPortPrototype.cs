/*
 * Declares a provided port prototype, an identifiable, variation-aware port that adds a read-only
 * collection of provided com specs to IPortPrototype.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractProvidedPortPrototype : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPortPrototype, IAtpBlueprintable, IAtpFeature, IAtpPrototype, IHasVariationPoint {
        
        /// <summary>
        /// Has no setter, so com specs are added or removed through the returned collection rather
        /// than by replacing it.
        /// </summary>
        IAbstractProvidedPortPrototype_ProvidedComSpecsCollection ProvidedComSpecs {
            get;
        }
    }
}
