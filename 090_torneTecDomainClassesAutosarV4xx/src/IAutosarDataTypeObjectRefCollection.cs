/*
 * Holds IAutosarDataTypeObjectRef items as an IList. Because AddNew takes no arguments, the target
 * is given through the returned reference's setters.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarDataTypeObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAutosarDataTypeObjectRef>, System.Collections.Generic.IList<IAutosarDataTypeObjectRef> {
        
        IAutosarDataTypeObjectRef AddNew();
    }
}
