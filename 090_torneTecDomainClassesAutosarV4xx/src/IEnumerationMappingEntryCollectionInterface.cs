using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IEnumerationMappingEntry</c> collection
    /// </summary>
    public partial interface IEnumerationMappingEntryCollection : IAutosarObjectCollection<IEnumerationMappingEntry>
    {
        /// <summary>
        /// Create a new element in the collection
        /// </summary>
        /// <returns>The new element</returns>
        new IEnumerationMappingEntry AddNew();
    }
}
