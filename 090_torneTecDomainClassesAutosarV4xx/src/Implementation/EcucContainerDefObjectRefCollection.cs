namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Diagnostics;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Encapsulates a collection of objects of type EcucContainerDefObjectRef.
    /// </summary>
    public class EcucContainerDefObjectRefCollection : AutosarObjectCollection<IEcucContainerDefObjectRef>, IEcucContainerDefObjectRefCollection {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerDefObjectRefCollection"/> class.
        /// </summary>
        /// <remarks>
        /// Must be public because it is (also) used via reflection.
        /// </remarks>
        public EcucContainerDefObjectRefCollection() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerDefObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">Parent of this collection object.</param>
        public EcucContainerDefObjectRefCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Add an existing item to the collection.
        /// </summary>
        /// <param name="item">The item is to be added to the collection.</param>
        public new void Add(IEcucContainerDefObjectRef item) {
            // The parent is set after the base add, so the item already belongs to this collection
            // by the time it sees its new parent.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Add a new item to the collection.
        /// </summary>
        /// <returns>
        /// The new added item.
        /// </returns>
        [DebuggerStepThrough()]
        public IEcucContainerDefObjectRef AddNew() {
            // The object is created directly rather than through the factory, and is added with no
            // target, so its Dest stays at the enum default.
            IEcucContainerDefObjectRef newObject = new EcucContainerDefObjectRef();
            this.Add(newObject);
            return newObject;
        }

        /// <summary>
        /// Inserts the specified item to the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item to insert.</param>
        public new void Insert(int index, IEcucContainerDefObjectRef item) {
            // Matches Add, so inserted items also point back to this collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Explicit implementation that exposes the base sort only through the ISortableCollection
        /// interface.
        /// </summary>
        void ISortableCollection.Sort() {
            base.Sort();
        }
    }
}
