namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// This class supports a collection of AUTOSAR OsTaskProxyObjectRef objects.
    /// Class descends from System.Collections.Generic.List&lt;OsTaskProxyObjectRef&gt;
    /// and provides additional AUTOSAR specific add methods.
    /// </summary>
    public class OsTaskProxyObjectRefCollection : AutosarObjectCollection<IOsTaskProxyObjectRef>, IOsTaskProxyObjectRefCollection
    {
#region Construction

        /// <summary>
        ///  Constructor.
        ///  Constructs an empty collection without a reference to a parent.
        /// </summary>
        public OsTaskProxyObjectRefCollection()
        {
        }

        /// <summary>
        ///  Constructor.
        ///  Constructs an empty collection with a reference to a parent.
        /// </summary>
        public OsTaskProxyObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

#endregion Contruction

#region Interface IOsTaskProxyObjectRefCollection

        /// <summary>
        /// Adds the specified item to the collection and sets ParentElement of the item
        /// to this collection.
        /// </summary>
        /// <param name="item">The item to be added to the collection</param>
        public void Add(IOsTaskProxyObjectRef item)
        {
            // The parent of each added item is this collection, not the collection's owner.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element of type OsTaskProxyObjectRef and adds it to this collection. The newly
        /// created element is returned to the caller.
        /// </summary>
        /// <returns>The new created element of type OsTaskProxyObjectRef</returns>
        public IOsTaskProxyObjectRef AddNew()
        {
            // A new reference starts without a parent and receives it from Add.
            IOsTaskProxyObjectRef aOsTaskProxyObjectRef = new OsTaskProxyObjectRef();
            Add(aOsTaskProxyObjectRef);
            return aOsTaskProxyObjectRef;
        }

        /// <summary>
        /// Inserts the specified item into the collection at the given index and sets ParentElement
        /// of the inserted item to this collection.
        /// </summary>
        /// <param name="index">The index to insert the item into</param>
        /// <param name="item">The item to be inserted</param>
        public void Insert(int index, IOsTaskProxyObjectRef item)
        {
            // The item is re-parented only after base.Insert has placed it at index.
            base.Insert(index, item);
            item.ParentElement = this;
        }
#endregion

#region Interface ISortableCollection

        /// <summary>
        /// Sorts the elements of the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Implemented explicitly, so this Sort is reachable only through ISortableCollection.
            base.Sort();
        }
#endregion
    }
}
