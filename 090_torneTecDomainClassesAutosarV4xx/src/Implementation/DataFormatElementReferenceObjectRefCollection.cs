using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of DataFormatElementReferenceObjectRef objects.
    /// </summary>
    public class DataFormatElementReferenceObjectRefCollection:
      AutosarObjectCollection<IDataFormatElementReferenceObjectRef>, IDataFormatElementReferenceObjectRefCollection
    {
        /// <summary>
        /// Initializes a new instance of the DataFormatElementReferenceObjectRefCollection class.
        /// </summary>
        public DataFormatElementReferenceObjectRefCollection()  {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataFormatElementReferenceObjectRefCollection class.
        /// </summary>
        /// <param name="parent">Logical parent.</param>
        public DataFormatElementReferenceObjectRefCollection(IAutosarObjectBase parent) : base(parent) {
        }
        
        /// <summary>
        /// Adds the specified item to the collection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public void Add(IDataFormatElementReferenceObjectRef item)
        {
            // The parent is set after the base add, so the item's parent stays unchanged if the
            // add throws.
            base.Add(item);
            // A null item passes to the base call and then fails here when its parent is assigned.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new child element at the end of the collection.
        /// </summary>
        public IDataFormatElementReferenceObjectRef AddNew()
        {
            // The new reference is created with no parent, and Add then assigns this collection as
            // its parent.
            IDataFormatElementReferenceObjectRef newObject = new DataFormatElementReferenceObjectRef();
            Add(newObject);
            return newObject;
        }

        /// <summary>
        /// Inserts the specified item into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item to insert.</param>
        public void Insert(Int32 index, IDataFormatElementReferenceObjectRef item)
        {
            // As in Add, the parent is assigned only after the base insert succeeds, so an invalid
            // index leaves the item's parent unchanged.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #region Meta model

        /// <summary>
        /// The explicit interface member lets generic sorting code reach this collection's Sort
        /// without knowing its type.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion
    }
}
