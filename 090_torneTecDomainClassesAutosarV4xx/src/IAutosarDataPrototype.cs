/*
 * A data prototype that is also an IAtpFeature and an IAtpPrototype, so IAtpFeatureObjectRef can
 * refer to it. Its type is reached through the get-only TypeTref, so the type is changed on that
 * reference, not by swapping it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarDataPrototype : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDataPrototype, IAtpFeature, IAtpPrototype {
        
        IAutosarDataTypeObjectRef TypeTref {
            get;
        }
    }
}
