using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of references that sets itself as the parent of every element added or inserted
    /// through these members.
    /// </summary>
    public class IPduObjectRefCollection: AutosarObjectCollection<IIPduObjectRef>, IIPduObjectRefCollection
    {
        /// <summary>
        /// Creates a new instance of the <see cref="IPduObjectRefCollection"/> class.
        /// </summary>
        public IPduObjectRefCollection()
        {
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="IPduObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent of the collection.</param>
        public IPduObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds an object to the end of the collection.
        /// </summary>
        /// <param name="item">The object to add to the collection.</param>
        public new void Add(IIPduObjectRef item)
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
        public new IIPduObjectRef AddNew()
        {
            // A new reference starts with no target and the default Dest until a target is
            // assigned.
            IIPduObjectRef item = new IPduObjectRef();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public new void Insert(int index, IIPduObjectRef item)
        {
            base.Insert(index, item);
            // The parent is set after the base insert, so the item is already in place when it
            // sees its new parent.
            item.ParentElement = this;
        }
    }    
}
