/*
 * Declares a list of ICanClusterConditional items on top of IList and the AutosarObject collection
 * bases, with a read-only short-name lookup and a factory.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Collection class of CanClusterConditional Items
    /// </summary>
    public partial interface ICanClusterConditionalCollection : IAutosarObjectCollection<ICanClusterConditional>, IList<ICanClusterConditional>, ICollection<ICanClusterConditional>, IEnumerable<ICanClusterConditional>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Hides the inherited indexer and returns IAutosarReferrableObject rather than
        /// ICanClusterConditional, so callers must check or cast the result.
        /// </summary>
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }

        /// <summary>
        /// Takes no name argument.
        /// </summary>
        ICanClusterConditional AddNew();
    }
}
