using System.CodeDom.Compiler;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IEndToEndProtection</c> collection
    /// </summary>
    public partial interface IEndToEndProtectionCollection : Foundation.IAutosarObjectCollection<IEndToEndProtection>
    {
        /// <summary>
        /// Accessor for elements identified by short name
        /// </summary>
        /// <value>Item</value>
        /// <returns>EndToEndProtection</returns>
        new IEndToEndProtection this[string shortName]   // indexer declaration
        {
            // Typed short-name lookup that hides the base indexer.
            get;
            // Assigning under a short name stores the element under that key.
            set;
        }

        /// <summary>
        /// Create a new element in the collection
        /// </summary>
        /// <param name="shortName">Optional short name. Omit to have a reasonable default choosen.</param>
        /// <returns>The new element</returns>
        new IEndToEndProtection AddNew(string shortName = null);
    }
}
