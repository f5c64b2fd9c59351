/*
 * Holds conditional data type references as an IList with a parameterless AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarDataTypeRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAutosarDataTypeRefConditional>, System.Collections.Generic.IList<IAutosarDataTypeRefConditional> {
        
        /// <summary>
        /// The string indexer is get-only and returns IAutosarReferrableObject rather than
        /// IAutosarDataTypeRefConditional, so a caller that needs the element's own members must
        /// cast the result.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {
            get;
        }
        
        IAutosarDataTypeRefConditional AddNew();
    }
}
