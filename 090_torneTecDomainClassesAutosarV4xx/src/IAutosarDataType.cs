/*
 * Declares a packageable, identifiable data type that is also an IAtpType and a GalroDorElement.
 * Its own member, SwDataDefProps, is settable and paired with CreateSwDataDefProps, which returns
 * the type the setter accepts. IAutosarDataTypeObjectRef targets this interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarDataType : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpBlueprint, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprintable, GalroDorElement, IAtpClassifier, IAtpType {
        
        ISwDataDefProps SwDataDefProps {
            get;
            set;
        }
        
        ISwDataDefProps CreateSwDataDefProps();
    }
}
