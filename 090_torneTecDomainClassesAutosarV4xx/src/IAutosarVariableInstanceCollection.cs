/*
 * Holds variable instances as an IList and also indexes them by short name, with a setter, beside
 * IList's integer indexer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarVariableInstanceCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAutosarVariableInstance>, System.Collections.Generic.IList<IAutosarVariableInstance> {
        
        IAutosarVariableInstance this[string shortName] {
            get;
            set;
        }
        
        /// <summary>
        /// Calling AddNew() without an argument passes null as shortName.
        /// </summary>
        IAutosarVariableInstance AddNew(string shortName=null);
    }
}
