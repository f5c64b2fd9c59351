namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;

    /// <summary>
    /// The implementation of IAutosarDataTypeObjectRefCollection
    /// </summary>
    public class AutosarDataTypeObjectRefCollection : AutosarObjectCollection<IAutosarDataTypeObjectRef>, IAutosarDataTypeObjectRefCollection, ISortableCollection
    {
        /// <summary>
        /// Initializes a new instance of the AutosarDataTypeObjectRefCollection class.
        /// </summary>
        public AutosarDataTypeObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AutosarDataTypeObjectRefCollection class.
        /// </summary>
        /// <param name="parent">The parent IAutosarObjectBase</param>
        public AutosarDataTypeObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds the contents of the specified object to the collection.
        /// </summary>
        /// <param name="item">The collection whose elements items should be added to the collection.</param>
        public new void Add(IAutosarDataTypeObjectRef item)
        {
            base.Add(item);
            // The parent is set only after base.Add succeeds. A null item reaches this line only
            // if base.Add accepts null, and then it throws NullReferenceException.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new IAutosarDataTypeObjectRef and adds it to the collection.
        /// </summary>
        /// <returns>Returns the new created IAutosarDataTypeObjectRef</returns>
        public IAutosarDataTypeObjectRef AddNew()
        {
            // The new reference is created directly, not through the factory, and it gets its
            // parent from Add.
            IAutosarDataTypeObjectRef result = new AutosarDataTypeObjectRef();
            Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an item to the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the collection.</param>
        public new void Insert(int index, IAutosarDataTypeObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// This explicit implementation lets generic sorting code reach the inherited Sort without
        /// exposing a second public Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
