/*
 * An identifiable, referrable instance under IHasVariationPoint holding one variable instance ref.
 * That ref is settable and pairs with CreateVariableInstanceIref, which returns the type the
 * setter accepts. IAutosarVariableInstanceObjectRef points at this type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarVariableInstance : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint {
        
        IVariableInComponentInstanceRef VariableInstanceIref {
            get;
            set;
        }
        
        IVariableInComponentInstanceRef CreateVariableInstanceIref();
    }
}
