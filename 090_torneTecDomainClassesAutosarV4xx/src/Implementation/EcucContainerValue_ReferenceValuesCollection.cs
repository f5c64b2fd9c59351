namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Encapsulates a collection of objects of type EcucContainerValue_ReferenceValue.
    /// </summary>
    public class EcucContainerValue_ReferenceValuesCollection : AutosarObjectCollection<IEcucContainerValue_ReferenceValue>, IEcucContainerValue_ReferenceValuesCollection {

        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerValue_ReferenceValuesCollection"/> class.
        /// </summary>
        /// <remarks>
        /// Must be public because it is (also) used via reflection.
        /// </remarks>
        public EcucContainerValue_ReferenceValuesCollection() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucContainerValue_ReferenceValuesCollection"/> class.
        /// </summary>
        /// <param name="parent">Parent of this collection object.</param>
        public EcucContainerValue_ReferenceValuesCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Each item resolves the name itself and the first non-null result is returned; null means
        /// no item matched, including when the collection is empty.
        /// </summary>
        public IAutosarReferrableObject this[string shortName] {
            get {
                foreach (IAutosarObject value in this) {
                    IAutosarReferrableObject foundObject = value[shortName];
                    if ((foundObject != null)) {
                        return foundObject;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Gets a collection of objects of a given type from a collection object.
        /// The objects returned can be modified via this collection object, i.e. changes made to the collection object are also reflected to the collection being returned.
        /// </summary>
        /// <typeparam name="TSub">The type of the objects of interest.</typeparam>
        /// <returns>
        /// A collection encapsulating a sorted list of references to all objects of the given type that belong to this collection object.
        /// </returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IEcucContainerValue_ReferenceValue {
            // A live view over this collection, not a snapshot, filtered to TSub.
            return new AutosarObjectChoiceSubcollection<TSub, IEcucContainerValue_ReferenceValue>(this);
        }

        /// <summary>
        /// Add an existing item to the collection.
        /// </summary>
        /// <param name="item">The item is to be added to the collection.</param>
        public new void Add(IEcucContainerValue_ReferenceValue item) {
            // Every add path ends here, so each reference value points back to this collection as
            // its parent.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new item of the given type to the collection.
        /// </summary>
        /// <typeparam name="TT">The type of the object to add.</typeparam>
        /// <returns>
        /// The new added item.
        /// </returns>
        public TT AddNew<TT>() where TT: class, IEcucContainerValue_ReferenceValue {
            // The factory maps interface TT to its implementing type.
            TT newObject = V4xxMain.Factory.CreateInstanceOf<TT>() ;
            this.Add(newObject);
            return newObject;
        }
        
        /// <summary>
        /// Add a new item to the collection.
        /// </summary>
        /// <returns>
        /// The new added item.
        /// </returns>
        public IEcucInstanceReferenceValue AddNewEcucInstanceReferenceValue() {
            // Goes through Add so that the parent link is set.
            IEcucInstanceReferenceValue newObject = V4xxMain.Factory.CreateEcucInstanceReferenceValue() ;
            this.Add(newObject);
            return newObject;
        }
        
        /// <summary>
        /// Add a new item to the collection.
        /// </summary>
        /// <returns>
        /// The new added item.
        /// </returns>
        public IEcucReferenceValue AddNewEcucReferenceValue() {
            IEcucReferenceValue newObject = V4xxMain.Factory.CreateEcucReferenceValue() ;
            this.Add(newObject);
            return newObject;
        }

        /// <summary>
        /// Inserts the specified item to the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item to insert.</param>
        public new void Insert(int index, IEcucContainerValue_ReferenceValue item) {
            // Sets the parent after insertion, as Add does.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Available only through the ISortableCollection interface.
        /// </summary>
        void ISortableCollection.Sort() {
            base.Sort();
        }
    }
}
