namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;

    /// <summary>
    /// Implementation class for collection that must contain all objects of type <see cref="DomainClasses.Autosar.V4xx.ICryptoEllipticCurvePropsObjectRef"/> and its derived types.
    /// </summary>
    public class CryptoEllipticCurvePropsObjectRefCollection : AutosarObjectCollection<ICryptoEllipticCurvePropsObjectRef>, ICryptoEllipticCurvePropsObjectRefCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoEllipticCurvePropsObjectRefCollection"/> class.
        /// </summary>
        public CryptoEllipticCurvePropsObjectRefCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoEllipticCurvePropsObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent of the collection in Autosar instance model.</param>
        public CryptoEllipticCurvePropsObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public void Add(ICryptoEllipticCurvePropsObjectRef item)
        {
            // The item is added before its parent is set, so the parent is assigned only if the
            // base Add succeeds. A null item is passed on to the base first and then fails on the
            // parent assignment.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new object of type <see cref="DomainClasses.Autosar.V4xx.ICryptoEllipticCurvePropsObjectRef"/> and adds it to this collection.
        /// </summary>
        /// <returns> Reference to the created new object.</returns>
        public ICryptoEllipticCurvePropsObjectRef AddNew()
        {
            // New items are always of this concrete reference type and start with no target.
            ICryptoEllipticCurvePropsObjectRef newItem = new CryptoEllipticCurvePropsObjectRef();
            Add(newItem);

            return newItem;
        }

        /// <summary>
        /// Inserts an item into the collection at a specific index.
        /// </summary>
        /// <param name="index"> The index at which the item is to be placed.</param>
        /// <param name="item">The item to be included.</param>
        public void Insert(int index, ICryptoEllipticCurvePropsObjectRef item)
        {
            // As with Add, the item becomes owned by the collection only after the base insert has
            // accepted the index.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the items within this collection using the
        /// default ISortableCollection implementation.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The explicit implementation exposes sorting only through the ISortableCollection
            // interface.
            base.Sort();
        }
    }
}
