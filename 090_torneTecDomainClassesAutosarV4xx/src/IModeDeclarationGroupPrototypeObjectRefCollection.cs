/*
 * Declares the collection that holds references to mode declaration group prototypes.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Unlike the named collections in this namespace, this one offers no short-name indexer, and
    /// AddNew takes no name.
    /// </summary>
    public interface IModeDeclarationGroupPrototypeObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeDeclarationGroupPrototypeObjectRef>
    {
           /// <summary>
           /// Creates a new IModeDeclarationGroupPrototypeObjectRef object. 
           /// </summary>
           /// <returns>New IModeDeclarationGroupPrototypeObjectRef object.</returns>
           IModeDeclarationGroupPrototypeObjectRef AddNew();
    }
}
