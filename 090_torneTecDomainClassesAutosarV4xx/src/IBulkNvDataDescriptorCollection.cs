/*
 * Declares a list of IBulkNvDataDescriptor items that joins the IList contract with the
 * AutosarObject collection bases, and adds lookup by short name and a factory for new entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// IBulkNvDataDescriptorCollection
    /// </summary>
    public partial interface IBulkNvDataDescriptorCollection : IAutosarObjectCollection<IBulkNvDataDescriptor>, IList<IBulkNvDataDescriptor>, ICollection<IBulkNvDataDescriptor>, IEnumerable<IBulkNvDataDescriptor>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// IBulkNvDataDescriptor Item by name or index
        /// </summary>
        new IBulkNvDataDescriptor this[string shortName]
        {
            // Because a setter is declared, implementations must let callers replace the entry
            // stored under a short name as well as read it.
            get;
            set;
        }

        /// <summary>
        /// shortName defaults to null, so callers may omit it.
        /// </summary>
        IBulkNvDataDescriptor AddNew(string shortName = null);
    }
}
