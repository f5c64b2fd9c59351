/*
 * Declares a list of ICanCommunicationControllerConditional items on top of IList and the
 * AutosarObject collection bases, with a read-only short-name lookup and a factory for new
 * entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Collection class of CanCommunicationControllerConditional Items
    /// </summary>
    public partial interface ICanCommunicationControllerConditionalCollection : IAutosarObjectCollection<ICanCommunicationControllerConditional>, IList<ICanCommunicationControllerConditional>, ICollection<ICanCommunicationControllerConditional>, IEnumerable<ICanCommunicationControllerConditional>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Hides the inherited indexer and returns IAutosarReferrableObject rather than the element
        /// type, so callers must check or cast the result.
        /// </summary>
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }

        /// <summary>
        /// Takes no name argument.
        /// </summary>
        ICanCommunicationControllerConditional AddNew();
    }
}
