using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Typed collection that re-parents each range mapping it receives, making the collection the
    /// item's parent.
    /// </summary>
    public class BusMirrorCanIdRangeMappingCollection : AutosarObjectCollection<IBusMirrorCanIdRangeMapping>, IBusMirrorCanIdRangeMappingCollection
    {
        /// <summary>
        /// Implements default c'tor of class BusMirrorCanIdRangeMappingCollection
        /// </summary>
        public BusMirrorCanIdRangeMappingCollection()
        {
        }

        /// <summary>
        /// Implements constructor that sets the parent element of class BusMirrorCanIdRangeMappingCollection
        /// </summary>
        /// <param name="parent">parent element</param>
        public BusMirrorCanIdRangeMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds a item of type IBusMirrorCanIdRangeMapping to collection
        /// </summary>
        /// <param name="item"><see cref="IBusMirrorCanIdRangeMapping"/>Item of type IBusMirrorCanIdRangeMapping to be added.</param>
        public new void Add(IBusMirrorCanIdRangeMapping item)
        {
            // The parent is set after the base add. A null item would reach item.ParentElement and
            // fail there.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <exclude />
        public IBusMirrorCanIdRangeMapping AddNew()
        {
            // New elements come from the V4xx factory rather than a direct constructor, then go
            // through Add so their parent is set.
            IBusMirrorCanIdRangeMapping newElem = V4xxMain.Factory.CreateBusMirrorCanIdRangeMapping();
            this.Add(newElem);
            return newElem;
        }

        /// <summary>
        /// Inserts a element of type IBusMirrorCanIdRangeMapping into collection
        /// </summary>
        /// <param name="index">index of position where <paramref name="item"/> is inserted</param>
        /// <param name="item"><see cref="IBusMirrorCanIdRangeMapping"/>Item of type IBusMirrorCanIdRangeMapping to be inserted</param>
        public new void Insert(int index, IBusMirrorCanIdRangeMapping item)
        {
            // Same parenting rule as Add. If the base insert rejects the index, the item's parent
            // is left unchanged.
            base.Insert(index, item);
            item.ParentElement = this;
        }

    }

}
