/*
 * Declares the collection holding mode instance references of this kind.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Items are added only through AddNew, which takes no short name, and there is no name
    /// indexer.
    /// </summary>
    public interface IModeInBswModuleDescriptionInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeInBswModuleDescriptionInstanceRef>
    {
           /// <summary>
           /// Creates a new IModeInBswModuleDescriptionInstanceRef object. 
           /// </summary>
           /// <returns>New IModeInBswModuleDescriptionInstanceRef object.</returns>
           IModeInBswModuleDescriptionInstanceRef AddNew();
    }
}
