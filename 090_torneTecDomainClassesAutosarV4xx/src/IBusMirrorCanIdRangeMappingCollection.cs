/*
 * Declares a list of IBusMirrorCanIdRangeMapping items on top of IList and the AutosarObject
 * collection bases; it has no short-name indexer, so items are reached by position or enumeration.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Collection class of BusMirrorCanIdRangeMapping Items
    /// </summary>
    public partial interface IBusMirrorCanIdRangeMappingCollection : IAutosarObjectCollection<IBusMirrorCanIdRangeMapping>, IList<IBusMirrorCanIdRangeMapping>, ICollection<IBusMirrorCanIdRangeMapping>, IEnumerable<IBusMirrorCanIdRangeMapping>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Takes no name, since IBusMirrorCanIdRangeMapping does not inherit IIdentifiable.
        /// </summary>
        IBusMirrorCanIdRangeMapping AddNew();
    }
}
