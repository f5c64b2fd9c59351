using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A list of references to BuildActions.
    /// </summary>
    public interface IBuildActionObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBuildActionObjectRef>, IList<IBuildActionObjectRef>
    {
        /// <summary>
        /// Appends a new, empty reference and returns it. This collection has no short-name
        /// indexer.
        /// </summary>
        IBuildActionObjectRef AddNew();
    }
}
