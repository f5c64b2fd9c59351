using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// B-Variant-Fragment of the AUTOSAR standard. A capsule for a collection of 
    /// SW-COMPONENT-MAPPING-CONSTRAINTS-OBJECT-REFs.
    /// </summary>
    public class SwComponentMappingConstraintsObjectRefCollection : AutosarObjectCollection<ISwComponentMappingConstraintsObjectRef>, ISwComponentMappingConstraintsObjectRefCollection {
        
        #region Constructors
        
        /// <summary>
        /// Creates an empty collection with no owner.
        /// </summary>
        public SwComponentMappingConstraintsObjectRefCollection()
            : base() {
        }
        
        /// <summary>
        /// The owner is passed to the base collection so the collection itself sits in the object
        /// tree.
        /// </summary>
        public SwComponentMappingConstraintsObjectRefCollection(IAutosarObjectBase parent)
            : base(parent) {
        }
        #endregion    // Constructors

        #region Functions

        /// <summary>
        /// Add a new object to the collection.
        /// </summary>
        public void Add(ISwComponentMappingConstraintsObjectRef item) {
            // Each added reference is re-parented to this collection, so its ParentElement changes
            // from any earlier owner. A null item fails on the parent assignment after the base
            // has already stored it.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Add a new object to the collection.
        /// </summary>
        public ISwComponentMappingConstraintsObjectRef AddNew() {
            // This is always the concrete V4xx reference type. Its Dest keeps the enum default
            // until it is set.
            ISwComponentMappingConstraintsObjectRef value = new SwComponentMappingConstraintsObjectRef();
            this.Add(value);
            return value;
        }

        /// <summary>
        /// Insert a new object to the collection.
        /// </summary>
        public void Insert(int index, ISwComponentMappingConstraintsObjectRef item) {
            // The same re-parenting applies as in Add, so inserted items also report this
            // collection as their parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// The explicit implementation exposes sorting only through ISortableCollection. The order
        /// itself is defined by the base collection.
        /// </summary>
        void ISortableCollection.Sort() {
            base.Sort(); 
        }
        
        #endregion    // Functions
    }
}
