/*
 * Holds IAtpFeatureObjectRef items as an IList. Because AddNew takes no arguments, Dest and Target
 * can only be given through the returned reference's setters.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAtpFeatureObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAtpFeatureObjectRef>, System.Collections.Generic.IList<IAtpFeatureObjectRef> {
        
        IAtpFeatureObjectRef AddNew();
    }
}
