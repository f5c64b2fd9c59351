/*
 * Holds IAutosarEngineeringObject items as an IList. AddNew takes no arguments and returns the
 * element type, so its content is set on the returned object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarEngineeringObjectCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAutosarEngineeringObject>, System.Collections.Generic.IList<IAutosarEngineeringObject> {
        
        IAutosarEngineeringObject AddNew();
    }
}
