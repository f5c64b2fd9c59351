using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IEndToEndProtectionISignalIPdu</c> collection
    /// </summary>
    public partial interface IEndToEndProtectionISignalIPduCollection : IAutosarObjectCollection<IEndToEndProtectionISignalIPdu>
    {
        /// <summary>
        /// Accessor for elements identified by short name
        /// </summary>
        /// <value>Item</value>
        /// <returns>EndToEndProtectionISignalIPdu</returns>
        new IAutosarReferrableObject this[string shortName]   // indexer method
        {
            // Returns only the base referrable type and has no setter, unlike the typed indexers
            // of identifiable collections.
            get;
        }

		/// <summary>
		/// Create a new element in the collection
		/// </summary>
		/// <returns>The new element</returns>
		new IEndToEndProtectionISignalIPdu AddNew();
    }
}
