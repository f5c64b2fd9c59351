using System.CodeDom.Compiler;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IEnd2EndMethodProtectionProps</c> collection
    /// </summary>
    public partial interface IEnd2EndMethodProtectionPropsCollection : Foundation.IAutosarObjectCollection<IEnd2EndMethodProtectionProps>
     {
        /// <summary>
        /// Accessor for elements identified by short name
        /// </summary>
        /// <value>Item</value>
        /// <returns>FMIMethodProtectionProps</returns>
        new IEnd2EndMethodProtectionProps this[string shortName]   // indexer declaration
        {
            // Looks elements up by short name and hides the base indexer with a typed version.
            get;
            // Assigning under a short name replaces or inserts an element keyed by that name.
            set;
        }

        /// <summary>
        /// Create a new element in the collection
        /// </summary>
        /// <param name="shortName">Optional short name. Omit to have a reasonable default choosen.</param>
        /// <returns>The new element</returns>
        new IEnd2EndMethodProtectionProps AddNew(string shortName = null);
    }
}
