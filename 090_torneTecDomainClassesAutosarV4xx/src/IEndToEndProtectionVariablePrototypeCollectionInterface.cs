using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IEndToEndProtectionVariablePrototype</c> collection
    /// </summary>
    public partial interface IEndToEndProtectionVariablePrototypeCollection : IAutosarObjectCollection<IEndToEndProtectionVariablePrototype>
    {
        /// <summary>
        /// Accessor for elements identified by short name
        /// </summary>
        /// <value>Item</value>
        /// <returns>EndToEndProtectionVariable</returns>
        new IAutosarReferrableObject this[string shortName]   // indexer method
        {
            // Read-only lookup returning the base referrable type.
            get;
        }

		/// <summary>
		/// Create a new element in the collection
		/// </summary>
		/// <returns>The new element</returns>
		new IEndToEndProtectionVariablePrototype AddNew();
    }
}
