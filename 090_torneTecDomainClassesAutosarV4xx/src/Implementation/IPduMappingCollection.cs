using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of mappings that sets itself as the parent of every element added or inserted
    /// through these members.
    /// </summary>
    public class IPduMappingCollection: AutosarObjectCollection<IIPduMapping>, IIPduMappingCollection
    {
        /// <summary>
        /// Creates a new instance of the <see cref="IPduMappingCollection"/> class.
        /// </summary>
        public IPduMappingCollection()
        {
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="IPduMappingCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent of the collection.</param>
        public IPduMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets the element by short name.
        /// </summary>
        /// <value>The element with the specified name or null.</value>
        public new IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The name is searched inside each element rather than matched against the element
                // itself, and the first match in collection order wins.
                foreach (IIPduMapping element in this)
                {
                    IAutosarReferrableObject result = ((IAutosarObject)element)[shortName];
                    if (result != null)
                    {
                        return result;
                    }                    
                }
                // Null means no element matched, and an empty collection also gives null.
                return null;
            }
        }

        /// <summary>
        /// Adds an object to the end of the collection.
        /// </summary>
        /// <param name="item">The object to add to the collection.</param>
        public new void Add(IIPduMapping item)
        {
            base.Add(item);
            // The parent is set after the base add, so the item is already in the list when it
            // sees its new parent.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new object to the collection.
        /// </summary>
        /// <returns>The new element.</returns>
        public new IIPduMapping AddNew()
        {
            // The factory creates the element, and it goes through Add so its parent is set like
            // any other.
            IIPduMapping item = V4xxMain.Factory.CreateIPduMapping();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public new void Insert(int index, IIPduMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Implements the <see cref="ISortableCollection" /> interface.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }    
}
