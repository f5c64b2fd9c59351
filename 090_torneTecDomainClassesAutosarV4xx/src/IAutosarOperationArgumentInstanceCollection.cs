/*
 * Holds operation argument instances as an IList and also indexes them by short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarOperationArgumentInstanceCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAutosarOperationArgumentInstance>, System.Collections.Generic.IList<IAutosarOperationArgumentInstance> {
        
        /// <summary>
        /// This name indexer has a setter and sits beside IList's integer indexer; the argument
        /// type decides which one applies.
        /// </summary>
        IAutosarOperationArgumentInstance this[string shortName] {
            get;
            set;
        }
        
        /// <summary>
        /// Calling AddNew() without an argument passes null as shortName.
        /// </summary>
        IAutosarOperationArgumentInstance AddNew(string shortName=null);
    }
}
