using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="IFlexrayCommunicationConnectorObjectRefCollection"/>.
    /// Please see the documentation of the interface for more information.
    /// </summary>
    public class FlexrayCommunicationConnectorObjectRefCollection: AutosarObjectCollection<IFlexrayCommunicationConnectorObjectRef>, 
                                                                                         IFlexrayCommunicationConnectorObjectRefCollection
    {
        #region Constructors
        ///<summary>Creates a new instance of class <see cref="FlexrayCommunicationConnectorObjectRefCollection"/>.</summary>
        public FlexrayCommunicationConnectorObjectRefCollection()
        : base()
        {
        }

        ///<summary>Creates a new instance of class <see cref="FlexrayCommunicationConnectorObjectRefCollection"/>.</summary>
        ///<param name="parent">The parent object of the new instance.</param>
        public FlexrayCommunicationConnectorObjectRefCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }
        #endregion Constructors

        #region Item management
        ///<summary>Adds an item to this collection and sets its parent.</summary>
        ///<param name="item">The item to be added to the collection.</param>
        public new void Add(IFlexrayCommunicationConnectorObjectRef item)
        {
            // Parent is set after the base add, so the item's parent points at the collection, not
            // at the owning object.
            base.Add(item);
            item.ParentElement = this;
        }

        ///<summary>Creates a new object, adds it to the collection and returns its reference.</summary>
        ///<returns>The reference to the object added to the collection.</returns>
        public IFlexrayCommunicationConnectorObjectRef AddNew()
        {
            // Created without a parent; Add assigns it.
            IFlexrayCommunicationConnectorObjectRef newElem = new FlexrayCommunicationConnectorObjectRef();
            Add(newElem);
            return newElem;
        }

        ///<summary>Inserts an item to this collection at the specified index.</summary>
        ///<param name="index">The zero-based index in the collection where the item should be inserted.</param>
        ///<param name="item">The item to be added to the collection.</param>
        public new void Insert(int index, IFlexrayCommunicationConnectorObjectRef item)
        {
            // As with Add, the parent is reassigned after insertion; an out-of-range index fails
            // in the base call before that.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>Implementation of interface <see cref="ISortableCollection"/>.</summary>
        void ISortableCollection.Sort()
        {
            // Explicit implementation forwards to the inherited Sort so the sortable interface
            // reaches the same ordering.
            Sort();
        }

        #endregion Item management
    }
}
