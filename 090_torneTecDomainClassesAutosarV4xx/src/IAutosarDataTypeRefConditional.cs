/*
 * Wraps one data type reference under IHasVariationPoint. AutosarDataTypeRef is get-only, so the
 * target is changed on the returned reference rather than by swapping the reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarDataTypeRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IHasVariationPoint {
        
        IAutosarDataTypeObjectRef AutosarDataTypeRef {
            get;
        }
    }
}
