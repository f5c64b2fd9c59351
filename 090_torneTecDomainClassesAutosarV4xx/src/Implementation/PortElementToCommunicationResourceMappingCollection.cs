using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p>This meta class maps a communication resource to CP Software Clusters. In
    /// this case the kind of PortPrototype specified whether the Software Cluster has to
    /// provide or to require the resource. . Collection class.</p>
    /// </summary>
    public class PortElementToCommunicationResourceMappingCollection : AutosarObjectCollection<IPortElementToCommunicationResourceMapping>, IPortElementToCommunicationResourceMappingCollection
    {
        #region ctor
        /// <summary>
        /// <p>Initializes a new instance of the <see cref="PortElementToCommunicationResourceMappingCollection"/> class.</p>
        /// </summary>
        public PortElementToCommunicationResourceMappingCollection()
            : base()
        {}

        /// <summary>
        /// <p>Initializes a new instance of the <see cref="PortElementToCommunicationResourceMappingCollection"/> class.</p>
        /// </summary>
        /// <param name="parent">The parent of this object.
        /// </param>
        public PortElementToCommunicationResourceMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {}
        #endregion

        #region IReferrableList Members
        /// <summary>
        /// Gets or sets the <see cref="IPortElementToCommunicationResourceMapping"/> with the specified shortName.
        /// </summary>
        public IPortElementToCommunicationResourceMapping this[string shortName]
        {
            // Returns the first item whose ShortName matches by ordinal string equality. Returns
            // null when there is none, including for an empty collection.
            get
            {
                foreach (IPortElementToCommunicationResourceMapping obj in this)
                {
                    if (obj.ShortName == shortName) return obj;
                }
                return null;
            }
            // Only the first item with the given name is replaced, or removed when the value is
            // null. Later duplicates with the same name stay untouched.
            set
            {
                for (int idx = 0; idx < Count; idx++)
                {
                    if (this[idx].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[idx] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(idx);
                        }
                        return;
                    }
                }
                // An unknown name with a non-null value appends the item. An unknown name with
                // null does nothing.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region ICollection<IPortElementToCommunicationResourceMapping> Members
        /// <summary>
        /// Adds an item to the <see cref="ICollection{T}"/>.
        /// </summary>
        /// <param name="item">The object to add to the <see cref="ICollection{T}"/>.</param>
        public void Add(IPortElementToCommunicationResourceMapping item)
        {
            // Every add path re-parents the item to this collection. A null item would throw on
            // the ParentElement assignment after the base add.
            base.Add(item);
            item.ParentElement = this;
        }
        #endregion


        /// <summary>
        /// <p>Creates a new <see cref="IPortElementToCommunicationResourceMapping"/> and adds it to <see cref="AutosarObjectCollection{T}"/>.</p>
        /// </summary>
        /// <param name="shortName">The <see cref="IPortElementToCommunicationResourceMapping.ShortName"/> of the object.</param>
        public IPortElementToCommunicationResourceMapping AddNew(string shortName = null)
        {
            // Created without a parent because Add below sets the collection as parent.
            IPortElementToCommunicationResourceMapping existingRef = V4xxMain.Factory.CreatePortElementToCommunicationResourceMapping(null);
            Add(existingRef);
            if(shortName != null)
            {
                // The name is set after insertion, so the item is already in the collection when
                // its ShortName changes. A null shortName keeps the factory's default.
                existingRef.ShortName = shortName;
            }
            return existingRef;
        }

        /// <summary>
        /// Inserts an item to the <see cref="IList{T}"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to add to the <see cref="IList{T}"/>.</param>
        public void Insert(int index, IPortElementToCommunicationResourceMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the items of the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Exposes the base Sort through the ISortableCollection interface.
            Sort();
        }
    }
}
