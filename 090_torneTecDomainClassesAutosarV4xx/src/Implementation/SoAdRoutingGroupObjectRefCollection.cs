namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Implementation class of a sortable collection for the autosar object &apos;SoAdRoutingGroupObjectRef&apos;.
    /// </summary>
    public class SoAdRoutingGroupObjectRefCollection : AutosarObjectCollection<ISoAdRoutingGroupObjectRef>, ISoAdRoutingGroupObjectRefCollection
    {
        /// <summary>
        /// Standard constructor of <c>SoAdRoutingGroupObjectRefCollection</c>.
        /// </summary>
        public SoAdRoutingGroupObjectRefCollection()
        {
        }

        /// <summary>
        /// Standard constructor of <c>SoAdRoutingGroupObjectRefCollection</c>.
        /// </summary>
        /// <param name="parent">The parent of type <c>IAutosarObjectBase</c>.</param>
        public SoAdRoutingGroupObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds the specified <paramref name="item"/> to the collection and sets the
        /// parent of this instance to this collection of type <c>IAutosarObjectBase</c>
        /// to build a containment hierarchy.
        /// </summary>
        /// <param name="item">The item of type <c>ISoAdRoutingGroupObjectRef</c>.</param>
        public void Add(ISoAdRoutingGroupObjectRef item)
        {
            ((List<ISoAdRoutingGroupObjectRef>)this).Add(item);
            // Linking the parent after adding makes the collection the item's owner; a null item
            // would throw here after it was already added.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new item to this collection.
        /// </summary>
        /// <returns>New object of type <c>ISoAdRoutingGroupObjectRef</c>.</returns>
        public ISoAdRoutingGroupObjectRef AddNew()
        {
            // The new reference has no target and the default destination kind until set.
            ISoAdRoutingGroupObjectRef newItem = new SoAdRoutingGroupObjectRef();
            this.Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Inserts an item to this collection at the specified
        /// <paramref name="index"/> of type <c>System.Int32</c>.
        /// </summary>
        /// <param name="index">Index to insert the item at.</param>
        /// <param name="item">The item of type <c>ISoAdRoutingGroupObjectRef</c>.</param>
        public void Insert(int index, ISoAdRoutingGroupObjectRef item)
        {
            ((List<ISoAdRoutingGroupObjectRef>)this).Insert(index, item);
            // Same ownership rule as Add; a null item throws only after it is already inserted.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts this collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            ((List<ISoAdRoutingGroupObjectRef>)this).Sort();
        }
    }
}
