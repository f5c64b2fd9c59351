/*
 * An identifiable, referrable instance under IHasVariationPoint whose content is one instance ref.
 * That ref is settable and pairs with CreateOperationArgumentInstanceIref, which returns the type
 * the setter accepts. IAutosarOperationArgumentInstanceObjectRef points at objects of this type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarOperationArgumentInstance : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint {
        
        IOperationArgumentInComponentInstanceRef OperationArgumentInstanceIref {
            get;
            set;
        }
        
        IOperationArgumentInComponentInstanceRef CreateOperationArgumentInstanceIref();
    }
}
