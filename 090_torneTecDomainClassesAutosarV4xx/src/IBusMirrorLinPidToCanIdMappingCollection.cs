/*
 * Declares a list of IBusMirrorLinPidToCanIdMapping items on top of IList and the AutosarObject
 * collection bases; it has no short-name indexer, so items are reached by position or enumeration.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Collection class of BusMirrorLinPidToCanIdMapping Items
    /// </summary>
    public partial interface IBusMirrorLinPidToCanIdMappingCollection : IAutosarObjectCollection<IBusMirrorLinPidToCanIdMapping>, IList<IBusMirrorLinPidToCanIdMapping>, ICollection<IBusMirrorLinPidToCanIdMapping>, IEnumerable<IBusMirrorLinPidToCanIdMapping>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Takes no name, since IBusMirrorLinPidToCanIdMapping does not inherit IIdentifiable.
        /// </summary>
        IBusMirrorLinPidToCanIdMapping AddNew();
    }
}
