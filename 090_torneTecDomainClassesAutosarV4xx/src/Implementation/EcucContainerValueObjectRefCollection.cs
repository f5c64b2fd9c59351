namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using System.Diagnostics;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Encapsulates a collection of objects of type EcucContainerValueObjectRef.
    /// </summary>
    public class EcucContainerValueObjectRefCollection : AutosarObjectCollection<IEcucContainerValueObjectRef>, IEcucContainerValueObjectRefCollection {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerValueObjectRefCollection"/> class.
        /// </summary>
        /// <remarks>
        /// Must be public because it is (also) used via reflection.
        /// </remarks>
        public EcucContainerValueObjectRefCollection() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerValueObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">Parent of this collection object.</param>
        public EcucContainerValueObjectRefCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Add an existing item to the collection.
        /// </summary>
        /// <param name="item">The item is to be added to the collection.</param>
        public new void Add(IEcucContainerValueObjectRef item) {
            // The parent is set after the base add.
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
        public IEcucContainerValueObjectRef AddNew() {
            // Constructed directly rather than through the factory; Dest keeps its default until a
            // target is assigned.
            IEcucContainerValueObjectRef newObject = new EcucContainerValueObjectRef();
            this.Add(newObject);
            return newObject;
        }

        /// <summary>
        /// Inserts the specified item to the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item to insert.</param>
        public new void Insert(int index, IEcucContainerValueObjectRef item) {
            // Keeps parent ownership consistent with Add.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Explicit interface forwarding to the base sort.
        /// </summary>
        void ISortableCollection.Sort() {
            base.Sort();
        }
    }
}
