using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Typed list of remote unicast config references; every item added through Add, AddNew or
    /// Insert gets this collection as its parent element.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SomeipRemoteUnicastConfigObjectRefCollection
        : AutosarObjectCollection<ISomeipRemoteUnicastConfigObjectRef>, ISomeipRemoteUnicastConfigObjectRefCollection
    {
        /// <summary>
        ///   Initializes a new instance of the 'SomeipRemoteUnicastConfigObjectRefCollection' class.
        /// </summary>
        public SomeipRemoteUnicastConfigObjectRefCollection()
        {
        }
        /// <summary>
        ///   Initializes a new instance of the 'SomeipRemoteUnicastConfigObjectRefCollection' class for the given parent object.
        /// </summary>
        /// <param name = "parent">
        /// The parent object of the collection.
        /// </param>
        public SomeipRemoteUnicastConfigObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        /// <summary>
        ///   Adds an object to the end of the <see cref="SomeipRemoteUnicastConfigObjectRefCollection"/>.
        /// </summary>
        /// <param name = "item">The object to be added to the end of the <see cref="IList{T}"/>.</param>
        /// <remarks>
        /// The value can be null for reference types.
        /// </remarks>
        public void Add(ISomeipRemoteUnicastConfigObjectRef item)
        {
            // The base call runs before the parent is set, and item is dereferenced afterwards, so
            // a null item throws here even though the remarks allow null.
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        ///   Adds a new empty object to the end of the collection.
        /// </summary>
        /// <returns>
        ///   The object which has been created. 
        /// </returns>
        public ISomeipRemoteUnicastConfigObjectRef AddNew()
        {
            // Created without a parent; Add below sets the parent to this collection.
            ISomeipRemoteUnicastConfigObjectRef newObject = new SomeipRemoteUnicastConfigObjectRef();
            this.Add(newObject);
            return newObject;
        }
        /// <summary>
        ///   Inserts an item to the <see cref="IList{T}"/> at the specified index.
        /// </summary>
        /// <param name = "index">The zero-based index at which <paramref name = "item"/> should be inserted.</param>
        /// <param name = "item">The object to insert into the <see cref="IList{T}"/>.</param>
        /// <remarks>
        /// The value can be null for reference types.
        /// </remarks>
        public void Insert(int index, ISomeipRemoteUnicastConfigObjectRef item)
        {
            // Same order as Add: the item is inserted first and then re-parented, so a null item
            // fails after the base insert.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The explicit interface member forwards to the inherited Sort so callers typed as
        /// ISortableCollection reach the same ordering.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
