using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Typed collection of single-ID mappings that sets the collection as the parent of each item
    /// it receives.
    /// </summary>
    public class BusMirrorCanIdToCanIdMappingCollection : AutosarObjectCollection<IBusMirrorCanIdToCanIdMapping>, IBusMirrorCanIdToCanIdMappingCollection
    {
        /// <summary>
        /// Implements default c'tor of class BusMirrorCanIdToCanIdMappingCollection
        /// </summary>
        public BusMirrorCanIdToCanIdMappingCollection()
        {
        }

        /// <summary>
        /// Implements constructor that sets the parent element of class BusMirrorCanIdToCanIdMappingCollection
        /// </summary>
        /// <param name="parent">parent element</param>
        public BusMirrorCanIdToCanIdMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds a item of type IBusMirrorCanIdToCanIdMapping to collection
        /// </summary>
        /// <param name="item"><see cref="IBusMirrorCanIdToCanIdMapping"/>Item of type IBusMirrorCanIdToCanIdMapping to be added.</param>
        public new void Add(IBusMirrorCanIdToCanIdMapping item)
        {
            // The parent is set after the base add. A null item fails when its parent is set.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <exclude />
        public IBusMirrorCanIdToCanIdMapping AddNew()
        {
            // Factory creation followed by Add, so the new element is already parented when it is
            // returned.
            IBusMirrorCanIdToCanIdMapping newElem = V4xxMain.Factory.CreateBusMirrorCanIdToCanIdMapping();
            this.Add(newElem);
            return newElem;
        }

        /// <summary>
        /// Inserts a element of type IBusMirrorCanIdToCanIdMapping into collection
        /// </summary>
        /// <param name="index">index of position where <paramref name="item"/> is inserted</param>
        /// <param name="item"><see cref="IBusMirrorCanIdToCanIdMapping"/>Item of type IBusMirrorCanIdToCanIdMapping to be inserted</param>
        public new void Insert(int index, IBusMirrorCanIdToCanIdMapping item)
        {
            // Same parenting as Add. A failed base insert leaves the item's parent untouched.
            base.Insert(index, item);
            item.ParentElement = this;
        }

    }

}
