/*
 * Declares a list of IBusMirrorCanIdToCanIdMapping items on top of IList and the AutosarObject
 * collection bases; it has no short-name indexer, so items are reached by position or enumeration.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Collection class of BusMirrorCanIdToCanIdMapping Items
    /// </summary>
    public partial interface IBusMirrorCanIdToCanIdMappingCollection : IAutosarObjectCollection<IBusMirrorCanIdToCanIdMapping>, IList<IBusMirrorCanIdToCanIdMapping>, ICollection<IBusMirrorCanIdToCanIdMapping>, IEnumerable<IBusMirrorCanIdToCanIdMapping>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Takes no name, since IBusMirrorCanIdToCanIdMapping does not inherit IIdentifiable.
        /// </summary>
        IBusMirrorCanIdToCanIdMapping AddNew();
    }
}
