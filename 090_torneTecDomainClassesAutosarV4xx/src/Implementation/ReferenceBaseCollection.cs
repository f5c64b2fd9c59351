using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of reference bases that makes itself the parent of every item added or inserted
    /// through this type.
    /// </summary>
    public class ReferenceBaseCollection
        : AutosarObjectCollection<IReferenceBase>, IReferenceBaseCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReferenceBaseCollection"/> class.
        /// </summary>
        public ReferenceBaseCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReferenceBaseCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public ReferenceBaseCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The object.</param>
        public new void Add(IReferenceBase item)
        {
            /*lint -e{534}*/
            base.Add(item);
            // The parent is set after the base add. A null item reaches this line and fails with a
            // null reference, having already been passed to the base collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object.
        /// </summary>
        public IReferenceBase AddNew()
        {
            // The item is created by the shared factory and added through Add so that its parent
            // link is set.
            IReferenceBase item = V4xxMain.Factory.CreateReferenceBase();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The object.</param>
        public new void Insert(int index, IReferenceBase item)
        {
            /*lint -e{534}*/
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Sorting keeps the items and only changes their order, so the parent links stay as
            // they were.
            base.Sort();
        }

        #endregion
    }
}
